/*
 * Filters the top-level rows of treeList1 from the right-hand navigation bar, either by a
 * two-digit channel code inside each PaNumber or by one of four custom PaNumber lists. It also
 * gathers checked rows into CustomChecked and opens ParameterConfig, whose ChangeCustomName event
 * renames the custom group links. Other handlers toggle IO polling through
 * FunctionTimerUsed.isQueryIO while isOpen is true, and run alarm and software resets. Just before
 * a PaValue edit is posted, the form records that row's id, its old value and its Explains cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;



namespace BriteRa
{
    public partial class MainWindow : RibbonForm
    {
        #region 右边参数组导航栏
        //P30通道
        private void navBarItem_selectP30_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Collapses every top-level node before filtering, so rows that stay visible show no
            // expanded children; only treeList1.Nodes is walked, not child nodes.
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            // Invoke runs the filter synchronously on the thread that owns the form.
            Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Substring(1, 2) takes the characters at index 1 and 2, so a PaNumber of
                    // "P3012" gives "30" and stays visible. A value shorter than three characters
                    // makes Substring throw.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "30")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
            }));
        }

        //P31通道
        private void navBarItem_selectP31_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Same test as the P30 handler, but it keeps rows whose characters at index 1
                    // and 2 are "31".
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "31")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
            }));
        }

        #region Custom自定义参数页面
        //打开自定义参数界面
        private void barButtonItem_Custom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Cleared first, so the list holds only the top-level rows checked right now;
                // checked child nodes are never collected.
                CustomChecked.Clear();
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.Nodes[i].CheckState == CheckState.Checked)
                    {
                        CustomChecked.Add(treeList1.Nodes[i].GetValue("PaNumber").ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is shown, and the code below still runs with whatever was collected
                // before the exception.
                MessageBox.Show(ex.Message);
            }

            // With nothing checked, only the warning appears and no dialog is created.
            if (CustomChecked.Count == 0)
            {
                MessageBox.Show("未勾选自定义参数");
            }

            else
            {
                // The static flag is set on the class before the instance is created.
                ParameterConfig.isCustomParameter = true;
                paConfig = new ParameterConfig();
                // Subscribing before the dialog opens lets ChangeCustomName events raised while it
                // is shown update the group captions through changeCustomName.
                paConfig.ChangeCustomName += changeCustomName;
                paConfig.showCustomPage();
                // showCustomPage runs before the modal dialog opens and again after it closes.
                paConfig.ShowDialog();
                paConfig.showCustomPage();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after the second showCustomPage call.
                paConfig.Dispose();
            }
        }

        //开放自定义参数界面
        private void navBarItem_CustomPaGroup1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

            // An empty CustomGroup1 leaves the tree exactly as it was, with no collapse and no
            // filter.
            if (CustomGroup1.Count == 0)
            {
            }
            else
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
                }
                Invoke(new EventHandler(delegate
                {
                    for (int i = 0; i < treeList1.Nodes.Count; i++)
                    {
                        // Each row is hidden first and shown again if any entry matches its
                        // PaNumber exactly. If CustomGroup1 holds "P3005" and "P3107", only those
                        // two rows stay visible, and a duplicate entry just sets Visible again.
                        treeList1.Nodes[i].Visible = false;
                        for (int j = 0; j < CustomGroup1.Count; j++)
                        {
                            if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString() == CustomGroup1[j].ToString())
                            {
                                treeList1.Nodes[i].Visible = true;
                            }
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Same behaviour as group 1, driven by CustomGroup2; an empty list changes nothing.
        /// </summary>
        private void navBarItem_CustomPaGroup2_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CustomGroup2.Count == 0)
            {
            }
            else
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
                }
                Invoke(new EventHandler(delegate
                {
                    for (int i = 0; i < treeList1.Nodes.Count; i++)
                    {
                        treeList1.Nodes[i].Visible = false;
                        for (int j = 0; j < CustomGroup2.Count; j++)
                        {
                            if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString() == CustomGroup2[j].ToString())
                            {
                                treeList1.Nodes[i].Visible = true;
                            }
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Same behaviour as group 1, driven by CustomGroup3.
        /// </summary>
        private void navBarItem_CustomPaGroup3_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            if (CustomGroup3.Count == 0)
            {
            }
            else
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
                }
                Invoke(new EventHandler(delegate
                {
                    for (int i = 0; i < treeList1.Nodes.Count; i++)
                    {
                        treeList1.Nodes[i].Visible = false;
                        for (int j = 0; j < CustomGroup3.Count; j++)
                        {
                            if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString() == CustomGroup3[j].ToString())
                            {
                                treeList1.Nodes[i].Visible = true;
                            }
                        }
                    }
                }));
            }
        }

        /// <summary>
        /// Same behaviour as group 1, driven by CustomGroup4.
        /// </summary>
        private void navBarItem_CustomPaGroup4_LinkClicked(object sender, NavBarLinkEventArgs e)
        {

            if (CustomGroup4.Count == 0)
            {
            }
            else
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
                }
                Invoke(new EventHandler(delegate
                {
                    for (int i = 0; i < treeList1.Nodes.Count; i++)
                    {
                        treeList1.Nodes[i].Visible = false;
                        for (int j = 0; j < CustomGroup4.Count; j++)
                        {
                            if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString() == CustomGroup4[j].ToString())
                            {
                                treeList1.Nodes[i].Visible = true;
                            }
                        }
                    }
                }));
            }
        }
        /// <summary>
        /// Reads the CustomName and CustomNameNum fields, not the event arguments. Values 0 to 3
        /// rename the four group links in order; 4 to 9 and any other value leave every caption
        /// unchanged.
        /// </summary>
        public void changeCustomName(object sender, EventArgs e)
        {
            switch (CustomNameNum)
            {
                case 0:
                    navBarItem_CustomPaGroup1.Caption = CustomName;
                    break;
                case 1:
                    navBarItem_CustomPaGroup2.Caption = CustomName;
                    break;
                case 2:
                    navBarItem_CustomPaGroup3.Caption = CustomName;
                    break;
                case 3:
                    navBarItem_CustomPaGroup4.Caption = CustomName;
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 7:
                    break;
                case 8:
                    break;
                case 9:
                    break;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Empty handler: clicking this button has no effect.
        /// </summary>
        private void Btn_OFFMonitor19_Click(object sender, EventArgs e)
        {
        }
        
        //IO开始监控
        private void simpleButton_IOStartMonitoring_Click(object sender, EventArgs e)
        {
            // While isOpen is false, the click does nothing, and the buttons and ribbon keep their
            // state.
            if (isOpen == false)
            {

            }
            else
            {
                // The flag turns IO polling on, and the main ribbon is disabled so menu commands
                // cannot run while monitoring. The Stop button then replaces the Start button.
                FunctionTimerUsed.isQueryIO = true;
                ribbonControl_MainMenu.Enabled = false;
                simpleButton_IOStopMonitoring.Visible = true;
                simpleButton_IOStartMonitoring.Visible = false;
            }
        }

        //IO停止监控
        private void simpleButton_IOStopMonitoring_Click(object sender, EventArgs e)
        {
            // As with Start, nothing changes unless isOpen is true.
            if (isOpen == false)
            {

            }
            else
            {
                // Undoes the start handler's steps: polling is turned off, Start is shown again
                // and the ribbon is re-enabled.
                FunctionTimerUsed.isQueryIO = false;
                simpleButton_IOStopMonitoring.Visible = false;
                simpleButton_IOStartMonitoring.Visible = true;
                ribbonControl_MainMenu.Enabled = true;
            }
        }

        /// <summary>
        /// Empty handler: clicking the tab pane adds no action.
        /// </summary>
        private void tabPane_Sampling_Click(object sender, EventArgs e)
        {

        }

        private void Title_AlarmReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The whole alarm reset is delegated to SetAlarmReset, with no confirmation prompt.
            SetAlarmReset();
        }

        private void Title_SoftReset_ItemClick(object sender, ItemClickEventArgs e)
        {
            // languageFlags "0" uses the Chinese prompt and "1" the English one; any other value
            // shows no prompt and performs no reset.
            if (languageFlags == "0")
            {
                if (MessageBox.Show("伺服使能时，无法进行软件复位，运行时请注意安全！确定进行软件复位?", "软件复位操作", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    // Answering No re-enables ribbonControl_Sampling, while the Yes path leaves it
                    // unchanged here.
                    ribbonControl_Sampling.Enabled = true;
                }
                else
                {
                    SetSoftReset();
                }
            }
            else if (languageFlags == "1")
            {
                // The English branch uses XtraMessageBox instead of MessageBox but follows the
                // same Yes and No logic.
                if (XtraMessageBox.Show("When the servo is enabled, software reset cannot be performed. Please pay attention to safety when running!Are you sure to perform a software reset?", "Warning", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    ribbonControl_Sampling.Enabled = true;
                }
                else
                {
                    SetSoftReset();
                }
            }
        }

        /// <summary>
        /// Only edits in the PaValue column are tracked; changes to other columns are ignored.
        /// </summary>
        private void treeList1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "PaValue")
            {
                modifiedId = e.Node.Id;
                // This runs while the value is still changing, so the read returns the cell's
                // value before the edit is posted.
                originalValue = treeList1.GetRowCellValue(e.Node, e.Column);
                 // The Explains cell from the same row is stored alongside the old value and the
                 // node id.
                 explainsValue= treeList1.GetRowCellValue(e.Node, treeList1.Columns["Explains"]);

            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not during
            // finalization, and the base class then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
