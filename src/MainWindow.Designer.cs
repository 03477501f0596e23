namespace BriteRa
{
    public partial class MainWindow
    {
		#region 窗体变量定义
        #region DevExpress组件定义
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_1;
        private DevExpress.XtraEditors.SimpleButton Btn_UploadIO;
        private DevExpress.XtraEditors.SimpleButton Btn_SetIO;
        #endregion
		
        #region Windows控件定义
        private System.Windows.Forms.DataGridView dataGridView_monitor3;
        #endregion

        #region 数据变量定义
        /// <summary>IO电平</summary>
        public static System.Collections.ArrayList IOLevelStrArray;
        #endregion

        /// <summary>按钮变量定义 按键硬件监视</summary>
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor10;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor9;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor8;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor7;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor6;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor5;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor4;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor3;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor2;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor1;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor20;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor19;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor18;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor17;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor16;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor15;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor14;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor13;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor12;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor11;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor20;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor19;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor18;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor17;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor16;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor15;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor14;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor13;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor12;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor11;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor30;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor29;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor28;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor26;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor25;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor24;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor23;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor22;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor21;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor30;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor29;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor28;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor27;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor26;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor25;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor24;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor23;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor22;
        private DevExpress.XtraEditors.SimpleButton Btn_ONMonitor21;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor10;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor9;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor8;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor7;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor6;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor5;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor4;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor3;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor2;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor1;
        private DevExpress.XtraEditors.SimpleButton Btn_OFFMonitor27;
        #endregion

        /// <summary>刷新IO参数下载数据显示</summary>
        private void RefreshIOParameter(object sender, System.EventArgs e)
        {
            this.Invoke(new System.EventHandler(delegate (object a, System.EventArgs n)
            {
                if (FN_Function.IOParameterResult.Count > 24)
                {
                    int channel;
                    #region 显示数据
                    ///==================XXIM DI电平配置正-负=====================================
                    #region DI1-12
                    channel = int.Parse(FN_Function.IOParameterResult[0].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 1);
                    channel = int.Parse(FN_Function.IOParameterResult[2].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 2);
                    channel = int.Parse(FN_Function.IOParameterResult[4].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 3);
                    channel = int.Parse(FN_Function.IOParameterResult[6].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 4);
                    channel = int.Parse(FN_Function.IOParameterResult[8].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 5);
                    channel = int.Parse(FN_Function.IOParameterResult[10].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 6);
                    channel = int.Parse(FN_Function.IOParameterResult[12].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 7);
                    channel = int.Parse(FN_Function.IOParameterResult[14].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 8);
                    channel = int.Parse(FN_Function.IOParameterResult[16].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 9);
                    channel = int.Parse(FN_Function.IOParameterResult[18].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 10);
                    channel = int.Parse(FN_Function.IOParameterResult[20].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 11);
                    channel = int.Parse(FN_Function.IOParameterResult[22].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(channel, 12); 
                    #endregion
                    ///===============DI1-DI12 电平=========================
                    #region DI1-DI12 电平
                    comboBoxEdit_DILevel_1.SelectedIndex = (FN_Function.IOParameterResult[1].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    comboBoxEdit_DILevel_2.SelectedIndex = (FN_Function.IOParameterResult[3].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    comboBoxEdit_DILevel_3.SelectedIndex = (FN_Function.IOParameterResult[5].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    comboBoxEdit_DILevel_4.SelectedIndex = (FN_Function.IOParameterResult[7].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    comboBoxEdit_DILevel_5.SelectedIndex = (FN_Function.IOParameterResult[9].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    comboBoxEdit_DILevel_6.SelectedIndex = (FN_Function.IOParameterResult[11].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    comboBoxEdit_DILevel_7.SelectedIndex = (FN_Function.IOParameterResult[13].ToString().Substring(3, 1) == "0" ? 1 : 0);
                    #endregion
                    ///===============DO1-DO5 电平==========================
                    #region DO1-DO5 电平
                    comboBoxEdit_DOLevel_1.SelectedIndex = (FN_Function.IOParameterResult[15].ToString().Substring(3, 1) == "0" ? 0 : 1);
                    comboBoxEdit_DOLevel_2.SelectedIndex = (FN_Function.IOParameterResult[17].ToString().Substring(3, 1) == "0" ? 0 : 1);
                    comboBoxEdit_DOLevel_3.SelectedIndex = (FN_Function.IOParameterResult[19].ToString().Substring(3, 1) == "0" ? 0 : 1);
                    comboBoxEdit_DOLevel_4.SelectedIndex = (FN_Function.IOParameterResult[21].ToString().Substring(3, 1) == "0" ? 0 : 1);
                    comboBoxEdit_DOLevel_5.SelectedIndex = (FN_Function.IOParameterResult[23].ToString().Substring(3, 1) == "0" ? 0 : 1);
                    #endregion

				    // IO 电平设置
                    IOLevelStrArray.Clear();
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[1].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[3].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[5].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[7].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[9].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[11].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[13].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[15].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[17].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[19].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[21].ToString());
                    IOLevelStrArray.Add(FN_Function.IOParameterResult[23].ToString());
                    
				    ///--------------DI/DO的状态-------------------------------
                    string strIOState = FN_Function.IOParameterResult[24].ToString();    //小端协议 返回工控机软件
                    for (int i = 0; i < 16; i++)
                    {
                        dataGridView_monitor3[1, i].Value = strIOState.Substring(31 - i, 1);        //显示IO状态
                        switch (i)
                        {
                            case 0:
                                break;
                            case 1: ///*I1
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor1.Visible = true;
                                    Btn_ONMonitor1.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor1.Visible = false;
                                    Btn_ONMonitor1.Visible = true;
                                }
                                break;
                            case 2: ///*I2
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor2.Visible = true;
                                    Btn_ONMonitor2.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor2.Visible = false;
                                    Btn_ONMonitor2.Visible = true;
                                }
                                break;
                            case 3: ///*I3
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor3.Visible = true;
                                    Btn_ONMonitor3.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor3.Visible = false;
                                    Btn_ONMonitor3.Visible = true;
                                }
                                break;
                            case 4: ///*I4
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor4.Visible = true;
                                    Btn_ONMonitor4.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor4.Visible = false;
                                    Btn_ONMonitor4.Visible = true;
                                }
                                break;
                            case 5: ///*I5
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor5.Visible = true;
                                    Btn_ONMonitor5.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor5.Visible = false;
                                    Btn_ONMonitor5.Visible = true;
                                }
                                break;
                            case 6:  ///*I6
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor6.Visible = true;
                                    Btn_ONMonitor6.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor6.Visible = false;
                                    Btn_ONMonitor6.Visible = true;
                                }
                                break;
                            case 7:  ///*I7
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor7.Visible = true;
                                    Btn_ONMonitor7.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor7.Visible = false;
                                    Btn_ONMonitor7.Visible = true;
                                }
                                break;
                            case 8: ///*I8
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor8.Visible = true;
                                    Btn_ONMonitor8.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor8.Visible = false;
                                    Btn_ONMonitor8.Visible = true;
                                }
                                break;
                            case 9: ///*I9
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor9.Visible = true;
                                    Btn_ONMonitor9.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor9.Visible = false;
                                    Btn_ONMonitor9.Visible = true;
                                }
                                break;
                            case 10:    //*I10
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor10.Visible = true;
                                    Btn_ONMonitor10.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor10.Visible = false;
                                    Btn_ONMonitor10.Visible = true;
                                }
                                break;
                            case 11:    //*I11
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor11.Visible = true;
                                    Btn_ONMonitor11.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor11.Visible = false;
                                    Btn_ONMonitor11.Visible = true;
                                }
                                break;
                            case 12:    //*I12
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor12.Visible = true;
                                    Btn_ONMonitor12.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor12.Visible = false;
                                    Btn_ONMonitor12.Visible = true;
                                }
                                break;
                            case 13:    
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor13.Visible = true;
                                    Btn_ONMonitor13.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor13.Visible = false;
                                    Btn_ONMonitor13.Visible = true;
                                }
                                break;
                            case 14:
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor14.Visible = true;
                                    Btn_ONMonitor14.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor14.Visible = false;
                                    Btn_ONMonitor14.Visible = true;
                                }
                                break;
                            case 15:  
                                if (strIOState.Substring(31 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor15.Visible = true;
                                    Btn_ONMonitor15.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor15.Visible = false;
                                    Btn_ONMonitor15.Visible = true;
                                }
                                break;


                        }
                    }

                    for (int i = 0; i < 16; i++)
                    {
                        dataGridView_monitor3[4, i].Value = strIOState.Substring(15 - i, 1);        //显示ITC IO状态
                        switch (i)
						{
                            case 0:
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor16.Visible = true;
                                    Btn_ONMonitor16.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor16.Visible = false;
                                    Btn_ONMonitor16.Visible = true;
                                }
                                break;
                            case 1: ///*I1
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor17.Visible = true;
                                    Btn_ONMonitor17.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor17.Visible = false;
                                    Btn_ONMonitor17.Visible = true;
                                }
                                break;
                            case 2: ///*I2
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor18.Visible = true;
                                    Btn_ONMonitor18.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor18.Visible = false;
                                    Btn_ONMonitor18.Visible = true;
                                }
                                break;
                            case 3: ///*I3
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor19.Visible = true;
                                    Btn_ONMonitor19.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor19.Visible = false;
                                    Btn_ONMonitor19.Visible = true;
                                }
                                break;
                            case 4: ///*I4
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor20.Visible = true;
                                    Btn_ONMonitor20.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor20.Visible = false;
                                    Btn_ONMonitor20.Visible = true;
                                }
                                break;
                            case 5: ///*I5
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor21.Visible = true;
                                    Btn_ONMonitor21.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor21.Visible = false;
                                    Btn_ONMonitor21.Visible = true;
                                }
                                break;
                            case 6:  ///*I6
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor22.Visible = true;
                                    Btn_ONMonitor22.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor22.Visible = false;
                                    Btn_ONMonitor22.Visible = true;
                                }
                                break;
                            case 7:  ///*I7
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor23.Visible = true;
                                    Btn_ONMonitor23.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor23.Visible = false;
                                    Btn_ONMonitor23.Visible = true;
                                }
                                break;
                            case 8: ///*I8
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor24.Visible = true;
                                    Btn_ONMonitor24.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor24.Visible = false;
                                    Btn_ONMonitor24.Visible = true;
                                }
                                break;
                            case 9: ///*I9
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor25.Visible = true;
                                    Btn_ONMonitor25.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor25.Visible = false;
                                    Btn_ONMonitor25.Visible = true;
                                }
                                break;
                            case 10:    //*I10
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor26.Visible = true;
                                    Btn_ONMonitor26.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor26.Visible = false;
                                    Btn_ONMonitor26.Visible = true;
                                }
                                break;
                            case 11:    //*I11
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor27.Visible = true;
                                    Btn_ONMonitor27.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor27.Visible = false;
                                    Btn_ONMonitor27.Visible = true;
                                }
                                break;
                            case 12:    //*I12
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor28.Visible = true;
                                    Btn_ONMonitor28.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor28.Visible = false;
                                    Btn_ONMonitor28.Visible = true;
                                }
                                break;
                            case 13:    
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor29.Visible = true;
                                    Btn_ONMonitor29.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor29.Visible = false;
                                    Btn_ONMonitor29.Visible = true;
                                }
                                break;
                            case 14:
                                if (strIOState.Substring(15 - i, 1) == "1")
                                {
                                    Btn_OFFMonitor30.Visible = true;
                                    Btn_ONMonitor30.Visible = false;
                                }
                                else
                                {
                                    Btn_OFFMonitor30.Visible = false;
                                    Btn_ONMonitor30.Visible = true;
                                }
                                break;
                               
                            
                        }
                    }
                    #endregion
                }
                Btn_UploadIO.Enabled = true;
            }));
        }
        
        /// <summary>恢复IO参数按钮</summary>
        private void RefreshIOWriteBtn(object sender, System.EventArgs e)
        {
            Btn_SetIO.Enabled = true;
        }
    }
}
