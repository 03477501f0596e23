/*
 * Handles the main window's chart and parameter-tree controls. It fixes or frees the axis ranges
 * of chartControl_graph from spin edits, and saves the four series (series1 to series4) and the
 * trigger and channel settings to a line-based text file. It loads that file back by fixed row
 * positions and then calls DrawPic. It also toggles the project dock panel, checks or unchecks the
 * parameter tree, opens the ParameterConfig dialog, and shows only the root nodes of treeList1
 * whose PaNumber holds a given two-character group code. Save and load share one row layout, so a
 * change to the rows one writes must be matched by the row indexes the other reads.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;

namespace BriteRa
{
    public partial class MainWindow
    {
        /// <summary>
        /// When FixedCheckEdit is checked, applies the spin-edit ranges to the X axis, the primary
        /// Y axis and three secondary Y axes. When it is unchecked, returns those axes to automatic
        /// scaling. The casts and the SecondaryAxesY indexes 0 to 2 need the diagram to be an
        /// XYDiagram with at least three secondary Y axes, which are paired with Y2, Y3 and Y4 in
        /// that order.
        /// </summary>
        private void FixedCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            if (FixedCheckEdit.Checked)   //固定坐标
            {
                // Shared by every axis below; each branch that reads them assigns both first,
                // which satisfies definite assignment.
                int tempMax;
                int tempMin;

                // A pair with min and max both zero counts as no range entered and leaves the X
                // axis range as it was. Any other pair is applied, including equal nonzero values
                // such as 5 and 5.
                if ((XAxisMinSpinEdit.Value == XAxisMaxSpinEdit.Value) && (XAxisMinSpinEdit.Value == 0))
                {

                }
                else
                {
                    // The two values are put in ascending order before use, so min 100 and max 10
                    // give SetMinMaxValues(10, 100). The decimal-to-int casts truncate toward
                    // zero, so 2.7 becomes 2.
                    if (XAxisMinSpinEdit.Value > XAxisMaxSpinEdit.Value)
                    {
                        tempMax = (int)XAxisMinSpinEdit.Value;
                        tempMin = (int)XAxisMaxSpinEdit.Value;
                    }
                    else
                    {
                        tempMin = (int)XAxisMinSpinEdit.Value;
                        tempMax = (int)XAxisMaxSpinEdit.Value;
                    }
                    ((XYDiagram)chartControl_graph.Diagram).AxisX.WholeRange.SetMinMaxValues(tempMin, tempMax);

                }

                // Same rule for the primary Y axis: a zero pair leaves it unchanged, and any other
                // pair is ordered and truncated.
                if ((YAxisMinSpinEdit.Value == YAxisMaxSpinEdit.Value) && (YAxisMinSpinEdit.Value == 0))
                {

                }
                else
                {
                    if (YAxisMinSpinEdit.Value > YAxisMaxSpinEdit.Value)
                    {
                        tempMax = (int)YAxisMinSpinEdit.Value;
                        tempMin = (int)YAxisMaxSpinEdit.Value;
                    }
                    else
                    {
                        tempMin = (int)YAxisMinSpinEdit.Value;
                        tempMax = (int)YAxisMaxSpinEdit.Value;
                    }

                    ((XYDiagram)chartControl_graph.Diagram).AxisY.WholeRange.SetMinMaxValues(tempMin, tempMax);


                }


                // Y2 drives SecondaryAxesY[0] under the same zero-pair and ordering rule.
                if ((Y2AxisMinSpinEdit.Value == Y2AxisMaxSpinEdit.Value) && (Y2AxisMinSpinEdit.Value == 0))
                {

                }
                else
                {
                    if (Y2AxisMinSpinEdit.Value > Y2AxisMaxSpinEdit.Value)
                    {
                        tempMax = (int)Y2AxisMinSpinEdit.Value;
                        tempMin = (int)Y2AxisMaxSpinEdit.Value;
                    }
                    else
                    {
                        tempMin = (int)Y2AxisMinSpinEdit.Value;
                        tempMax = (int)Y2AxisMaxSpinEdit.Value;
                    }

                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[0].WholeRange.SetMinMaxValues(tempMin, tempMax);

                }

                // Y3 drives SecondaryAxesY[1] under the same rule.
                if ((Y3AxisMinSpinEdit.Value == Y3AxisMaxSpinEdit.Value) && (Y3AxisMinSpinEdit.Value == 0))
                {

                }
                else
                {
                    if (Y3AxisMinSpinEdit.Value > Y3AxisMaxSpinEdit.Value)
                    {
                        tempMax = (int)Y3AxisMinSpinEdit.Value;
                        tempMin = (int)Y3AxisMaxSpinEdit.Value;
                    }
                    else
                    {
                        tempMin = (int)Y3AxisMinSpinEdit.Value;
                        tempMax = (int)Y3AxisMaxSpinEdit.Value;
                    }

                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[1].WholeRange.SetMinMaxValues(tempMin, tempMax);

                }

                // Y4 drives SecondaryAxesY[2] under the same rule.
                if ((Y4AxisMinSpinEdit.Value == Y4AxisMaxSpinEdit.Value) && (Y4AxisMinSpinEdit.Value == 0))
                {

                }
                else
                {
                    if (Y4AxisMinSpinEdit.Value > Y4AxisMaxSpinEdit.Value)
                    {
                        tempMax = (int)Y4AxisMinSpinEdit.Value;
                        tempMin = (int)Y4AxisMaxSpinEdit.Value;
                    }
                    else
                    {
                        tempMin = (int)Y4AxisMinSpinEdit.Value;
                        tempMax = (int)Y4AxisMaxSpinEdit.Value;
                    }

                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[2].WholeRange.SetMinMaxValues(tempMin, tempMax);

                }

            }
            else    //自动坐标
            {
                ((XYDiagram)chartControl_graph.Diagram).AxisX.WholeRange.Auto = false;
                ((XYDiagram)chartControl_graph.Diagram).AxisX.WholeRange.Auto = true;
                ((XYDiagram)chartControl_graph.Diagram).AxisX.VisualRange.SideMarginsValue = 0;

                ((XYDiagram)chartControl_graph.Diagram).AxisY.WholeRange.Auto = false;
                ((XYDiagram)chartControl_graph.Diagram).AxisY.WholeRange.Auto = true;
                ((XYDiagram)chartControl_graph.Diagram).AxisY.VisualRange.SideMarginsValue = 0;


                // X and primary Y are reset above without a condition. Writing false then true
                // makes Auto change value even if it was already automatic, and SideMarginsValue 0
                // drops the margins beyond the data. A secondary axis is reset only while its
                // channel checkbox is checked, so an unchecked channel keeps any fixed range it
                // had.
                if (checkEdit_CH2.Checked == true)
                {
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[0].WholeRange.Auto = false;
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[0].WholeRange.Auto = true;
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[0].VisualRange.SideMarginsValue = 0;
                }

                // SecondaryAxesY[1] follows checkEdit_CH3.
                if (checkEdit_CH3.Checked == true)
                {
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[1].WholeRange.Auto = false;
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[1].WholeRange.Auto = true;
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[1].VisualRange.SideMarginsValue = 0;
                }

                // SecondaryAxesY[2] follows checkEdit_CH4.
                if (checkEdit_CH4.Checked == true)
                {
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[2].WholeRange.Auto = false;
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[2].WholeRange.Auto = true;
                    ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY[2].VisualRange.SideMarginsValue = 0;
                }





            }
        }

        //保存波形数据
        private void Btn_SavePicData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Writes rows in the order the loader reads them by index. Row 0 is the tag and time,
            // 1 is DriverModel, 2 is the settings title, 3 holds the settings and 4 is the values
            // title. Each channel then takes a CHn: row, a selector-text row and a data row: rows
            // 5 to 7, 8 to 10, 11 to 13 and 14 to 16. Adding or removing a row here shifts every
            // index the loader uses.
            string filePath;
            // Dashes and an underscore stand in for colons and spaces because colons are not
            // allowed in Windows file names. The same string goes into row 0.
            String fileTime = (DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss"));
            //数据存储为文件
            System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog();
            // Timestamp and DriverModel are joined with no separator before the -GraphData suffix.
            sfd.FileName = fileTime+ DriverModel+ "-GraphData";
            sfd.Filter = "files(*.GraphData)|*.GraphData";
            sfd.RestoreDirectory = true;
            // Cancelling the dialog creates no file.
            if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filePath = sfd.FileName;

                try
                {
                    //存储为文件
                    // Both are closed when the block is left, an exception included.
                    using FileStream fs = new FileStream(filePath, FileMode.Create);

                    using StreamWriter sw = new StreamWriter(fs, Encoding.Default);


                    //传感器型号信息行
                    // The loader never reads rows 0 and 1, but they keep the row numbering it
                    // relies on.
                    sw.WriteLine("BriteRaV1.00" + "," + fileTime);
                    // Row 1. The loader skips it, so loading a file does not restore the model
                    // from it.
                    sw.WriteLine(DriverModel);

                    // 保存级数间隔、变频触发方式、变频触发方式、变频触发时间、变频触发电平、变频触发源、采样优化方式信息。
                    string GraphDataSettingTitle = "通道设置";
                    string WaveDataTitle = "数值";

                    // Only the two title rows depend on the language, and any languageFlags value
                    // other than "0" or "1" keeps the Chinese defaults set above. The loader
                    // ignores title rows, so a file saved in one language loads under the other.
                    if (languageFlags == "0")   //中文
                    {
                        GraphDataSettingTitle = "通道设置";
                        WaveDataTitle = "数值";
                    }
                    else if (languageFlags == "1")  //英语
                    {
                        GraphDataSettingTitle = "Channel Settings";
                        WaveDataTitle = "Value";
                    }


                    // The seven fields are comma-joined into row 3 in this order: interval, mode
                    // type, trigger type, time, level, channel, sampling mode. The loader maps
                    // them back by that same position.
                    string PicInterval = comboBoxEdit_PicInterval.Text;//级数间隔
                    string ModeType = comboBoxEdit_triggerModeType.Text;//触发方式
                    string TriggerType = comboBoxEdit_triggerType.Text;//触发方式
                    string Time = spinEdit_triggerTime.Text;//触发时间
                    string Level = spinEdit_triggerLevel.Text;//触发电平
                    string Channel = comboBoxEdit_triggerChannel.Text;//触发源
                    // EditValue is converted with ToString, so a null value throws here. The catch
                    // below then shows the message after the file has already been created.
                    string SamplingMode = barEditItem_SamplingMode.EditValue.ToString();//采样优化方式 

                    string GraphDataSetting = PicInterval + "," + ModeType + "," + TriggerType + "," + Time + "," +
                                              Level + "," + Channel + "," + SamplingMode;



                    sw.WriteLine(GraphDataSettingTitle);
                    // Row 3, the only row the loader checks for a field count.
                    sw.WriteLine(GraphDataSetting);


                    sw.WriteLine(WaveDataTitle);

                    //CH1数据
                    sw.WriteLine("CH1:");
                    // Row 6. The loader restores comboBoxEdit_CH1 from the first comma-separated
                    // field of this line.
                    sw.WriteLine(comboBoxEdit_CH1.Text);
                    // Row 7. Each point's values are written back to back, followed by a comma, so
                    // single-value points 12, 7 and 30 give "12,7,30,". The trailing comma is why
                    // the loader stops one element short. An empty series leaves this row blank.
                    for (int i = 0; i < series1.Points.Count; i++)
                    {
                        for (int j = 0; j < series1.Points[i].Values.Length; j++)
                        {
                            sw.Write(series1.Points[i].Values[j]);//写入波的值
                        }

                        sw.Write(",");//逗号分开
                    }



                    // Ends the CH1 data row. Without it, "CH2:" would join the data row and every
                    // later row index would shift by one.
                    sw.WriteLine();
                    sw.WriteLine("CH2:");
                    sw.WriteLine(comboBoxEdit_CH2.Text);

                    // Rows 8 to 10 repeat the channel layout for series2 and comboBoxEdit_CH2.
                    for (int i = 0; i < series2.Points.Count; i++)
                    {
                        for (int j = 0; j < series2.Points[i].Values.Length; j++)
                        {
                            sw.Write(series2.Points[i].Values[j]);//写入波的值
                        }

                        sw.Write(",");//逗号分开
                    }

                    sw.WriteLine();
                    sw.WriteLine("CH3:");
                    sw.WriteLine(comboBoxEdit_CH3.Text);

                    // Rows 11 to 13 hold series3 and comboBoxEdit_CH3.
                    for (int i = 0; i < series3.Points.Count; i++)
                    {
                        for (int j = 0; j < series3.Points[i].Values.Length; j++)
                        {
                            sw.Write(series3.Points[i].Values[j]);//写入波的值
                        }

                        sw.Write(",");//逗号分开
                    }

                    sw.WriteLine();
                    sw.WriteLine("CH4:");
                    sw.WriteLine(comboBoxEdit_CH4.Text);

                    // Rows 14 to 16 hold series4 and comboBoxEdit_CH4.
                    for (int i = 0; i < series4.Points.Count; i++)
                    {
                        for (int j = 0; j < series4.Points[i].Values.Length; j++)
                        {
                            sw.Write(series4.Points[i].Values[j]);//写入波的值
                        }

                        sw.Write(",");//逗号分开
                    }


                    // Ends row 16, so the file finishes with a line break.
                    sw.WriteLine();
                    //清空缓冲区
                    sw.Flush();
                    //关闭流
                    sw.Close();
                    // The using declarations dispose both objects again when the block ends;
                    // disposing an already closed stream does nothing more.
                    fs.Close();

                }
                catch (Exception ex)
                {
                    // Any I/O or conversion exception is shown as a message box instead of leaving
                    // the click handler. The file may then be left partly written.
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }

            }

        }

        //加载波形数据
        private void Btn_LoadPicData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads a file in the save layout one line at a time. It acts only on rows 3, 6, 7, 9,
            // 10, 12, 13, 15 and 16, ignores the tag and title rows, and finally calls DrawPic.
            string path;
            //文件呈现
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

            // The pattern has no dot, so it matches names ending in GraphData, which includes the
            // .GraphData names the save dialog proposes.
            ofd.Filter = "file(*GraphData)|*GraphData";
            ofd.FilterIndex = 1;
            ofd.RestoreDirectory = true;




            try
            {
                // If the dialog is cancelled, the try block ends normally and DrawPic at the end
                // still runs with the current series.
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //再次读取
                    path = ofd.FileName;

                    // Save and load both use Encoding.Default, the machine's ANSI code page. A
                    // file read under a different code page can garble the Chinese titles and any
                    // non-ASCII selector text.
                    // Closed when the block is left: at the end, at a format error's return or at
                    // an exception.
                    using StreamReader sr2 = new StreamReader(path, Encoding.Default);

                    // Counts physical lines from 0 and must match the save layout exactly. A blank
                    // line inserted anywhere moves every later row off its expected index.
                    int rowCount = 0;//行索引

                    while (!sr2.EndOfStream)
                    {
                        //传感器型号显示行
                        string text2 = sr2.ReadLine();//获取文件内容

                        string[] strArray2;//为了存储数组
                        // Every line is trimmed and split, even rows whose index is never used.
                        strArray2 = text2.Trim().Split(',');//采用"，"逗号分割

                        // Rows 0 to 2 change nothing, so row 3 is checked before any control or
                        // series is touched. A short settings row therefore returns with the form
                        // exactly as it was.
                        if (rowCount == 3)
                        {
                            // Fewer than seven fields counts as a format error, and fields after
                            // the seventh are ignored. For a languageFlags value other than "0" or
                            // "1", no message appears but the method still returns and skips
                            // DrawPic.
                            if (strArray2.Length < 7)  //不太正确
                            {
                                if (languageFlags == "0")   //中文
                                {
                                    System.Windows.Forms.MessageBox.Show("数据格式错误");
                                }
                                else if (languageFlags == "1")  //英语
                                {
                                    System.Windows.Forms.MessageBox.Show("File format error");
                                }


                                return;
                            }


                            // Fields go back to the controls by position, in the order the save
                            // wrote them.
                            comboBoxEdit_PicInterval.Text = strArray2[0];
                            comboBoxEdit_triggerModeType.Text = strArray2[1];
                            comboBoxEdit_triggerType.Text = strArray2[2];
                            spinEdit_triggerTime.Text = strArray2[3];
                            spinEdit_triggerLevel.Text = strArray2[4];
                            comboBoxEdit_triggerChannel.Text = strArray2[5];
                            // The sampling mode is restored as the saved string.
                            barEditItem_SamplingMode.EditValue = strArray2[6];

                        }


                        // Rows 6, 9, 12 and 15 restore a channel selector from the first field of
                        // the line.
                        if (rowCount == 6)
                        {
                            if (strArray2.Length < 1)  //不太正确
                            {
                                if (languageFlags == "0")   //中文
                                {
                                    System.Windows.Forms.MessageBox.Show("文件格式错误");
                                }
                                else if (languageFlags == "1")  //英语
                                {
                                    System.Windows.Forms.MessageBox.Show("File format error");
                                }


                                return;

                            }

                            comboBoxEdit_CH1.Text = strArray2[0];
                        }


                        if (rowCount == 7)
                        {
                            // The series is emptied before refilling, so a blank data row leaves
                            // CH1 with no points.
                            series1.Points.Clear();//清空已有数据
               
                             // Stopping at Length - 1 drops the empty element made by the trailing
                             // comma: "12,7,30," splits into four elements and adds three points.
                             // The file holds no arguments, so each point gets its index in the
                             // row as its argument. A value that int.Parse rejects throws into the
                             // catch below, leaving only the points added before it.
                             for (int j = 0; j < strArray2.Length - 1; j++)
                            {
                                series1.Points.Add(new SeriesPoint(j, new double[] { int.Parse(strArray2[j]) }));
                            }
                        }

                        // A format error returned here leaves CH1, already loaded from rows 6 and
                        // 7, with its new points.
                        if (rowCount == 9)
                        {
                            if (strArray2.Length < 1)  //不太正确
                            {
                                if (languageFlags == "0")   //中文
                                {
                                    System.Windows.Forms.MessageBox.Show("文件格式错误");
                                }
                                else if (languageFlags == "1")  //英语
                                {
                                    System.Windows.Forms.MessageBox.Show("File format error");
                                }


                                return;

                            }

                            comboBoxEdit_CH2.Text = strArray2[0];
                        }

                        if (rowCount == 10)
                        {
                            // series2 is refilled under the same trailing-comma rule as row 7.
                            series2.Points.Clear();//清空已有数据

                            for (int j = 0; j < strArray2.Length - 1; j++)
                            {
                                series2.Points.Add(new SeriesPoint(j, new double[] { int.Parse(strArray2[j]) }));
                            }
                        }


                        // Row 12 holds the CH3 selector text; returning here keeps CH1 and CH2 as
                        // loaded.
                        if (rowCount == 12)
                        {
                            if (strArray2.Length < 1)  //不太正确
                            {
                                if (languageFlags == "0")   //中文
                                {
                                    System.Windows.Forms.MessageBox.Show("文件格式错误");
                                }
                                else if (languageFlags == "1")  //英语
                                {
                                    System.Windows.Forms.MessageBox.Show("File format error");
                                }


                                return;

                            }

                            comboBoxEdit_CH3.Text = strArray2[0];
                        }

                        if (rowCount == 13)
                        {
                            // series3 is refilled under the same rule.
                            series3.Points.Clear();//清空已有数据

                            for (int j = 0; j < strArray2.Length - 1; j++)
                            {
                                series3.Points.Add(new SeriesPoint(j, new double[] { int.Parse(strArray2[j]) }));
                            }
                        }

                        // Row 15 holds the CH4 selector text.
                        if (rowCount == 15)
                        {
                            if (strArray2.Length < 1)  //不太正确
                            {
                                if (languageFlags == "0")   //中文
                                {
                                    System.Windows.Forms.MessageBox.Show("文件格式错误");
                                }
                                else if (languageFlags == "1")  //英语
                                {
                                    System.Windows.Forms.MessageBox.Show("File format error");
                                }


                                return;

                            }

                            comboBoxEdit_CH4.Text = strArray2[0];
                        }

                        if (rowCount == 16)
                        {
                            // series4 is refilled from row 16, the last row the loader uses.
                            series4.Points.Clear();//清空已有数据

                            for (int j = 0; j < strArray2.Length - 1; j++)
                            {
                                series4.Points.Add(new SeriesPoint(j, new double[] { int.Parse(strArray2[j]) }));
                            }

                        }


                        // Incremented after every line, ignored ones included, so lines beyond row
                        // 16 are read and discarded.
                        rowCount++;

                    }

                    // The using declaration disposes the reader again at the end of the block,
                    // which is harmless after Close.
                    sr2.Close();

                  
                }
            }
            catch (Exception ex)
            {
                // Exceptions from opening, reading or parsing end up here. The return skips
                // DrawPic, while any series already refilled keeps its new points.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            // Runs after a successful load and after a cancelled dialog alike.
            DrawPic();//绘图
        }


        /// <summary>
        /// Shows or hides the ProjectWindow dock panel to match the toolbar check item.
        /// </summary>
        private void barCheckItem_ShowProjectWindow_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_ShowProjectWindow.Checked)
                ProjectWindow.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            else
                ProjectWindow.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

        }

        /// <summary>
        /// Checks or unchecks every node of treeList1 to match the toolbar check item.
        /// </summary>
        private void barCheckItem_SelectAllParameter_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barCheckItem_SelectAllParameter.Checked == true)
            {
                treeList1.CheckAll();
            }
            else
            {
                treeList1.UncheckAll();
            }
        }

        private void barButtonItem_parameterConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // A new ParameterConfig is created on every click and replaces paConfig. ShowDialog
            // blocks until the dialog is closed, and the closed form is then disposed.
            paConfig = new ParameterConfig();
            paConfig.ShowDialog();
            paConfig.Dispose();

        }

        private void navBarControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes every root node of treeList1 visible again after a group filter has hidden some.
        /// Only the top-level Nodes collection is walked; child nodes are not set directly.
        /// </summary>
        private void navBarItem_selectAll_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                // FindNodeByID with a root's own Id returns that same root, so this loop collapses
                // each root in turn.
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            // Called from this UI event handler, Invoke runs the delegate at once on the same
            // thread, after every root has been collapsed.
            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    treeList1.Nodes[i].Visible = true; //设置所有可见
                }


            }));
        }

        /// <summary>
        /// Shows only root nodes whose PaNumber text has "00" at character positions 1 and 2, and
        /// hides the rest. For a PaNumber such as "P0012", Substring(1, 2) gives "00". A value
        /// shorter than three characters, or a null cell, throws.
        /// </summary>
        private void navBarItem_selectP00_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "00")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }

                // Clears barCheckItem_selectP00 after filtering; the other group filters leave it
                // unchanged.
                barCheckItem_selectP00.Checked = false; //未全选
            }));
        }

        /// <summary>
        /// Same filter for group "01". The Visible assignments are absolute, so moving from one
        /// group to another needs no reset in between.
        /// </summary>
        private void navBarItem_selectP01_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "01")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Same filter for group "02"; like every filter, it first collapses all roots as the
        /// select-all handler does.
        /// </summary>
        private void navBarItem_selectP02_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "02")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "03". The match is an exact, case-sensitive string comparison, so a code
        /// written "0a" would not match the "0A" handler either.
        /// </summary>
        private void navBarItem_selectP03_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "03")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "04". Nodes whose code matches no handler stay hidden until select-all is
        /// used.
        /// </summary>
        private void navBarItem_selectP04_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "04")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "05". Only the two characters after the first are compared, so anything after
        /// them does not affect the match.
        /// </summary>
        private void navBarItem_selectP05_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "05")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "06". Every filter looks up the column by the name "PaNumber" on each pass,
        /// so they all depend on a column with exactly that name.
        /// </summary>
        private void navBarItem_selectP06_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "06")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "07".
        /// </summary>
        private void navBarItem_selectP07_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "07")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "08".
        /// </summary>
        private void navBarItem_selectP08_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "08")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "09". The codes are compared as text, not as numbers, which lets the next
        /// handler use "0A".
        /// </summary>
        private void navBarItem_selectP09_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "09")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "0A".
        /// </summary>
        private void navBarItem_selectP0A_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0A")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "0C".
        /// </summary>
        private void navBarItem_selectP0C_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0C")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "0D".
        /// </summary>
        private void navBarItem_selectP0D_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0D")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "0E".
        /// </summary>
        private void navBarItem_selectP0E_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "0E")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "11", which differs from "01" only in the first compared character.
        /// </summary>
        private void navBarItem_selectP11_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "11")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }

        /// <summary>
        /// Filter for "12", the last group handled here.
        /// </summary>
        private void navBarItem_selectP12_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            for (int i = 0; i < treeList1.Nodes.Count; i++)
            {
                treeList1.Nodes.TreeList.FindNodeByID(treeList1.Nodes[i].Id).Expanded = false; //先收缩了，如果不收缩PartI参数特别多的话，visible属性不管用
            }

            this.Invoke(new EventHandler(delegate
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (treeList1.GetRowCellValue(treeList1.Nodes[i], treeList1.Columns["PaNumber"]).ToString().Substring(1, 2) == "12")
                    {
                        treeList1.Nodes[i].Visible = true; //设置可见
                    }
                    else
                        treeList1.Nodes[i].Visible = false; //隐藏
                }
            }));
        }
    }

}
