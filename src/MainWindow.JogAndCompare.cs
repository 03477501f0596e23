/*
 * Drives the jog, speed, reset and monitoring commands and the parameter-comparison tab of the
 * main window. Each machine command checks isOpen, raises one flag on FunctionTimerUsed and starts
 * UsedTimerStart.UsedTimer on a new thread; none of these handlers sends anything itself. The
 * comparison side loads CSV files into paired number and value lists, or reads the parameter tree
 * through getOnlineValue or getDefaultValue, and simpleButton_compare_Click walks two such lists
 * in step by index. Rows whose numbers match but whose values differ go into compareDt, which is
 * bound to the comparison grid, and a mismatched number at any index stops the walk with a
 * version-conflict message. The combo box picks the mode and locks or unlocks the file one
 * controls to match.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Threading;
using System.Text;
using System.Data;

namespace BriteRa
{
    public partial class MainWindow : RibbonForm
    {
        #region 往返工作窗口
        /// <summary>
        /// Sets the forward-press flag on FunctionTimerUsed, then starts UsedTimerStart.UsedTimer
        /// on a fresh thread. The flag is written before Start, so it is already set when that
        /// thread begins. Nothing happens while isOpen is false.
        /// </summary>
        private void Btn_JOGForward_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isOpen) return;
            FunctionTimerUsed.JOG_ForwardPress = true;
            // threadTimerStart keeps only the newest thread; every handler here replaces it
            // without joining or stopping a thread started earlier.
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// The MouseUp partner of the forward press raises a separate release flag. It does not
        /// touch the press flag.
        /// </summary>
        private void Btn_JOGForward_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isOpen) return;
            FunctionTimerUsed.JOG_ForwardRelease = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// Same pattern as the forward button, using the reversal press flag.
        /// </summary>
        private void Btn_JOGReversal_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isOpen) return;
            FunctionTimerUsed.JOG_ReversalPress = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// Reversal counterpart of the forward release. It sets its own release flag and leaves the
        /// press flag as it is.
        /// </summary>
        private void Btn_JOGReversal_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isOpen) return;
            FunctionTimerUsed.JOG_ReversalRelease = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// Converts the spin edit value to an uppercase hex string in JOGSpeedStr before raising
        /// JOG_SetSpeed, so the string is ready before the timer thread is started.
        /// </summary>
        private void Btn_SetJOGSpeed_Click(object sender, EventArgs e)
        {
            if (!isOpen) return;
            // For example, 1000 gives "000003E8", trimmed to "3E8" and padded to "03E8"; 100 gives
            // "0064"; 0 trims to an empty string and pads to "0000". PadLeft never truncates, so
            // values above 0xFFFF keep more digits: 70000 gives "11170", and -1 keeps all eight as
            // "FFFFFFFF". int.Parse requires the text to be a plain integer.
            JOGSpeedStr = (int.Parse(spinEdit_JOGSpeed.Text)).ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
            FunctionTimerUsed.JOG_SetSpeed = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// Asks for the jog speed through the same route as the other commands by raising
        /// JOG_ReadSpeed and starting the timer thread. This method neither returns nor displays
        /// the speed.
        /// </summary>
        private void readJOGSpeed()
        {
            if (!isOpen) return;
            FunctionTimerUsed.JOG_ReadSpeed = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// 设置机床软复位
        /// </summary>
        private void SetSoftReset()
        {
            // Soft reset goes through the same flag-and-thread route as the jog commands and is
            // skipped while isOpen is false.
            if (!isOpen) return;
            FunctionTimerUsed.SetSoftReset = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }
        /// <summary>
        /// 设置警报重置
        /// </summary>
        private void SetAlarmReset()
        {
            // Same flag-and-thread route, raising SetAlarmReset.
            if (!isOpen) return;
            FunctionTimerUsed.SetAlarmReset = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }

        /// <summary>
        /// Stop is a single click rather than a press and release pair. It raises its own JOG_Stop
        /// flag, separate from the press and release flags above.
        /// </summary>
        private void Btn_JOGStop_Click(object sender, EventArgs e)
        {
            if (!isOpen) return;
            FunctionTimerUsed.JOG_Stop = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }
        /// <summary>
        /// Shows a fixed name-and-version text and needs no connection. DefaultDesktopOnly puts the
        /// box on the active desktop, and this overload gives the box no owner form.
        /// </summary>
        private void Title_VersionInfo_ItemDoubleClick(object sender, ItemClickEventArgs e)
        {
            MessageBox.Show("BriteRa V1.00", "版本说明", MessageBoxButtons.OK,
            MessageBoxIcon.Information,
            MessageBoxDefaultButton.Button1,
            MessageBoxOptions.DefaultDesktopOnly);
        }


        #endregion


        #region 参数比较
        /// <summary>
        /// Only switches the visible tab; nothing is loaded or compared until
        /// simpleButton_compare_Click runs.
        /// </summary>
        private void Title_ParameterCompare_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl_ALL.SelectedTabPage = xtraTabPage_ParameterCompare;
        }

        //文件一
        private void Btn_file1_Click(object sender, EventArgs e)
        {
            // Both lists are cleared before the dialog opens, so cancelling the dialog also leaves
            // file one counted as not loaded by the compare button.
            TargetFileNum.Clear();
            TargetFileValue.Clear();

            string strFileName;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The pattern "*csv" matches any name ending in "csv", with or without a dot before
            // it.
            openFileDialog1.Filter = "file(*csv)|*csv";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strFileName = openFileDialog1.FileName;
                    // The path is shown before the file is read, so it stays in the text box even
                    // when loading fails below.
                    textEdit_file1.Text = strFileName;

                    System.IO.StreamReader file =
                        new System.IO.StreamReader(strFileName, Encoding.Default);
                    // Starting at -3 skips the first three lines as headers. The counter is -3, -2
                    // and -1 for those lines and reaches 0 on the fourth line, the first data row.
                    // A file of three lines or fewer loads no rows and stays not loaded.
                    int counter = -3;
                    while (!file.EndOfStream)
                    {
                        string line = file.ReadLine();
                        // Splitting is on every comma with no quote handling, so field 0 must be
                        // the parameter number and field 1 the value; extra fields are ignored. A
                        // blank line splits into one empty field and counts as a short row.
                        string[] value = line.Trim().Split(',');

                        if (counter < 0) { }
                        else
                        {
                            // A data row needs at least a number field and a value field. The
                            // first shorter row ends loading and empties the lists, so file one
                            // counts as not loaded.
                            if (value.Length < 2)
                            {
                                if (languageFlags == "0")
                                {
                                    MessageBox.Show("文件出错");
                                }
                                else if (languageFlags == "1")
                                {
                                    MessageBox.Show("File error");
                                }
                                TargetFileNum.Clear();
                                TargetFileValue.Clear();
                                file.Close();
                                return;
                            }

                            // Value and number are added together, so index i in TargetFileNum and
                            // TargetFileValue describes the same row. For example, data rows
                            // "1001,5" and "1002,7" give numbers ["1001","1002"] and values
                            // ["5","7"].
                            TargetFileValue.Add(value[1]);
                            TargetFileNum.Add(value[0]);
                        }
                        counter++;
                    }
                    file.Close();
                }
            }
            catch (Exception ex)
            {
                // Open and read errors end here with only the exception text shown. Rows read
                // before the failure stay in the lists.
                MessageBox.Show(ex.Message);
            }
        }

        //文件二
        private void Btn_file2_Click(object sender, EventArgs e)
        {
            // Mirror of the file one loader, writing to SourceFileNum and SourceFileValue. File
            // two is the right-hand side of every compare mode.
            SourceFileNum.Clear();
            SourceFileValue.Clear();

            string strFileName;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "file(*csv)|*csv";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    strFileName = openFileDialog1.FileName;
                    textEdit_file2.Text = strFileName;

                    System.IO.StreamReader file =
                        new System.IO.StreamReader(strFileName, Encoding.Default);
                    // Same three-line header skip as file one.
                    int counter = -3;
                    while (!file.EndOfStream)
                    {
                        string line = file.ReadLine();
                        string[] value = line.Trim().Split(',');

                        if (counter < 0) { }
                        else
                        {
                            // Same short-row rule as file one, but it empties the file two lists,
                            // which every compare mode checks before comparing.
                            if (value.Length < 2)
                            {
                                if (languageFlags == "0")
                                {
                                    MessageBox.Show("文件出错");
                                }
                                else if (languageFlags == "1")
                                {
                                    MessageBox.Show("File error");
                                }
                                SourceFileNum.Clear();
                                SourceFileValue.Clear();
                                file.Close();
                                return;
                            }
                            // Kept index-aligned like the file one lists, because the compare loop
                            // matches by position and never looks numbers up.
                            SourceFileValue.Add(value[1]);
                            SourceFileNum.Add(value[0]);
                        }
                        counter++;
                    }
                    file.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the top-level rows of treeList1 into three parallel lists, one entry per node, so
        /// index i of OnlineFileValue, OnlineFileNum and OnlineFileName all describe node i. Node
        /// order becomes the order the compare loop expects file two to follow.
        /// </summary>
        private void getOnlineValue()
        {
            OnlineFileValue.Clear();
            OnlineFileNum.Clear();
            OnlineFileName.Clear();
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                // Each cell is turned into text with ToString, so values are later compared as
                // strings; "5" and "5.0" count as different.
                OnlineFileValue.Add(treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaValue"]).ToString());
                OnlineFileNum.Add(treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString());
                OnlineFileName.Add(treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaName"]).ToString());
            }
        }

        /// <summary>
        /// Fills the same three Online lists as getOnlineValue but takes each value from the
        /// DefaultValues column. After this call the Online lists hold defaults, so whichever of
        /// the two methods ran last decides what they contain.
        /// </summary>
        private void getDefaultValue()
        {
            OnlineFileValue.Clear();
            OnlineFileNum.Clear();
            OnlineFileName.Clear();
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                OnlineFileValue.Add(treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["DefaultValues"]).ToString());
                OnlineFileNum.Add(treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString());
                OnlineFileName.Add(treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaName"]).ToString());
            }
        }

        /// <summary>
        /// Compares two index-aligned lists chosen by comboBoxEdit_compare: 0 is file one against
        /// file two, 1 is the tree's current values against file two, and 2 is the tree's defaults
        /// against file two. Each mode rebuilds the grid columns and compareDt, then walks both
        /// lists in step up to the shorter length. A row is added only where the numbers agree and
        /// the values differ.
        /// </summary>
        private void simpleButton_compare_Click(object sender, EventArgs e)
        {
            // Mode 0 needs both files. File one is checked first, so with neither loaded only the
            // file one message appears. A languageFlags value other than "0" or "1" shows no text
            // but still returns.
            if (comboBoxEdit_compare.SelectedIndex == 0)
            {
                if (TargetFileValue.Count == 0)
                {
                    if (languageFlags == "0")
                    {
                        MessageBox.Show("文件一未导入");
                    }
                    else if (languageFlags == "1")
                    {
                        MessageBox.Show("File source one not loaded");
                    }
                    return;
                }
                else if (SourceFileValue.Count == 0)
                {
                    if (languageFlags == "0")
                    {
                        MessageBox.Show("文件二未导入");
                    }
                    else if (languageFlags == "1")
                    {
                        MessageBox.Show("File source two not loaded");
                    }
                    return;
                }
                // Old columns are removed before the new set is built, so columns from another
                // mode do not remain in the grid.
                gridView_compare.Columns.Clear();

                //批量删除
                bool multiSelect = gridView_compare.OptionsSelection.MultiSelect;//保存多选状态
                // SelectAll only selects every row when multi-select is on, so it is switched on
                // for the delete and the saved setting is restored straight after.
                if (multiSelect == false)
                {
                    gridView_compare.OptionsSelection.MultiSelect = true;
                }
                gridView_compare.SelectAll();
                gridView_compare.DeleteSelectedRows();
                gridView_compare.OptionsSelection.MultiSelect = multiSelect;

                //自动生成列
                //参数号
                DevExpress.XtraGrid.Columns.GridColumn gridColumnnumber = new DevExpress.XtraGrid.Columns.GridColumn();
                // FieldName must match a column name in compareDt below for the grid column to
                // show that column's data.
                gridColumnnumber.FieldName = "Numbers";
                if (languageFlags == "0")
                {
                    gridColumnnumber.Caption = "参数号";
                }
                else if (languageFlags == "1")
                {
                    gridColumnnumber.Caption = "Number";
                }
                gridColumnnumber.Visible = false;
                // VisibleIndex is the column count at the moment of adding, and the columns were
                // just cleared. The four columns therefore get 0, 1, 2 and 3 in the order number,
                // name, file one value, file two value.
                gridColumnnumber.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumnnumber);

                DevExpress.XtraGrid.Columns.GridColumn gridColumnname = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumnname.FieldName = "Names";
                if (languageFlags == "0")
                {
                    gridColumnname.Caption = "名称";
                }
                else if (languageFlags == "1")
                {
                    gridColumnname.Caption = "Name";
                }
                gridColumnname.Visible = false;
                gridColumnname.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumnname);

                DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn1.FieldName = "File1Value";
                if (languageFlags == "0")
                {
                    gridColumn1.Caption = "文件一数值";
                }
                else if (languageFlags == "1")
                {
                    gridColumn1.Caption = "File source one value";
                }
                gridColumn1.Visible = false;
                gridColumn1.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumn1);

                DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn2.FieldName = "File2Value";
                if (languageFlags == "0")
                {
                    gridColumn2.Caption = "文件二数值";
                }
                else if (languageFlags == "1")
                {
                    gridColumn2.Caption = "File source two value";
                }
                gridColumn2.Visible = false;
                gridColumn2.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumn2);

                // A new table replaces the previous compareDt on every compare, with all four
                // columns typed as strings.
                compareDt = new DataTable("Compare");
                compareDt.Columns.Add("Numbers", Type.GetType("System.String"));
                compareDt.Columns.Add("Names", Type.GetType("System.String"));
                compareDt.Columns.Add("File1Value", Type.GetType("System.String"));
                compareDt.Columns.Add("File2Value", Type.GetType("System.String"));

                // SourceFileName collects the names of the rows added below, in the same order as
                // compareDt's rows.
                SourceFileName.Clear();
                // The bound stops at the shorter list, so rows past the end of the shorter file
                // are neither compared nor reported. For example, 120 rows against 118 compares
                // indices 0 to 117.
                for (int i = 0; i < TargetFileValue.Count && i < SourceFileValue.Count; i++)
                {
                    // Numbers are matched by position only. The first index where they differ ends
                    // the comparison with a version-conflict message, and rows already added to
                    // compareDt stay in the table.
                    if (TargetFileNum[i].ToString() == SourceFileNum[i].ToString())//当序号相同
                    {
                        // Plain string comparison, so "10" and "010" count as different while
                        // identical text counts as a match.
                        if (TargetFileValue[i].ToString() != SourceFileValue[i].ToString())//比较参数值不同时写入DataTable
                        {
                            // The name comes from treeList1 by searching for the matching
                            // PaNumber. If no node has that number, no row is added for this
                            // difference even though the values differ.
                            for (int j = 0; j < treeList1.Nodes.Count; j++)
                            {
                                if (SourceFileNum[i].ToString() == treeList1.GetRowCellValue(treeList1.Nodes[j], treeList1.Columns["PaNumber"]).ToString())//从参数设置界面找到对应的参数名并添加
                                {
                                    string TreeListName = treeList1.GetRowCellValue(treeList1.Nodes[j], treeList1.Columns["PaName"]).ToString();
                                    SourceFileName.Add(TreeListName);
                                    DataRow row = compareDt.NewRow(); //创建新行
                                    row["Numbers"] = SourceFileNum[i].ToString();
                                    row["Names"] = TreeListName;
                                    row["File1Value"] = TargetFileValue[i].ToString();
                                    row["File2Value"] = SourceFileValue[i].ToString();
                                    compareDt.Rows.Add(row);
                                    // The first matching node wins; later nodes with the same
                                    // number are not checked.
                                    break;
                                }
                            }
                            // Rebinding happens inside the loop, after each added row. When no
                            // values differ, the new compareDt is never bound during this call.
                            this.gridControl_compare.DataSource = null;
                            this.gridControl_compare.DataSource = compareDt;
                        }
                    }
                    else
                    {
                        if (languageFlags == "0")
                        {
                            MessageBox.Show("文件版本冲突，请保存当前版本后比较。");
                        }
                        else if (languageFlags == "1")
                        {
                            MessageBox.Show("File version conflict, please save the current version and compare.");
                        }
                        return;
                    }
                }
            }
            else if (comboBoxEdit_compare.SelectedIndex == 1)
            {
                // When connected, mode 1 needs uploaded parameters, and Parameter.FirstUpLoad
                // being true stops it. When not connected, the user is asked to confirm, and the
                // tree's current values are used as they stand.
                if (isOpen)
                {
                    if (Parameter.FirstUpLoad)
                    {
                        if (languageFlags == "0")
                        {
                            MessageBox.Show("在线参数未导入");
                        }
                        else if(languageFlags=="1")
                        {
                            MessageBox.Show("Online parameters not uploaded");
                        }
                        return;
                    }
                }
                else
                {
                    if (languageFlags == "0")
                    {
                        // Answering No cancels. With languageFlags other than "0" or "1", no
                        // question is asked and the comparison goes ahead.
                        if (MessageBox.Show("不在线继续比较？","比较确认", MessageBoxButtons.YesNo) == DialogResult.No) return;
                    }
                    else if(languageFlags=="1")
                    {
                        if (MessageBox.Show("Is it not online to compare?", "Compare and confirm", MessageBoxButtons.YesNo) == DialogResult.No) return;
                    }
                }

                gridView_compare.Columns.Clear();

                //批量删除
                bool multiSelect = gridView_compare.OptionsSelection.MultiSelect;//保存多选状态
                if (multiSelect == false)
                {
                    gridView_compare.OptionsSelection.MultiSelect = true;
                }
                gridView_compare.SelectAll();
                gridView_compare.DeleteSelectedRows();
                gridView_compare.OptionsSelection.MultiSelect = multiSelect;

                //自动生成列
                //参数号
                DevExpress.XtraGrid.Columns.GridColumn gridColumnnumber = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumnnumber.FieldName = "Numbers";
                if (languageFlags == "0")
                {
                    gridColumnnumber.Caption = "参数号";
                }
                else if (languageFlags == "1")
                {
                    gridColumnnumber.Caption = "Number";
                }
                gridColumnnumber.Visible = false;
                gridColumnnumber.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumnnumber);

                DevExpress.XtraGrid.Columns.GridColumn gridColumnname = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumnname.FieldName = "Names";
                if (languageFlags == "0")
                {
                    gridColumnname.Caption = "名称";
                }
                else if (languageFlags == "1")
                {
                    gridColumnname.Caption = "Name";
                }
                gridColumnname.Visible = false;
                gridColumnname.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumnname);

                DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn1.FieldName = "OnlineValue";
                if (languageFlags == "0")
                {
                    gridColumn1.Caption = "在线数值";
                }
                else if (languageFlags == "1")
                {
                    gridColumn1.Caption = "Online value";
                }
                gridColumn1.Visible = false;
                gridColumn1.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumn1);

                DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn2.FieldName = "File2Value";
                if (languageFlags == "0")
                {
                    gridColumn2.Caption = "文件二数值";
                }
                else if (languageFlags == "1")
                {
                    gridColumn2.Caption = "File source two value";
                }
                gridColumn2.Visible = false;
                gridColumn2.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumn2);

                // Same table shape as mode 0, with OnlineValue in place of File1Value.
                compareDt = new DataTable("Compare");
                compareDt.Columns.Add("Numbers", Type.GetType("System.String"));
                compareDt.Columns.Add("Names", Type.GetType("System.String"));
                compareDt.Columns.Add("OnlineValue", Type.GetType("System.String"));
                compareDt.Columns.Add("File2Value", Type.GetType("System.String"));
                // The tree is read before the file two check, and the grid was already cleared
                // above. A failed check below therefore returns after the old rows are gone.
                getOnlineValue();
                if (SourceFileValue.Count == 0)
                {
                    if (languageFlags == "0")
                    {
                        MessageBox.Show("文件二未导入");
                    }
                    else if(languageFlags=="1")
                    {
                        MessageBox.Show("file source 2 not loaded");
                    }
                    return;
                }
                else if (OnlineFileValue.Count == 0)
                {
                    if (languageFlags == "0")
                    {
                        MessageBox.Show("在线参数未导入");
                    }
                    else if (languageFlags == "1")
                    {
                        MessageBox.Show("Online parameters not loaded");
                    }
                    return;
                }
                else
                {
                    // Before comparing, the file one box is set to show that online values are in
                    // use and its button is disabled. Both stay that way after the loop, whether
                    // it finishes or stops on a conflict.
                    if (languageFlags == "0")
                    {
                        textEdit_file1.Text = "在线参数正在被使用";
                    }
                    else if (languageFlags == "1")
                    {
                        textEdit_file1.Text = "Online parameters are being used";
                    }
                    Btn_file1.Enabled = false;
                    // Same positional walk as mode 0, but file two must follow the order of
                    // treeList1's top-level nodes, since OnlineFileNum comes straight from that
                    // order.
                    for (int i = 0; i < OnlineFileValue.Count && i < SourceFileValue.Count; i++)
                    {
                        if (OnlineFileNum[i].ToString() == SourceFileNum[i].ToString())//当序号相同
                        {
                            if (OnlineFileValue[i].ToString() != SourceFileValue[i].ToString())//比较参数值不同时写入DataTable
                            {
                                DataRow row = compareDt.NewRow(); //创建新行
                                row["Numbers"] = SourceFileNum[i].ToString();
                                // The name comes from the tree row at the same index, so no search
                                // is needed as in mode 0 and every differing row is added.
                                row["Names"] = OnlineFileName[i].ToString();
                                row["OnlineValue"] = OnlineFileValue[i].ToString();
                                row["File2Value"] = SourceFileValue[i].ToString();
                                compareDt.Rows.Add(row);
                                this.gridControl_compare.DataSource = null;
                                this.gridControl_compare.DataSource = compareDt;
                            }
                        }
                        else
                        {
                            // A mismatch returns, and the rows found so far are kept in compareDt.
                            if (languageFlags == "0")
                            {
                                MessageBox.Show("版本冲突，请保存当前版本后比较");
                            }
                            else if(languageFlags=="1")
                            {
                                MessageBox.Show("File version conflict, please save the current version and compare");
                            }
                            return;
                        }
                    }
                }
            }
            else if (comboBoxEdit_compare.SelectedIndex == 2)
            {
                // Mode 2 has no isOpen or upload check; the DefaultValues column is read whatever
                // the connection state.
                gridView_compare.Columns.Clear();

                //批量删除
                bool multiSelect = gridView_compare.OptionsSelection.MultiSelect;//保存多选状态
                if (multiSelect == false)
                {
                    gridView_compare.OptionsSelection.MultiSelect = true;
                }
                gridView_compare.SelectAll();
                gridView_compare.DeleteSelectedRows();
                gridView_compare.OptionsSelection.MultiSelect = multiSelect;

                //自动生成列
                //参数号
                DevExpress.XtraGrid.Columns.GridColumn gridColumnnumber = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumnnumber.FieldName = "Numbers";
                if (languageFlags == "0")
                {
                    gridColumnnumber.Caption = "参数号";
                }
                else if (languageFlags == "1")
                {
                    gridColumnnumber.Caption = "Number";
                }
                gridColumnnumber.Visible = false;
                gridColumnnumber.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumnnumber);

                DevExpress.XtraGrid.Columns.GridColumn gridColumnname = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumnname.FieldName = "Names";
                if (languageFlags == "0")
                {
                    gridColumnname.Caption = "名称";
                }
                else if (languageFlags == "1")
                {
                    gridColumnname.Caption = "Name";
                }
                gridColumnname.Visible = false;
                gridColumnname.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumnname);

                DevExpress.XtraGrid.Columns.GridColumn gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn1.FieldName = "DefaultValue";
                if (languageFlags == "0")
                {
                    gridColumn1.Caption = "默认值";
                }
                else if (languageFlags == "1")
                {
                    gridColumn1.Caption = "Default value";
                }
                gridColumn1.Visible = false;
                gridColumn1.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumn1);

                DevExpress.XtraGrid.Columns.GridColumn gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
                gridColumn2.FieldName = "File2Value";
                if (languageFlags == "0")
                {
                    gridColumn2.Caption = "文件二数值";
                }
                else if (languageFlags == "1")
                {
                    gridColumn2.Caption = "File source two value";
                }
                gridColumn2.Visible = false;
                gridColumn2.VisibleIndex = gridView_compare.Columns.Count;
                gridView_compare.Columns.Add(gridColumn2);

                compareDt = new DataTable("Compare");
                compareDt.Columns.Add("Numbers", Type.GetType("System.String"));
                compareDt.Columns.Add("Names", Type.GetType("System.String"));
                compareDt.Columns.Add("DefaultValue", Type.GetType("System.String"));
                compareDt.Columns.Add("File2Value", Type.GetType("System.String"));
                // getDefaultValue overwrites the Online lists. Mode 1 calls getOnlineValue on
                // every compare, so it does not reuse these defaults.
                getDefaultValue();
                if (SourceFileValue.Count == 0)
                {
                    if (languageFlags == "0")
                    {
                        MessageBox.Show("文件二数值未导入");
                    }
                    else if(languageFlags=="1")
                    {
                        MessageBox.Show("file source 2 not loaded");
                    }
                    return;
                }
                else if (OnlineFileValue.Count == 0)
                {
                    if (languageFlags == "0")
                    {
                        MessageBox.Show("默认参数未导入");
                    }
                    else if (languageFlags == "1")
                    {
                        MessageBox.Show("Default parameters not loaded");
                    }
                    return;
                }
                else
                {
                    if (languageFlags == "0")
                    {
                        textEdit_file1.Text = "正在使用默认参数";
                    }
                    else if(languageFlags=="1")
                    {
                        textEdit_file1.Text = "Defalut parameters are being used";
                    }
                    Btn_file1.Enabled = false;
                    // Same walk as mode 1, but OnlineFileValue now holds default values, which go
                    // into the DefaultValue column.
                    for (int i = 0; i < OnlineFileValue.Count && i < SourceFileValue.Count; i++)
                    {
                        if (OnlineFileNum[i].ToString() == SourceFileNum[i].ToString())//当序号相同
                        {
                            if (OnlineFileValue[i].ToString() != SourceFileValue[i].ToString())//比较参数值不同时写入DataTable
                            {
                                DataRow row = compareDt.NewRow(); //创建新行
                                row["Numbers"] = SourceFileNum[i].ToString();
                                row["Names"] = OnlineFileName[i].ToString();
                                row["DefaultValue"] = OnlineFileValue[i].ToString();
                                row["File2Value"] = SourceFileValue[i].ToString();
                                compareDt.Rows.Add(row);
                                this.gridControl_compare.DataSource = null;
                                this.gridControl_compare.DataSource = compareDt;
                            }
                        }
                        else
                        {
                            if (languageFlags == "0")
                            {
                                MessageBox.Show("版本冲突，请保存当前版本后比较");
                            }
                            else if (languageFlags == "1")
                            {
                                MessageBox.Show("File version conflict, please save the current version and compare");
                            }
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In modes 1 and 2 this locks the file one controls and shows which table stands in for
        /// file one. Any other index, including -1 with nothing selected, unlocks them and clears
        /// the text box. Clearing the text does not clear TargetFileNum or TargetFileValue, so a
        /// file loaded earlier still counts for mode 0.
        /// </summary>
        private void comboBoxEdit_compare_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit_compare.SelectedIndex == 1)//在线
            {
                textEdit_file1.Enabled = false;
                Btn_file1.Enabled = false;
                if (languageFlags == "0")
                {
                    textEdit_file1.Text = "正在使用在线参数";
                }
                else if(languageFlags=="1")
                {
                    textEdit_file1.Text = "Online parameter table in use";
                }
            }
            else if (comboBoxEdit_compare.SelectedIndex == 2)
            {
                textEdit_file1.Enabled = false;
                Btn_file1.Enabled = false;
                if (languageFlags == "0")
                {
                    textEdit_file1.Text = "正在使用默认参数";
                }
                else if(languageFlags=="1")
                {
                    textEdit_file1.Text = "Default parameter table in use";
                }
            }
            else
            {
                textEdit_file1.Enabled = true;
                Btn_file1.Enabled = true;
                textEdit_file1.Text = "";
            }
        }
        /// <summary>
        /// Second entry point to the same tab as Title_ParameterCompare_ItemClick.
        /// </summary>
        private void barButtonItem_parameterCompare_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl_ALL.SelectedTabPage = xtraTabPage_ParameterCompare;
        }
        #endregion

        #region 显示器
        /// <summary>
        /// Switches to the monitoring tab, then asks for monitoring values. The tab changes even
        /// when that request is skipped.
        /// </summary>
        private void Title_StatusMonitor_ItemClick(object sender, ItemClickEventArgs e)
        {
            xtraTabControl_ALL.SelectedTabPage = xtraTabPage_Monitoring;
            readMonitoringValue();
        }

        /// <summary>
        /// Starts monitoring only when isOpen and firstStartMonitoring are both true, raising
        /// IsMonitoring and StartMonitoring before the timer thread starts. This method does not
        /// change firstStartMonitoring, so each tab click starts a new thread while both stay true.
        /// </summary>
        private void readMonitoringValue()
        {
            if (!isOpen) return;
            if (!firstStartMonitoring) return;
            FunctionTimerUsed.IsMonitoring = true;
            FunctionTimerUsed.StartMonitoring = true;
            threadTimerStart = new Thread(UsedTimerStart.UsedTimer);
            threadTimerStart.Start();
        }
        #endregion
    }
}
