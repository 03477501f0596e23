//-------------------------------------------------------------主菜单--菜单事件---------------------------------------------
namespace BriteRa
{
    using System;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTreeList.Nodes;

    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /*******************************************************参数菜单——参数操作Event******************************************************************/
        #region //参数菜单——参数操作Event
        //全部上载
        private void barButtonItem_DownloadAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region//函数参数
            if (!isOpen)
            {
                return;
            }
            // The ribbon and all four transfer buttons stay disabled for the whole transfer. They
            // are enabled again only by the empty-selection branch below, by
            // RefreshParameterProgress once progress reaches its end, or by stopDownLoadThread /
            // stopUpLoadThread.
            ribbonControl_MainMenu.Enabled = false;
            barButtonItem_UploadAll.Enabled = false;
            barButtonItem_UploadChecked.Enabled = false;
            barButtonItem_DownloadAll.Enabled = false;
            barButtonItem_DownloadChecked.Enabled = false;
            // These lists are form-level state. Clearing all five here means each download-all
            // begins with empty collections, so nothing is left over from an earlier upload or
            // download.
            addrStatus.Clear();
            addrList.Clear();
            checkedCount.Clear();
            NumValue.Clear();
            addrChecked.Clear();
            #region//获取参数下载地址
            // interfaceNum takes whatever getParameterAddr returns. interfaceSum is the number of
            // top-level rows in treeList1, not the number of checked rows, so download-all covers
            // every row whatever its check mark.
            interfaceNum = getParameterAddr();
            interfaceSum = treeList1.Nodes.Count;    //获取被打勾参数数量
            #endregion

            #endregion

            // With an empty tree there is nothing to transfer. The controls disabled above are
            // enabled again before returning, or the form would stay locked.
            if (interfaceSum == 0)
            {
                MessageBox.Show("未选择参数");
                ribbonControl_MainMenu.Enabled = true;
                barButtonItem_UploadAll.Enabled = true;
                barButtonItem_UploadChecked.Enabled = true;
                barButtonItem_DownloadAll.Enabled = true;
                barButtonItem_DownloadChecked.Enabled = true;
                return;
            }
            #region//改变下载参数标志
            // The download-all path sets SetValueRead to false, while
            // barButtonItem_DownloadChecked sets it to true. These are the only two ways this file
            // starts downloadParameter.
            SetValueRead = false;
            #endregion

            #region//上载参数指令

            // The static flag is set before Start, so it is already in place when the new thread
            // begins running downLoadParameter.
            Parameter.downLoadAll = true;
            // A new Thread is created on every click. Its reference is kept in
            // threadDownLoadParameter so that stopDownLoadThread can abort it later.
            threadDownLoadParameter = new Thread(parameterInterface.downLoadParameter);
            threadDownLoadParameter.Start();     //下载参数
            // The progress bar is set up after Start. RefreshParameterProgress updates the bar
            // through Invoke, and this handler is holding the UI thread, so no such update can run
            // until this handler returns and Maximum is set.
            progressBarControl_parameter.Visible = true;
            progressBarControl_parameter.Properties.Minimum = 0;
            progressBarControl_parameter.Properties.Maximum = interfaceSum;   //设置进度条最大值为选中参数数量

            #endregion
        }
        //勾选上载
        private void barButtonItem_UploadChecked_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region//函数参数
            // No transfer can start while isOpen is false. The click is ignored without any
            // message, and no control is disabled.
            if (!isOpen)
            {
                return;
            }
            ribbonControl_MainMenu.Enabled = false;
            barButtonItem_UploadAll.Enabled = false;
            barButtonItem_UploadChecked.Enabled = false;
            barButtonItem_DownloadAll.Enabled = false;
            barButtonItem_DownloadChecked.Enabled = false;
            // Only addrStatus, checkedCount and addrChecked are cleared here. addrList and
            // NumValue keep whatever an earlier transfer left in them.
            addrStatus.Clear();
            checkedCount.Clear();
            addrChecked.Clear();
            #region//获取参数设置地址
            // The selection size is read from addrChecked right after getCheckedAddr runs.
            // addrChecked was emptied just above, so the count reflects only this call.
            getCheckedAddr();
            //获取被打勾参数数量
            interfaceSum = addrChecked.Count;
            #endregion

            #endregion

            // With no checked address, the user sees a message and every control disabled above is
            // enabled again.
            if (interfaceSum == 0)
            {
                MessageBox.Show("未选择参数");
                ribbonControl_MainMenu.Enabled = true;
                barButtonItem_UploadAll.Enabled = true;
                barButtonItem_UploadChecked.Enabled = true;
                barButtonItem_DownloadAll.Enabled = true;
                barButtonItem_DownloadChecked.Enabled = true;
                return;
            }
            #region//上载参数

            #region//上载参数指令

            // Parameter.upLoad is set before the upload thread starts. The thread reference is
            // kept so that stopUpLoadThread can abort it.
            Parameter.upLoad = true;
            threadUpLoadParameter = new Thread(parameterInterface.upLoadParameter);
            threadUpLoadParameter.Start();     //上载参数
            // The progress range runs from 0 to the number of checked addresses. For example, 12
            // checked rows give Maximum = 12.
            progressBarControl_parameter.Visible = true;
            progressBarControl_parameter.Properties.Minimum = 0;
            progressBarControl_parameter.Properties.Maximum = interfaceSum;   //设置进度条最大值为选中参数数量

            #endregion

            #endregion
        }
        //勾选下载
        private void barButtonItem_DownloadChecked_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region//函数参数
            // As in the other transfer handlers, nothing happens without a message when isOpen is
            // false.
            if (!isOpen)
            {
                return;
            }
            ribbonControl_MainMenu.Enabled = false;
            barButtonItem_UploadAll.Enabled = false;
            barButtonItem_UploadChecked.Enabled = false;
            barButtonItem_DownloadAll.Enabled = false;
            barButtonItem_DownloadChecked.Enabled = false;
            // NumValue is cleared here along with addrChecked, addrStatus and checkedCount, but
            // addrList is not.
            addrChecked.Clear();
            addrStatus.Clear();
            checkedCount.Clear();
            NumValue.Clear();
            #region//获取参数下载地址
            // getCheckedAddr is called once the lists are empty, and the selection size is then
            // read from addrChecked.
            getCheckedAddr();

            //获取被打勾参数数量
            interfaceSum = addrChecked.Count;

            #endregion

            #endregion

            // With nothing checked, the download is refused and the controls are enabled again.
            if (interfaceSum == 0)
            {
                MessageBox.Show("未选择参数");
                ribbonControl_MainMenu.Enabled = true;
                barButtonItem_UploadAll.Enabled = true;
                barButtonItem_UploadChecked.Enabled = true;
                barButtonItem_DownloadAll.Enabled = true;
                barButtonItem_DownloadChecked.Enabled = true;
                return;
            }
            else if (interfaceSum == treeList1.Nodes.Count)
            {
                // When every row is checked, the partial download is refused and the user is
                // pointed to download-all. With 40 rows, 40 checked rows end here, while 39
                // checked rows go on to the download below.
                MessageBox.Show("请使用全部参数下载功能");
                ribbonControl_MainMenu.Enabled = true;
                barButtonItem_UploadAll.Enabled = true;
                barButtonItem_UploadChecked.Enabled = true;
                barButtonItem_DownloadAll.Enabled = true;
                barButtonItem_DownloadChecked.Enabled = true;
                return;
            }
            #region//下载参数
            #region//改变下载参数标志
            // The checked-download path sets SetValueRead to true, where download-all sets it to
            // false. This is the only difference in flags before downLoadParameter starts.
            SetValueRead = true;
            #endregion


            #region//下载参数指令

            // Parameter.downLoad is set here, where download-all sets Parameter.downLoadAll. Both
            // paths run the same downLoadParameter method on a new thread.
            Parameter.downLoad = true;
            threadDownLoadParameter = new Thread(parameterInterface.downLoadParameter);
            threadDownLoadParameter.Start();     //下载参数
            // Maximum equals the number of checked rows, which is strictly between 0 and the row
            // count once the two checks above have passed.
            progressBarControl_parameter.Visible = true;
            progressBarControl_parameter.Properties.Minimum = 0;
            progressBarControl_parameter.Properties.Maximum = interfaceSum;   //设置进度条最大值为选中参数数量

            #endregion

            #endregion
        }
        //保存参数
        private void barButtonItem_SaveParameter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string path;
            // The timestamp uses only dash and underscore separators, e.g. 2-digit month, day,
            // hour, minute and second, so it is valid inside a file name.
            String DateTimes = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            SaveFileDialog saveFile = new SaveFileDialog();
            // The suggested name joins timestamp and DriverModel with nothing between them, then
            // adds "-" and parameterList.
            saveFile.FileName = DateTimes + DriverModel + "-" + parameterList;
            saveFile.Filter = "files(*.csv)|*.csv";
            saveFile.RestoreDirectory = true;
            // If the dialog is cancelled, nothing is written.
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                path = saveFile.FileName;
                try
                {
                    // The stream and the writer are closed when the block is left, an exception
                    // included.
                    using FileStream files = new FileStream(path, System.IO.FileMode.Create);
                    using StreamWriter writer = new StreamWriter(files, Encoding.Default);
                    // The file layout is: a version line with the timestamp, a line with the
                    // model, an optional column-header line, then one "number,value" row per
                    // top-level node. barButtonItem_OpenParameter skips exactly three lines before
                    // reading rows.
                    writer.WriteLine("BriteRa_V1.00," + DateTimes);
                    writer.WriteLine(DriverModel);
                    // The third header line is written only when languageFlags is "0" or "1". Any
                    // other value leaves it out.
                    if (languageFlags == "0")
                    {
                        writer.WriteLine("参数号,参数值");
                    }
                    else if (languageFlags == "1")
                    {
                        writer.WriteLine("Number,Values");
                    }
                    // Rows are written in tree order and only for top-level nodes. A null cell
                    // makes ToString throw, and the catch below reports it.
                    for (int i = 0; i < treeList1.Nodes.Count; i++)
                    {
                        string values1 = treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString();
                        string values2 = treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaValue"]).ToString();
                        // Number and value are joined with a bare comma and no quoting. The open
                        // handler splits on ',' and uses only the first two fields.
                        writer.WriteLine(values1 + "," + values2);
                    }
                    // The flush and closes happen here on success. On an exception the using
                    // declarations dispose both objects, so lines already written stay in the
                    // file.
                    writer.Flush();     //清除缓冲区，写入基础文件
                    writer.Close();
                    files.Close();
                }
                catch (Exception exs)
                {
                    // Any I/O or cell-read failure is shown to the user as its message. The
                    // handler then returns normally.
                    MessageBox.Show(exs.Message);
                }
            }
        }
        //打开参数
        private void barButtonItem_OpenParameter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string path;
            OpenFileDialog openFile = new OpenFileDialog();
            // The pattern "*csv" matches any name ending in csv, with or without a dot before it.
            openFile.Filter = "file(*csv)|*csv";                                                                               //文件名字和内容过滤器
            openFile.FilterIndex = 1;                                                                                          //设置默认文件类型显示顺序
            openFile.RestoreDirectory = true;                                                                                  //保存对话框是否记忆上次打开的目录   
            // The try covers both the dialog and the whole read loop, so any failure while reading
            // ends the import with a message box.
            try
            {
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    path = openFile.FileName;
                    // Closed when the block is left, an exception included.
                    using StreamReader sr = new StreamReader(path, Encoding.Default);
                    int CurRow = -3;
                    while (!sr.EndOfStream)
                    {
                        //读取的一行字符
                        String strLine = sr.ReadLine();
                        // The whole line is trimmed and then split on commas. A blank line gives
                        // one empty field, so in the data section it trips the length check below.
                        string[] values = strLine.Trim().Split(',');

                        if (CurRow >= 0)         //从第一行数据开始
                        {
                            // A data line with fewer than two fields stops the import with a
                            // language-dependent message. Rows applied before it keep their new
                            // values.
                            if (values.Length < 2)
                            {
                                if (languageFlags == "0")
                                {
                                    MessageBox.Show("文件出错");
                                }
                                else if (languageFlags == "1")
                                {
                                    MessageBox.Show("File error");
                                }
                                sr.Close();
                                return;
                            }
                            // File rows beyond the tree's node count are skipped, but reading goes
                            // on. A later short line still triggers the error above.
                            if (CurRow >= treeList1.Nodes.Count)
                                continue;
                            // This is the fast path: the file row is compared with the tree row at
                            // the same position, after trimming both numbers.
                            string Para_In_Row = treeList1.GetRowCellValue(treeList1.Nodes[CurRow], treeList1.Columns["PaNumber"]).ToString().Trim();
                            // On a match, the file value is written into that row's PaValue cell.
                            if (values[0].Trim() == Para_In_Row)
                            {
                                // The value goes into the tree as the raw text from the file. It
                                // is not converted or range-checked here.
                                // treeList1_CellValueChanged puts back originalValue, the row's own
                                // value, when its range check refuses the file's value.
                                originalValue = treeList1.GetRowCellValue(treeList1.Nodes[CurRow], treeList1.Columns["PaValue"]);
                                treeList1.SetRowCellValue(treeList1.Nodes[CurRow], "PaValue", values[1]);
                            }
                            else
                            {
                                // When positions differ, every top-level node is searched and the
                                // first node with an equal number receives the value. A number
                                // found nowhere in the tree is ignored. For example, a file row 5
                                // whose number sits at tree row 7 is applied to row 7.
                                for (int i = 0; i < treeList1.Nodes.Count; i++)
                                {
                                    string Para_In_Tree = treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString();
                                    if (values[0].Trim() == Para_In_Tree)
                                    {
                                        originalValue = treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaValue"]);
                                        treeList1.SetRowCellValue(treeList1.Nodes[i], "PaValue", values[1]);  //修改文件内容
                                        break;
                                    }
                                }
                            }
                        }
                        // CurRow advances for every line read, header lines and skipped rows
                        // included, so it stays equal to the data-row index.
                        CurRow++;
                    }
                    //关闭流
                    sr.Close();
                }
            }
            catch (Exception exs)
            {
                MessageBox.Show(exs.Message);
            }
        }
        //实时更新上载参数的进度条
        private void RefreshParameterProgress(object sender, EventArgs e)
        {
            // Invoke marshals the update onto the form's thread. When the caller is another
            // thread, it blocks until the UI has run the delegate.
            this.Invoke(new EventHandler((obj, args) =>
            {
                // The bar's position is copied from the shared Parameter.parameterProgressValue.
                progressBarControl_parameter.Position = Parameter.parameterProgressValue;
                // Completion is reached one step before the count. With interfaceSum = 10, the bar
                // hides and the controls come back when the progress value reaches 9.
                if (Parameter.parameterProgressValue >= interfaceSum - 1)
                {
                    progressBarControl_parameter.Visible = false;
                    ribbonControl_MainMenu.Enabled = true;
                    barButtonItem_UploadAll.Enabled = true;
                    barButtonItem_UploadChecked.Enabled = true;
                    barButtonItem_DownloadAll.Enabled = true;
                    barButtonItem_DownloadChecked.Enabled = true;
                }
                else if (interfaceSum == 0)
                {
                    // This branch only hides the bar. The ribbon and buttons are not enabled here.
                    progressBarControl_parameter.Visible = false;
                }
            }));
        }

        #endregion
        /*******************************************************参数菜单——显示参数Event******************************************************************/
        #region //参数菜单——显示参数Event
        //参数——系统
        private void barCheckItem_selectP00_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every top-level node is collapsed first, so the group that becomes visible starts
            // folded.
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            // These handlers run on the form's thread, where Invoke calls the delegate
            // synchronously.
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // A row is shown when characters 1–2 of its PaNumber equal "00", and all other
                    // top-level rows are hidden. PaNumber needs at least three characters, or
                    // Substring throws ArgumentOutOfRangeException. For example, a number whose
                    // second and third characters are 00 stays visible.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "00")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                // The item is left unchecked once the filter is applied.
                barCheckItem_selectP00.Checked = false;
            }));
        }
        //参数——模型参数
        private void barCheckItem_selectP01_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Same filter as the 00 group, here keeping rows whose characters 1–2 are
                    // "01".
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "01")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                // The 01 item is unchecked after filtering.
                barCheckItem_selectP01.Checked = false;
            }));
        }
        //参数——位置环
        private void barCheckItem_selectP02_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Keeps only top-level rows whose group code (characters 1–2) is "02".
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "02")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP02.Checked = false;
            }));
        }
        //参数——速度环
        private void barCheckItem_selectP03_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "03": rows with any other code are hidden, not removed, so their
                    // values still take part in save and transfers.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "03")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP03.Checked = false;
            }));
        }
        //参数——电流环
        private void barCheckItem_selectP04_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "04". Only visibility changes here, and check marks are left as they
                    // were.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "04")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP04.Checked = false;
            }));
        }
        //参数——陷波器
        private void barCheckItem_selectP05_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "05". The comparison is exact and case-sensitive on the two
                    // characters.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "05")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP05.Checked = false;
            }));
        }
        //参数——电机机械特性参数
        private void barCheckItem_selectP06_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "06". A shorter PaNumber would stop this loop with an exception
                    // part-way through.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "06")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP06.Checked = false;
            }));
        }
        //参数——速度给定
        private void barCheckItem_selectP07_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "07". Rows shown by an earlier filter are hidden again unless they
                    // also carry this code.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "07")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP07.Checked = false;
            }));
        }
        //参数——扭矩指令滤波
        private void barCheckItem_selectP08_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "08". The group codes are compared as plain text, not parsed as
                    // numbers.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "08")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP08.Checked = false;
            }));
        }
        //参数——模拟量输入设置
        private void barCheckItem_selectP09_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "09", the last of the purely decimal codes before the lettered groups.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "09")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP09.Checked = false;
            }));
        }
        //参数——数字量输入设置
        private void barCheckItem_selectP0A_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "0A". The letter must be upper case to match.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0A")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP0A.Checked = false;
            }));
        }
        //参数——模拟量输出设置
        private void barCheckItem_selectP0B_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "0B". The filter works the same way as the decimal-code groups.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0B")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP0B.Checked = false;
            }));
        }
        //参数——数字量输出设置
        private void barCheckItem_selectP0C_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "0C". The filter keeps top-level rows only.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0C")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP0C.Checked = false;
            }));
        }
        //参数——位置跟踪
        private void barCheckItem_selectP0D_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "0D". The collapse loop above has already folded every node.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0D")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP0D.Checked = false;
            }));
        }
        //参数——第二编码器参数
        private void barCheckItem_selectP0E_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "0E". The item is unchecked after filtering, as in the other groups.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0E")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP0E.Checked = false;
            }));
        }
        //参数——电子齿轮比
        private void barCheckItem_selectP0F_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "0F", the last lettered code.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0F")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP0F.Checked = false;
            }));
        }
        //参数——驱动器地址
        private void barCheckItem_selectP11_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "11". Rows from 10 or any unlisted code can only be reached through
                    // other views.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "11")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP11.Checked = false;
            }));
        }
        //参数——一脉冲参数
        private void barButtonItem_selectP12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }

            this.Invoke(new EventHandler((obj, args) =>
            {
                // Unlike the other group filters, this one is a button handler and changes no bar
                // item's checked state after filtering.
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "12". A row is visible only when its characters 1–2 are exactly "12".
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "12")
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
        //参数——转矩限制参数
        private void barCheckItem_selectP15_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "15". Codes 13 and 14 have no filter in this file.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "15")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP15.Checked = false;
            }));
        }
        //参数——测试用参数
        private void barCheckItem_selectP30_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "30". The filter keeps top-level rows only.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "30")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP30.Checked = false;
            }));
        }
        //参数——DA输出设置
        private void barCheckItem_selectP31_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (TreeListNode node in treeList1.Nodes)
            {
                treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((obj, args) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    // Group "31". The item is unchecked after the rows are filtered.
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "31")
                    {
                        treeList1.Nodes[i].Visible = true;
                    }
                    else
                    {
                        treeList1.Nodes[i].Visible = false;
                    }
                }
                barCheckItem_selectP31.Checked = false;
            }));
        }
        #endregion
        //参数——一键展开
        private void barCheckItem_ParaExpandAll_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The item's checked state decides the direction. Only nodes that are currently
            // visible are expanded or collapsed, so rows hidden by a group filter keep their fold
            // state.
            if (barCheckItem_ParaExpandAll.Checked)
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    if (treeList1.Nodes.TreeList.FindNodeByID(node.Id).Visible)
                    {
                        treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = true;
                    }
                }
            }
            else
            {
                foreach (TreeListNode node in treeList1.Nodes)
                {
                    if (treeList1.Nodes.TreeList.FindNodeByID(node.Id).Visible)
                    {
                        treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
                    }
                }
            }

        }
        //停止下载线程
        private void stopDownLoadThread(object sender, EventArgs e)
        {
            // Everything runs through Invoke so that the abort and the control changes happen on
            // the form's thread.
            this.Invoke(new EventHandler((obj, args) =>
            {
                // This needs threadDownLoadParameter to have been assigned by one of the download
                // handlers, or the call throws NullReferenceException. The abort comes before the
                // controls are enabled, so a new download cannot start while the old thread is
                // still running.
                threadDownLoadParameter.Abort();
                // SetValueRead is reset to false, and every check mark is cleared.
                SetValueRead = false;
                treeList1.UncheckAll();
                ribbonControl_MainMenu.Enabled = true;
                barButtonItem_UploadAll.Enabled = true;
                barButtonItem_UploadChecked.Enabled = true;
                barButtonItem_DownloadAll.Enabled = true;
                barButtonItem_DownloadChecked.Enabled = true;
            }));
        }
        //停止上载线程
        private void stopUpLoadThread(object sender, EventArgs e)
        {
            // Same steps as stopDownLoadThread but for the upload thread. SetValueRead is left
            // unchanged.
            this.Invoke(new EventHandler((obj, args) =>
            {
                // This needs threadUpLoadParameter to have been assigned by
                // barButtonItem_UploadChecked before this runs.
                threadUpLoadParameter.Abort();
                treeList1.UncheckAll();
                ribbonControl_MainMenu.Enabled = true;
                barButtonItem_UploadAll.Enabled = true;
                barButtonItem_UploadChecked.Enabled = true;
                barButtonItem_DownloadAll.Enabled = true;
                barButtonItem_DownloadChecked.Enabled = true;
            }));
        }
        /// <summary>
        /// Enables the ribbon and the sampling controls again and hides the wait-stop status item.
        /// Unlike the handlers above, it does not go through Invoke, so it touches the controls on
        /// whichever thread calls it.
        /// </summary>
        private void RefreshPicStop(object sender, EventArgs e)
        {
            ribbonControl_MainMenu.Enabled = true;
            barEditItem_SamplingMode.Enabled = true;
            barButtonItem_StartSampling.Enabled = true;
            Btn_SavePicData.Enabled = true;
            Btn_LoadPicData.Enabled = true;
            // Never removes the status item from view and from the layout alike.
            barStaticItem_WaitStop.Visibility  = DevExpress.XtraBars.BarItemVisibility.Never;
        }


    }
}
