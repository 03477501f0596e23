/*
 * Sets up and runs a four-channel sampling chart on the main window. PictureComboBoxInit fills the
 * four channel lists. The start button locks the sampling controls and converts the selections
 * into hex code strings through getChannelInit, then resets the queues and the X counter and runs
 * SamplingStart.StartSampling on a new thread. RefreshtimeTick appends the parsed values from
 * StaticPicture's four lists to series1–series4, and UpdateChart then trims old points and
 * rescales each Y axis. The CheckedChanged handlers add or remove a series and its axis, and the
 * CH2–CH4 series are bound to secondary Y axes.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;


namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 图形通道选择下拉列表
        /// </summary>
        private void PictureComboBoxInit()
        {
            // The number before the colon is the code sent for the channel, not the list position.
            // After "30" the numbering jumps to "54", so the last two items sit at index 31 and 32
            // but carry codes 54 and 55.
            string[] channelItems =
            {
                "0:空",
                "1:实际电机转速rpm",
                "2:速度指令rpm",
                "3:内部转矩指令0.1%",
                "4:输入信号DI监视L",
                "5:输入信号DI监视H",
                "6:输出信号DO监视L",
                "7:输出信号DO监视H",
                "8:绝对位置计数器L",
                "9:绝对位置计数器H",
                "10:机械角度",
                "11:电器角度°",
                "12:输入位置指令对应转速rpm",
                "13:平均负载率0.1%",
                "14:输入脉冲计数器L",
                "15:输入脉冲计数器H",
                "16:编码器位置偏差计数器L",
                "17:编码器位置偏差计数器H",
                "18:反馈脉冲计数器L",
                "19:反馈脉冲计数器H",
                "20:总上电时间L(s)",
                "21:总上电时间H(s)",
                "22:Ai1采样电压值0.001V",
                "23:Ai2采样电压值0.001V",
                "24:OB_23",
                "25:相电流有效值0.01A",
                "26:功率负载率0.1%",
                "27:母线电压",
                "28:模块温度°",
                "29:串口编码器CRC错误数",
                "30:串口编码器掉线错误数",
                "54:随动偏差计数器L",
                "55:随动偏差计数器H"
            };

            //各通道依次填充列表，默认选中第1~4项
            ComboBoxEdit[] channelBoxes = { comboBoxEdit_CH1, comboBoxEdit_CH2, comboBoxEdit_CH3, comboBoxEdit_CH4 };
            // Each box gets its own full copy of the list. Because the default is chosen by index,
            // CH1 starts on index 1, CH2 on 2, CH3 on 3 and CH4 on 4, that is "1:实际电机转速rpm" to
            // "4:输入信号DI监视L".
            for (int i = 0; i < channelBoxes.Length; i++)
            {
                foreach (string item in channelItems)
                {
                    channelBoxes[i].Properties.Items.Add(item);
                }
                channelBoxes[i].SelectedIndex = i + 1;
            }
        }

        /// <summary>
        /// 获取采样模式和采样通道初始化
        /// </summary>
        private void getChannelInit()
        {
            //第一通道
            if (comboBoxEdit_CH1.SelectedIndex != 0)
            {
                // The number before the colon becomes a two-digit upper-case hex code: "12:..."
                // gives "0000000c", then "C", then "0C", and "54:随动偏差计数器L" is sent as "36".
                Channel_CH1Str = int.Parse(comboBoxEdit_CH1.Text.Split(':')[0]).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
            }
            else
            {
                // Index 0 is "0:空", the empty channel, which is sent as "00". This branch also
                // keeps the conversion from trimming "00000000" to an empty string.
                Channel_CH1Str = "00";
            }
            //第二通道
            if (comboBoxEdit_CH2.SelectedIndex != 0)
            {
                // Same conversion as CH1. Every code in the list is at most 55 (hex 37), so the
                // result is always two characters.
                Channel_CH2Str = int.Parse(comboBoxEdit_CH2.Text.Split(':')[0]).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
            }
            else
            {
                Channel_CH2Str = "00";
            }
            //第三通道
            if (comboBoxEdit_CH3.SelectedIndex != 0)
            {
                // Same conversion as CH1, applied to the third channel's selected text.
                Channel_CH3Str = int.Parse(comboBoxEdit_CH3.Text.Split(':')[0]).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
            }
            else
            {
                Channel_CH3Str = "00";
            }
            //第四通道
            if (comboBoxEdit_CH4.SelectedIndex != 0)
            {
                // Same conversion as CH1, applied to the fourth channel's selected text.
                Channel_CH4Str = int.Parse(comboBoxEdit_CH4.Text.Split(':')[0]).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
            }
            else
            {
                Channel_CH4Str = "00";
            }
            //采样模式
            if (barEditItem_SamplingMode.EditValue.ToString() == "扫描模式")
            {
                // Each of the three named modes maps to a four-digit code, 0000, 0001 or 0002. Any
                // other text in the editor falls back to the scan-mode code "0000".
                Channel_ModeStr = "0000";
            }
            else if (barEditItem_SamplingMode.EditValue.ToString() == "单次触发")
            {
                Channel_ModeStr = "0001";
            }
            else if (barEditItem_SamplingMode.EditValue.ToString() == "多次触发")
            {
                Channel_ModeStr = "0002";
            }
            else
            {
                Channel_ModeStr = "0000";
            }

            //采样时间间隔
            if (comboBoxEdit_PicInterval.SelectedIndex != 0)
            {
                // Here the list position itself is encoded, not the item text. For example, index
                // 3 gives "03" and index 16 gives "10".
                Channel_TimeStr = comboBoxEdit_PicInterval.SelectedIndex.ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
            }
            else
            {
                Channel_TimeStr = "00";
            }
        }
        /// <summary>
        /// 开始采样
        /// </summary>
        private void barButtonItem_StartSampling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // When isOpen is false the click returns at once, leaving every control enabled and
            // starting no thread.
            if (!isOpen)
                return;
            //初始化控件属性值
            barEditItem_SamplingMode.Enabled = false;//不使能采样模式下拉列表
            checkEdit_CH1.Enabled = false;//不使能通道1
            checkEdit_CH2.Enabled = false;//不使能通道2
            checkEdit_CH3.Enabled = false;//不使能通道3
            checkEdit_CH4.Enabled = false;//不使能通道4
            FixedCheckEdit.Enabled = false;//不使能图形固定开关
            // Runs before the sampling thread is created, so the Channel_* and mode strings
            // already hold the current selections when StartSampling begins.
            getChannelInit();//获取采样模式和采样通道初始化

            //界面
            barButtonItem_StartSampling.Enabled = false;//点击采样后关闭采样按钮防止多次点击
            ribbonControl_MainMenu.Enabled = false;//点击采样后关闭左上菜单防止修改参数后采样不自动加载进去
            Btn_SavePicData.Enabled = false;
            Btn_LoadPicData.Enabled = false;

            //静态图形数据初始化
            StaticPicQueue = new ConcurrentQueue<string>();
            // New queues replace any data left from an earlier run, so old samples are not drawn
            // in the new trace.
            ReceivedDataQueue = new ConcurrentQueue<string>();
            // XAxisValue is reset so that RefreshtimeTick counts the X position of the new trace
            // from zero.
            StaticPicture.staticPic = true;
            XAxisValue = 0;

            //打开采样开关
            threadSamplingStart = new Thread(new ThreadStart(SamplingStart.StartSampling));
            // The handler returns as soon as the thread starts. The controls disabled above are
            // not re-enabled anywhere in this method.
            threadSamplingStart.Start();
        }

        /// <summary>
        /// Called after each batch of points. It bumps DataRowIndex, caps the series near 3000
        /// points, and then fits each Y axis to its own series.
        /// </summary>
        private void UpdateChart()
        {
            DataRowIndex++;

            // Only a checked channel can trigger trimming, but the trim itself applies to every
            // series currently in the chart. Unchecked series are removed from the chart by their
            // CheckedChanged handlers, so they are not trimmed.
            if(checkEdit_CH1.Checked == true)
            {
                if (chartControl_graph.Series["series1"].Points.Count >= 3000)
                {
                    // When one checked channel reaches 3000 points, every series with eight points
                    // or more is trimmed, so the channels stay aligned on X.
                    for (int i = 0; i < chartControl_graph.Series.Count; i++)
                        if (chartControl_graph.Series[i].Points.Count >= 8)
                        {
                            // Each RemoveAt(0) shifts the later points down, so these eight calls
                            // drop the eight oldest points.
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                        }
                }
            }
            // Same trim as CH1. The series2 field is the same object the CH2 handler added to the
            // chart, so its count matches the chart's copy.
            if (checkEdit_CH2.Checked == true)
            {
                if (series2.Points.Count >= 3000)
                {
                    for (int i = 0; i < chartControl_graph.Series.Count; i++)
                        if (chartControl_graph.Series[i].Points.Count >= 8)
                        {
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                        }
                }
            }
            // Same trim as CH1, triggered by series3.
            if (checkEdit_CH3.Checked == true)
            {
                if (chartControl_graph.Series["series3"].Points.Count >= 3000)
                {
                    for (int i = 0; i < chartControl_graph.Series.Count; i++)
                        if (chartControl_graph.Series[i].Points.Count >= 8)
                        {
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                        }
                }
            }
            // Same trim as CH1, triggered by series4.
            if (checkEdit_CH4.Checked == true)
            {
                if (chartControl_graph.Series["series4"].Points.Count >= 3000)
                {
                    for (int i = 0; i < chartControl_graph.Series.Count; i++)
                        if (chartControl_graph.Series[i].Points.Count >= 8)
                        {
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                            chartControl_graph.Series[i].Points.RemoveAt(0);
                        }
                }
            }

            //根据各曲线数据设置Y轴坐标的范围
            for (int i = 0; i < chartControl_graph.Series.Count; i++)
            {
                // Each series sets the range of its own axis: series1 the primary Y axis, series2 to
                // series4 the secondary axes, whichever channels are checked.
                if (chartControl_graph.Series[i].Points.Count > 0)
                {
                    // Determine the minimum and maximum value 
                    // in the series.
                    double curMinimum = chartControl_graph.Series[i].Points[0].Values[0];
                    // Min and max start from the first point and are widened by a linear scan. For
                    // example, values -5, 40 and 120 give an axis range of -15 to 130. A flat
                    // series of 7s gives -3 to 17.
                    double curMaximum = chartControl_graph.Series[i].Points[0].Values[0];
                    for (int j = 1; j < chartControl_graph.Series[i].Points.Count; j++)
                    {
                        double pointValue = chartControl_graph.Series[i].Points[j].Values[0];
                        if (pointValue < curMinimum) curMinimum = pointValue;
                        if (pointValue > curMaximum) curMaximum = pointValue;
                    }
                    //把此值赋予对象的范围实体

                    // Modify the diagram's scale settings.
                    XYDiagram diagram = chartControl_graph.Diagram as XYDiagram;
                    // Only this null test uses diagram. The primary-axis case writes through the
                    // xydiagram field instead.
                    if (diagram != null)
                    {
                        // A series that is not one of the four fields gives IndexOf -1. Adding 1
                        // makes that 0, which matches no case, so such a series leaves all the
                        // axes unchanged.
                        switch (Array.IndexOf(new[] { series1, series2, series3, series4 }, chartControl_graph.Series[i]) + 1)
                        {
                            case 1:
                                xydiagram.AxisY.WholeRange.MinValue = curMinimum - 10;
                                xydiagram.AxisY.WholeRange.MaxValue = curMaximum + 10;
                                break;
                            case 2:
                                myAxisY2.WholeRange.MinValue = curMinimum - 10;
                                myAxisY2.WholeRange.MaxValue = curMaximum + 10; 
                                break;
                            case 3:
                                myAxisY3.WholeRange.MinValue = curMinimum - 10;
                                myAxisY3.WholeRange.MaxValue = curMaximum + 10;
                                break;
                            case 4:
                                myAxisY4.WholeRange.MinValue = curMinimum - 10;
                                myAxisY4.WholeRange.MaxValue = curMaximum + 10;
                                break;

                        }

                    }
                }
            }
        }


        /// <summary>
        /// Appends one point per series for each sample index in StaticPicture.PicDataCH1, then
        /// calls UpdateChart whether or not parsing succeeded.
        /// </summary>
        private void RefreshtimeTick()
        {
            try
            {
                // The other three lists are read with CH1's index, so a shorter list throws. The
                // catch below ends the loop in that case. Points already added stay, so the series
                // can end up with different lengths.
                for (int i = 0; i < StaticPicture.PicDataCH1.Count; i++)
                {
                    XAxisValue = comboBoxEdit_PicInterval.SelectedIndex * 2 + XAxisValue;//自加数值为采样间隔时间+缓冲间隔时间
                    // The hex text is parsed as a signed 16-bit value. For example, "7FFF" gives
                    // 32767, "FFFF" gives -1 and "8000" gives -32768. With interval index 3, the X
                    // values go 6, 12, 18 and so on. With index 0, every point lands at X = 0.
                    int ch1 = Int16.Parse(StaticPicture.PicDataCH1[i], System.Globalization.NumberStyles.HexNumber);
                    series1.Points.Add(new SeriesPoint(XAxisValue, ch1));
                    int ch2 = Int16.Parse(StaticPicture.PicDataCH2[i], System.Globalization.NumberStyles.HexNumber);
                    series2.Points.Add(new SeriesPoint(XAxisValue, ch2));
                    int ch3 = Int16.Parse(StaticPicture.PicDataCH3[i], System.Globalization.NumberStyles.HexNumber);
                    series3.Points.Add(new SeriesPoint(XAxisValue, ch3));
                    int ch4 = Int16.Parse(StaticPicture.PicDataCH4[i], System.Globalization.NumberStyles.HexNumber);
                    series4.Points.Add(new SeriesPoint(XAxisValue, ch4));
                }
            }
            catch { }

            //更新图形
            UpdateChart();
        }

        /// <summary>
        /// 确定x轴标题栏
        /// </summary>
        private void checkEdit_CH1_CheckedChanged(object sender, EventArgs e)
        {
            // CH1 uses the chart's primary Y axis, so no axis is added or removed. Unchecking
            // clears series1's points and removes the series, but the primary axis keeps its title
            // and range.
            if (checkEdit_CH1.Checked)
            {
                xydiagram.AxisX.Title.Text = "时间";
                xydiagram.AxisY.Title.Text = "CH1:" + comboBoxEdit_CH1.Text;
                xydiagram.AxisY.Title.TextColor = ColorEdit_CH1.Color;
                xydiagram.AxisY.Label.TextColor = ColorEdit_CH1.Color;
                // A qualitative argument scale treats each X value as a category label rather than
                // a numeric distance.
                series1.ArgumentScaleType = ScaleType.Qualitative;
                series1.ValueScaleType = ScaleType.Numerical;
                series1.View.Color = ColorEdit_CH1.Color;
                chartControl_graph.Series.Add(series1);
            }
            else
            {
                series1.Points.Clear();
                chartControl_graph.Series.Remove(series1);
            }
        }

        /// <summary>
        /// The secondary axis must be in the diagram before series2's view is bound to it. The cast
        /// requires series2.View to be a LineSeriesView, otherwise it throws InvalidCastException.
        /// </summary>
        private void checkEdit_CH2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_CH2.Checked)
            {
                xydiagram.AxisX.Title.Text = "时间";
                //初始化y2轴
                ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Add(myAxisY2);
                // Determine the Y-axis used by the second series
                ((LineSeriesView)series2.View).AxisY = myAxisY2;

                // The axis title takes the channel text at the moment the box is checked. A later
                // change to the CH2 selection does not update it.
                myAxisY2.Title.Text = "CH2:" + comboBoxEdit_CH2.Text;
                myAxisY2.Title.TextColor = ColorEdit_CH2.Color;

                myAxisY2.Label.TextColor = ColorEdit_CH2.Color;
                series2.ArgumentScaleType = ScaleType.Qualitative;
                series2.ValueScaleType = ScaleType.Numerical;
                series2.View.Color = ColorEdit_CH2.Color;
                chartControl_graph.Series.Add(series2);
            }
            else
            {
                // On uncheck, the points are cleared and the series is removed before its axis is
                // taken out of the diagram.
                series2.Points.Clear();
                chartControl_graph.Series.Remove(series2);
                ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY2);
            }
        }

        /// <summary>
        /// Same pattern as CH2, using myAxisY3 and the CH3 colour and selection.
        /// </summary>
        private void checkEdit_CH3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_CH3.Checked)
            {
                xydiagram.AxisX.Title.Text = "时间";
                ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Add(myAxisY3);
                // Determine the Y-axis used by the third series
                ((LineSeriesView)series3.View).AxisY = myAxisY3;

                myAxisY3.Title.Text = "CH3:" + comboBoxEdit_CH3.Text;
                myAxisY3.Title.TextColor = ColorEdit_CH3.Color;

                myAxisY3.Label.TextColor = ColorEdit_CH3.Color;
                series3.ArgumentScaleType = ScaleType.Qualitative;
                series3.ValueScaleType = ScaleType.Numerical;
                series3.View.Color = ColorEdit_CH3.Color;
                chartControl_graph.Series.Add(series3);
            }
            else
            {
                // Clears and removes series3, then removes myAxisY3 from the secondary axes.
                series3.Points.Clear();
                chartControl_graph.Series.Remove(series3);
                ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY3);
            }
        }

        /// <summary>
        /// Same pattern as CH2, using myAxisY4. Unlike the other three handlers, it leaves the X
        /// axis title unchanged.
        /// </summary>
        private void checkEdit_CH4_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit_CH4.Checked)
            {
                ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Add(myAxisY4);
                // Determine the Y-axis used by the fourth series
                ((LineSeriesView)series4.View).AxisY = myAxisY4;

                myAxisY4.Title.Text = "CH4:" + comboBoxEdit_CH4.Text;
                myAxisY4.Label.TextColor = ColorEdit_CH4.Color;
                myAxisY4.Title.TextColor = ColorEdit_CH4.Color;
                series4.ArgumentScaleType = ScaleType.Qualitative;
                series4.ValueScaleType = ScaleType.Numerical;
                series4.View.Color = ColorEdit_CH4.Color;
                chartControl_graph.Series.Add(series4);
            }
            else
            {
                // Clears and removes series4, then removes myAxisY4 from the secondary axes.
                series4.Points.Clear();
                chartControl_graph.Series.Remove(series4);
                ((XYDiagram)chartControl_graph.Diagram).SecondaryAxesY.Remove(myAxisY4);
            }
        }



    }

}
