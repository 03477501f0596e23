/*
 * This partial MainWindow code updates the window when device events arrive. The event handlers
 * run their work on the UI thread. They set the driver table entry after a password check, rebuild
 * the four waveform channels on the chart, and copy the five trigger read values into the trigger
 * editors. The rest customises the parameter tree list: checked rows turn orange, the Explains
 * column gets a combo box chosen per row, some nodes have their check boxes disabled, and only the
 * PaValue and Explains columns can be edited. Both chart routines clear the shared StaticPicture
 * channel buffers after redrawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 根据密码权限切换驱动文件，并可上传全部参数
        /// </summary>
        private void RefreshParameterGrid(object sender, System.EventArgs e)
        {

            // Control.Invoke runs the lambda on the UI thread and blocks the caller until it
            // finishes. This lets the handler be raised from a non-UI thread and still touch the
            // controls.
            this.Invoke(new EventHandler((a, n) =>
            {
                // Nothing happens until the password flag is set, and any password other than the
                // two access codes below is ignored.
                if (FN_Function.IsSetPassWord)
                {
                    //展开参数页
                    if (textEdit_passWord.Text == AdvancedCode)//高级权限密码
                    {
                        // The parameter page is selected before the prompt appears, so the grid is
                        // already showing whichever answer is given.
                        xtraTabControl_ALL.SelectedTabPage = ParameterPage;
                        if (MessageBox.Show("密码/高级用户正确，上传全部参数？", "参数上传", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                                     == DialogResult.No)
                        {
                            // Either answer sets the QueryHead.HeadStr entry to "089A" and reloads
                            // through modelRefresh. Only Yes goes on to upload all parameters.
                            DriverType[QueryHead.HeadStr] = "089A";
                            modelRefresh();
                        }
                        else
                        {
                            DriverType[QueryHead.HeadStr] = "089A";//修改驱动文件
                            modelRefresh();
                            // The upload comes after modelRefresh, so it works on the model
                            // reloaded for the new driver entry.
                            barButtonItem_UploadAll_ItemClick(this, null);
                        }
                    }
                    else if (textEdit_passWord.Text == NormalCode)//普通权限密码
                    {
                        xtraTabControl_ALL.SelectedTabPage = ParameterPage;
                        if (MessageBox.Show("密码/普通用户正确，上传全部参数？", "参数上传", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                                     == DialogResult.No)
                        {
                            // The normal code follows the same path as the advanced one, but
                            // writes "089B".
                            DriverType[QueryHead.HeadStr] = "089B";//修改驱动文件
                            modelRefresh();
                        }
                        else
                        {
                            DriverType[QueryHead.HeadStr] = "089B";
                            modelRefresh();
                            barButtonItem_UploadAll_ItemClick(this, null);
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// The advanced and normal access codes are settings, [Password] in MyConfig.INI, so that a
        /// site can set its own; a missing one is written there first with its built-in value.
        /// </summary>
        private string AdvancedCode => AccessCode("Advanced", "2202");
        private string NormalCode => AccessCode("Normal", "2203");

        /// <summary>
        /// An empty read is taken as a missing key, and the built-in value is written first. The
        /// value is then read back, so the result is whatever the INI file holds after that write.
        /// Because AdvancedCode and NormalCode are getters, each password check reads the file
        /// again.
        /// </summary>
        private string AccessCode(string key, string builtIn)
        {
            if (ini.IniReadValue("Password", key) == "")
            {
                ini.IniWriteValue("Password", key, builtIn);
            }
            return ini.IniReadValue("Password", key);
        }

        /// <summary>
        /// Each checked channel has its series removed, and CH2 to CH4 also lose their secondary Y
        /// axis. Then that channel's CheckedChanged handler runs again while the box is still
        /// checked. Unchecked channels are skipped.
        /// </summary>
        private void DrawPic()
        {
            try
            {
                if (checkEdit_CH1.Checked)
                {
                    chartControl_graph.Series.Remove(series1);
                    checkEdit_CH1_CheckedChanged(null, null);
                }
                if (checkEdit_CH2.Checked)
                {
                    chartControl_graph.Series.Remove(series2);
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY2);
                    checkEdit_CH2_CheckedChanged(null, null);
                }
                if (checkEdit_CH3.Checked)
                {
                    chartControl_graph.Series.Remove(series3);
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY3);
                    checkEdit_CH3_CheckedChanged(null, null);
                }
                if (checkEdit_CH4.Checked)
                {
                    chartControl_graph.Series.Remove(series4);
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY4);
                    checkEdit_CH4_CheckedChanged(null, null);
                }
            }
            catch 
            {
                // An exception stops the remaining channels from being processed. It shows a
                // message box instead of propagating, and the buffers below are still cleared.
                System.Windows.Forms.MessageBox.Show("error");
            }

            // Clearing after the redraw means the next draw starts from data gathered since this
            // one.
            StaticPicture.PicDataCH1.Clear();
            StaticPicture.PicDataCH2.Clear();
            StaticPicture.PicDataCH3.Clear();
            StaticPicture.PicDataCH4.Clear();
        }



        /// <summary>
        /// 波形区域重新绘制
        /// </summary>
        private void RefreshPicData(object sender, System.EventArgs e)
        {
            // This does the same work as DrawPic, but forwards the event's sender and args to the
            // channel handlers. It also calls RefreshtimeTick before the buffers are cleared.
            this.Invoke(new EventHandler((a, n) =>
            {
                try
                {
                    if (checkEdit_CH1.Checked)
                    {
                        chartControl_graph.Series.Remove(series1);
                        checkEdit_CH1_CheckedChanged(sender, e);
                    }
                    if (checkEdit_CH2.Checked)
                    {
                        chartControl_graph.Series.Remove(series2);
                        ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY2);
                        checkEdit_CH2_CheckedChanged(sender, e);
                    }
                    if (checkEdit_CH3.Checked)
                    {
                        chartControl_graph.Series.Remove(series3);
                        ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY3);
                        checkEdit_CH3_CheckedChanged(sender, e);
                    }
                    if (checkEdit_CH4.Checked)
                    {
                        chartControl_graph.Series.Remove(series4);
                        ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY4);
                        checkEdit_CH4_CheckedChanged(sender, e);
                    }
                }
                catch {
                    System.Windows.Forms.MessageBox.Show("error");
                }

                // This runs even when the chart step failed, because the catch above does not
                // return.
                RefreshtimeTick();

                StaticPicture.PicDataCH1.Clear();
                StaticPicture.PicDataCH2.Clear();
                StaticPicture.PicDataCH3.Clear();
                StaticPicture.PicDataCH4.Clear();
            }));

        }

        /// <summary>
        /// 刷新触发相关参数
        /// </summary>
        private void RefreshTriggerValue(object sender, System.EventArgs e)
        {
            this.Invoke(new EventHandler((a, n) =>
            {
                try
                {
                    // Only a result of exactly five entries is applied, in the order mode,
                    // channel, type, level, time. Any other count leaves every trigger editor
                    // unchanged.
                    if (FN_Function.TriggerReadResult.Count == 5)
                    {
                        // Mode codes "0000" to "0003" map straight to indexes 0 to 3. An unmatched
                        // code keeps the current selection.
                        switch (FN_Function.TriggerReadResult[0].ToString())
                        {
                            case "0000":
                                comboBoxEdit_triggerModeType.SelectedIndex = 0;
                                break;
                            case "0001":
                                comboBoxEdit_triggerModeType.SelectedIndex = 1;
                                break;
                            case "0002":
                                comboBoxEdit_triggerModeType.SelectedIndex = 2;
                                break;
                            case "0003":
                                comboBoxEdit_triggerModeType.SelectedIndex = 3;
                                break;
                        }

                        // Channel codes start at "0001", so the index is the code minus one. For
                        // example, "0003" selects index 2.
                        switch (FN_Function.TriggerReadResult[1].ToString())
                        {
                            case "0001":
                                comboBoxEdit_triggerChannel.SelectedIndex = 0;
                                break;
                            case "0002":
                                comboBoxEdit_triggerChannel.SelectedIndex = 1;
                                break;
                            case "0003":
                                comboBoxEdit_triggerChannel.SelectedIndex = 2;
                                break;
                            case "0004":
                                comboBoxEdit_triggerChannel.SelectedIndex = 3;
                                break;
                        }

                        // Type codes "0000" to "0004" map to indexes 0 to 4. Other codes leave the
                        // selection as it is.
                        switch (FN_Function.TriggerReadResult[2].ToString())
                        {
                            case "0000":
                                comboBoxEdit_triggerType.SelectedIndex = 0;
                                break;
                            case "0001":
                                comboBoxEdit_triggerType.SelectedIndex = 1;
                                break;
                            case "0002":
                                comboBoxEdit_triggerType.SelectedIndex = 2;
                                break;
                            case "0003":
                                comboBoxEdit_triggerType.SelectedIndex = 3;
                                break;
                            case "0004":
                                comboBoxEdit_triggerType.SelectedIndex = 4;
                                break;
                        }

                        // The level and time arrive as hex text and are shown in decimal, so
                        // "0064" becomes 100. A parse failure here is swallowed by the empty
                        // catch. Any editors already set stay updated, and the time is not set if
                        // the level fails.
                        spinEdit_triggerLevel.Text = Int32.Parse(FN_Function.TriggerReadResult[3].ToString(), System.Globalization.NumberStyles.HexNumber).ToString();
                        spinEdit_triggerTime.Text = Int32.Parse(FN_Function.TriggerReadResult[4].ToString(), System.Globalization.NumberStyles.HexNumber).ToString();
                    }

                }
                catch { }
            }));
        }

        /// <summary>
        /// 更改表格行的背景色
        /// </summary>
        private void treeList1_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            // Unchecked nodes keep their default background, since Appearance is only touched on
            // the checked path.
            if (e.Node.Checked)
                e.Appearance.BackColor = Color.Orange;

        }

        /// <summary>
        /// 自定义串口数据的下拉表
        /// </summary>
        private void treeList1_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Only the Explains column gets a custom editor; every other column keeps its default
            // one.
            if (e.Column.FieldName == "Explains")
            {
                object explainNumber;
                // PaExplainNum holds a one-based index into explainStrArray. Values 1 to 135 pick
                // entries 0 to 134, and any other number keeps the default editor. Non-numeric
                // text makes int.Parse throw.
                explainNumber = e.Node.GetValue(PaExplainNum);
                if (explainNumber != null)
                {
                    for (int i = 1; i < 136; i++)
                    {
                        if (int.Parse(explainNumber.ToString()) == i)
                        {
                            // The cast assumes every explainStrArray entry is a
                            // RepositoryItemComboBox. Any other type throws InvalidCastException.
                            e.RepositoryItem = (RepositoryItemComboBox)DataModel.explainStrArray[i - 1];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 动态禁止2层的CheckBox的两个函数
        /// </summary>
        private void treeList1_CustomDrawNodeCheckBox(object sender, CustomDrawNodeCheckBoxEventArgs e)
        {

            // The same rule is passed for both the disabled look and the hidden box, so both
            // decisions agree on which nodes they affect.
            checkBoxOperation.DisabledCheckBox(e.Node, DisableNodeCheckBoxRule, e);

            checkBoxOperation.HideCheckBox(e.Node, DisableNodeCheckBoxRule, e);
        }
        private void treeList1_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // The check is blocked with the same rule used for drawing, so a node that looks
            // disabled cannot be checked by clicking.
            checkBoxOperation.DisabledSetCheckBox(e.Node, DisableNodeCheckBoxRule, e);
        }

        /// <summary>
        /// 表格上的check框判断条件
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        bool DisableNodeCheckBoxRule(TreeListNode node)
        {
            // TreeList levels are zero-based, so every second-level node is disabled. Other nodes
            // are disabled when DisposeFlag is above 5: a flag of 6 disables and 5 does not. A
            // null or non-numeric DisposeFlag makes this throw.
            if (node.Level == 1) return true;
            else if (Int32.Parse(node.GetValue("DisposeFlag").ToString()) > 5) return true;
            else
                return false;
        }

        //显示表格的编辑模式
        private void treeList1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // The editor opens only in the PaValue and Explains columns; focusing any other column
            // cancels editing.
            if (treeList1.FocusedColumn.FieldName == "PaValue" || treeList1.FocusedColumn.FieldName == "Explains")
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }

        }

    }



}
