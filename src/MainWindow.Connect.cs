/*
 * Builds the main form's connection and parameter pages. The constructor picks the UI language
 * from an INI file and loads the custom group and parameter XML. It then subscribes form handlers
 * to events raised by the query, parameter, sampling, I/O and timer helpers, which report back to
 * the form. Connecting opens a SerialPort from the combo box settings, saves those settings, and
 * starts a scan thread on qh.QueryHeadStr while a progress bar tracks it. Double-clicking a found
 * drive stores its station in QueryHead.HeadStr, restores any cached parameter tree, starts the
 * alarm timer thread and arms a full upload for the next visit to the parameter page;
 * disconnecting stops the timer, closes the port and clears those caches.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.SqlServer.Server;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        //*************************************************************参数管理界面变量、函数*******************************************************

        //读取参数
        private QueryHead qh = new QueryHead();
        /// <summary>
        /// Holds the language choice under "Choose Language"/"Language Name", in a file in the
        /// program's startup folder.
        /// </summary>
        IniFile ini = new IniFile(Application.StartupPath + "\\MyConfig.INI");
        /// <summary>
        /// Holds the last serial settings under the "Serial" section. Btn_StartConnect_Click writes
        /// them only after a port opens, and InitConnectPage reads them back.
        /// </summary>
        IniFile iniPort = new IniFile(Application.StartupPath + "\\MyConfigPort.INI");
        //判断是否第一次读取
        bool firstUpload = false;
        //成功连接次数
        int hasConnectCount = 0;


        //参数修改界面变量及方法
        private string buffDataStr = null;
        private string readData = null;
        /// <summary>
        /// Its events are wired in the constructor; its upLoadParameter method runs on
        /// threadUpLoadParameter when a full upload starts.
        /// </summary>
        private Parameter parameterInterface = new Parameter();

        //监控界面变量及方法
        //读取返回值
        private int IsTure = 0;
        /// <summary>
        /// Preallocated with a capacity of 40 × 1024 = 40960 bytes, so the list only reallocates
        /// once it grows past that.
        /// </summary>
        private List<byte> StaticPicBuffer = new List<byte>(40 * 1024);
        bool isSet = false;

        //I/O界面变量及方法
        private FN_Function AFFunction = new FN_Function();

        //波形采样缓存
        private StaticPicture SamplingStart = new StaticPicture();
        /// <summary>
        /// Each of the four line series is declared next to its own secondary Y axis.
        /// </summary>
        Series series1 = new Series("series1", ViewType.Line);
        SecondaryAxisY myAxisY1 = new SecondaryAxisY();
        Series series2 = new Series("series2", ViewType.Line);
        SecondaryAxisY myAxisY2 = new SecondaryAxisY();
        Series series3 = new Series("series3", ViewType.Line);
        SecondaryAxisY myAxisY3 = new SecondaryAxisY();
        Series series4 = new Series("series4", ViewType.Line);
        SecondaryAxisY myAxisY4 = new SecondaryAxisY();
        int XAxisValue = 0;


        private string parameterList = "User";
        //功能定时器变量
        private FunctionTimerUsed UsedTimerStart = new FunctionTimerUsed();

        //监控界面定时读取功能变量
        //数字量输入-监控（整个，单个）
        String DI1String = "0000";
        String DI2String = "0000";
        String DI3String = "0000";
        String DI4String = "0000";
        String DI5String = "0000";
        String DI6String = "0000";
        String DI7String = "0000";
        String DI8String = "0000";
        String DIString = "0000";
        //通用输出-监控（整个，单个）
        String DO1String = "0000";
        String DO2String = "0000";
        String DO3String = "0000";
        String DO4String = "0000";
        String DO5String = "0000";
        String DOString = "0000";

        //文件比较使用变量
        ArrayList TargetFileValue = new ArrayList();
        ArrayList TargetFileNum = new ArrayList();

        ArrayList SourceFileValue = new ArrayList();
        ArrayList SourceFileNum = new ArrayList();
        ArrayList SourceFileName = new ArrayList();

        ArrayList OnlineFileValue = new ArrayList();
        ArrayList OnlineFileNum = new ArrayList();
        ArrayList OnlineFileName = new ArrayList();

        /**监控界面*/
        //参数监视
        ArrayList monitorNameResult = new ArrayList();
        ArrayList monitorValueResult = new ArrayList();
        ArrayList monitorUnitResult = new ArrayList();
        //输入输出监视
        ArrayList inputNameResult = new ArrayList();
        ArrayList inputValueResult = new ArrayList();
        ArrayList inputStatusResult = new ArrayList();
        ArrayList outputNameResult = new ArrayList();
        ArrayList outputValueResult = new ArrayList();
        ArrayList outputStatusResult = new ArrayList();
        //状态监视
        ArrayList IOStatusNameResult = new ArrayList();
        ArrayList IOStatusValueResult = new ArrayList();
        ArrayList IOExplainStatusResult = new ArrayList();
        ArrayList IOStatusNameResult2 = new ArrayList();
        ArrayList IOStatusValueResult2 = new ArrayList();
        ArrayList IOExplainStatusResult2 = new ArrayList();


        //故障监视
        ArrayList ErrorGroupNameResult = new ArrayList();
        ArrayList ErrorGroupValueResult = new ArrayList();
        ArrayList ErrorGroupUnitResult = new ArrayList();


        //在需要监控状况刷新时，看哪个按钮作用
        int modifiedId = -1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The UI culture must be set before InitializeComponent, because WinForms resource lookup
        /// during that call uses the current UI culture; moving the language block later would
        /// leave the designer text in the default language.
        /// </summary>
        public MainWindow()
        {
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            //设置程序允许跨线程。
            Control.CheckForIllegalCrossThreadCalls = false;
            //判断语言配置文件中使用语言
            if (ini.ExistINIFile())
            {
                // If the INI file is missing, languageFlags keeps the value it already had.
                languageFlags = ini.IniReadValue("Choose Language", "Language Name");
            }
            //根据配置改变关联语言文件
            if (languageFlags == "1")
            {
                // Only "1" switches to English. Any other value, including an empty read, falls to
                // the else branch, which writes "0" back to the INI.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }
            else
            {
                //都不是则会使用默认配置
                ini.IniWriteValue("Choose Language", "Language Name", "0");
            }
            InitializeComponent();
            AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            loadPageInit();

            // Every custom group file and the parameter file is passed to WriteSetToLocal before
            // ReadCustomGroup runs below. Keep that order so the read follows the writes.
            XMLMethodSerialize.WriteSetToLocal("System\\Custom\\Custom1.xml");
            XMLMethodSerialize.WriteSetToLocal("System\\Custom\\Custom2.xml");
            XMLMethodSerialize.WriteSetToLocal("System\\Custom\\Custom3.xml");
            XMLMethodSerialize.WriteSetToLocal("System\\Custom\\Custom4.xml");

            XMLMethodSerialize.WriteSetToLocal(@"System\3613Parameter.xml");
            ReadCustomGroup();

            // This runs after ReadCustomGroup, so the control values are set up from the groups
            // just read.
            InitControlValues();


            /**【连接串口】*/
            qh.OnInput += new EventHandler<EventArgs>(this.RefreshGridControl);
            ///20200303
            qh.searchProgress += new EventHandler<EventArgs>(this.RefreshSearchProgress);
            // Each += adds one more subscription, so this wiring must run once per form; running
            // it again would make every handler fire twice per event.
            qh.SendBaudRate += new EventHandler<EventArgs>(this.RefreshBaudRate);
            qh.NoDriveFound += new EventHandler<EventArgs>(this.RefreshSearchBtn);

            /**【参数设置】*/
            parameterInterface.FirstSetInterface += new EventHandler<EventArgs>(this.RefreshParameter);
            parameterInterface.SetParameterProgress += new EventHandler<EventArgs>(this.RefreshParameterProgress);
            parameterInterface.StopThreadUpLoad += new EventHandler<EventArgs>(this.stopUpLoadThread);
            parameterInterface.StopThreadDownload += new EventHandler<EventArgs>(this.stopDownLoadThread);

            /**【监控界面】*/
            SamplingStart.SendDataToShow += new EventHandler<EventArgs>(this.RefreshPicData);
            SamplingStart.SendSamplingStopped += new EventHandler<EventArgs>(this.RefreshPicStop);
            //功能初始化
            AFFunction.SetIOParameter += new EventHandler<EventArgs>(this.RefreshIOParameter);
            AFFunction.sendIOWriteInterface += new EventHandler<EventArgs>(this.RefreshIOWriteBtn);
            // RefreshPicData is subscribed both here and to SamplingStart.SendDataToShow, so
            // picture data from either source goes through the same handler.
            AFFunction.SetPicDeal += new EventHandler<EventArgs>(this.RefreshPicData);
            AFFunction.ReadTriggerValue += new EventHandler<EventArgs>(this.RefreshTriggerValue);
            AFFunction.SetPassWordForParameter += new EventHandler<EventArgs>(this.RefreshParameterGrid);
            AFFunction.sendErrorGroupValue += new EventHandler<EventArgs>(this.RefreshErrorGroupParameter);
            /**【功能】*/
            UsedTimerStart.ReadJOGSpeed += new EventHandler<EventArgs>(this.RefreshJOGSpeed);
            UsedTimerStart.StartMonitoringValue += new EventHandler<EventArgs>(this.RefreshMonitoringValue);
            // Ordinary online status and reconnection status arrive through separate events and go
            // to separate handlers.
            UsedTimerStart.sendOnlineFlags += new EventHandler<EventArgs>(this.ReceivedOnlineFlags);
            UsedTimerStart.sendOnlineFlagsReconnection += new EventHandler<EventArgs>(this.ReceivedOnlineFlagsReconnection);
            UsedTimerStart.sendHasAlarm += new EventHandler<EventArgs>(this.ReceiveAlarmFlags);
            UsedTimerStart.sendShowAlarm += new EventHandler<EventArgs>(this.ReceiveAlarmStrNum);
            UsedTimerStart.SendQueryIOResult += new EventHandler<EventArgs>(this.RefreshIOMonitoring);
        }

        //*******初始化参数列表*******************
        public void InitParameterPage()
        {
            // Called from MainWindow_Load. modelRefresh rebinds the tree and RefreshDataSource
            // then redraws it from the new list.
            treeList1.Update();
            modelRefresh();
            this.treeList1.RefreshDataSource();
        }
        //模型重新加载
        private void modelRefresh()
        {
            // Clearing the binding first detaches the old list before the newly built one is
            // bound.
            treeList1.DataSource = null;
            DataModel dm = new DataModel();
            dm.readExplainNumber("");
            dm.readFileFromResources("");
            // The tree is bound to the list that InitTreeList returns, after the files have been
            // read through dm.
            treeList1.DataSource = new DataModel().InitTreeList();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            // With the tab headers hidden, pages change only through the ribbon ItemClick
            // handlers, which set SelectedTabPage.
            xtraTabControl_ALL.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // UserPaint, AllPaintingInWmPaint and DoubleBuffer together give double-buffered
            // painting, which reduces flicker on redraw.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);

            //参数设置初始化
            InitParameterPage();
            //链接界面初始化
            InitConnectPage();
            //监控初始化控件部分
            InitPictureInterface();

            //IO界面初始化
            InitIOinterface();
            //参数比较初始化
            CompareInit();

            MonitorInterfaceInit();
            MonitorIOStatusInterfaceInit();
            ErrorGroupInterfaceInit();
            // SelectedIndex 0 picks the first entry of the list, which is the newly added item
            // only if the list was empty before.
            comboBoxEdit_UserChoose.Properties.Items.Add("高级用户");
            comboBoxEdit_UserChoose.SelectedIndex = 0;
        }


        //参数比较界面初始化
        private void CompareInit()
        {
            //添加选项
            if (languageFlags == "0")
            {
                // Both languages add the options in the same order, so a given SelectedIndex means
                // the same comparison in either language.
                comboBoxEdit_compare.Properties.Items.Add("文件比较");
                comboBoxEdit_compare.Properties.Items.Add("在线比较");
                comboBoxEdit_compare.Properties.Items.Add("与默认参数比较");
            }
            else if (languageFlags == "1")
            {
                comboBoxEdit_compare.Properties.Items.Add("File comparison");
                comboBoxEdit_compare.Properties.Items.Add("Compare online");
                comboBoxEdit_compare.Properties.Items.Add("Compare with the default parameter");
            }
            // Index 1 makes online comparison the default choice.
            comboBoxEdit_compare.SelectedIndex = 1;
        }


        #region 页面跳转
        private void Title_ConnectSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl_ALL.SelectedTabPage = ConnectPage;
        }

        private void Title_ParameterSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl_ALL.SelectedTabPage = ParameterPage;
            // firstUpload is set when a drive is picked by double-click and is consumed here once.
            // It is cleared before the upload starts so that a second visit does not upload again;
            // null is passed as the event args.
            if (firstUpload)
            {
                firstUpload = false;
                barButtonItem_UploadAll_ItemClick(this, null);
            }
        }


        private void Title_WaveMonitor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl_ALL.SelectedTabPage = ShowGraphPage;
            // Checking the item marks the sampling panel as wanted, and
            // barCheckItem_ShowSampling_CheckedChanged reads that state to show or hide
            // dockPanel_sampling.
            barCheckItem_ShowSampling.Checked = true;
        }

        #endregion


        #region 【连接串口】

        /// <summary>
        /// Fills the three serial combo boxes with defaults, then overrides them with the values
        /// saved in iniPort when that file exists.
        /// </summary>
        private void InitConnectPage()
        {
            //初始化波特率
            comboBoxEdit_BaudRate.Properties.Items.Add("9600");
            comboBoxEdit_BaudRate.Properties.Items.Add("19200");
            comboBoxEdit_BaudRate.Properties.Items.Add("38400");
            comboBoxEdit_BaudRate.Properties.Items.Add("57600");
            comboBoxEdit_BaudRate.Properties.Items.Add("115200");
            comboBoxEdit_BaudRate.Properties.Items.Add("9600");
            // Index 3 selects "57600" as the default baud rate.
            comboBoxEdit_BaudRate.SelectedIndex = 3;
            //初始化COM端口
            comboBoxEdit_COMNumber.Properties.Items.Add("COM1");
            // These four names are only a starting list; Btn_connectSearch_Click replaces it with
            // the ports it finds.
            comboBoxEdit_COMNumber.Properties.Items.Add("COM2");
            comboBoxEdit_COMNumber.Properties.Items.Add("COM3");
            comboBoxEdit_COMNumber.Properties.Items.Add("COM4");
            //初始化串口类型
            comboBoxEdit_ConnectType.Properties.Items.Add("N-8-1");
            comboBoxEdit_ConnectType.Properties.Items.Add("N-8-2");
            comboBoxEdit_ConnectType.Properties.Items.Add("O-8-1");
            comboBoxEdit_ConnectType.Properties.Items.Add("E-8-1");
            // Index 1 selects "N-8-2", which setSerialPort maps to two stop bits and no parity.
            comboBoxEdit_ConnectType.SelectedIndex = 1;

            gridView_Driver.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridView_Driver.OptionsBehavior.Editable = false;
            gridView_Driver.OptionsSelection.EnableAppearanceFocusedCell = false;

            if (iniPort.ExistINIFile())
            {
                // The saved values are applied as text, so they replace the default selections
                // made above.
                comboBoxEdit_COMNumber.Text = iniPort.IniReadValue("Serial", "PortName");
                comboBoxEdit_BaudRate.Text = iniPort.IniReadValue("Serial", "Baud");
                comboBoxEdit_ConnectType.Text = iniPort.IniReadValue("Serial", "Type");
            }

        }

        //搜索端口
        private void Btn_connectSearch_Click(object sender, EventArgs e)
        {
            // The list is emptied first, so only the ports found by this search, or the fallback
            // names, remain.
            comboBoxEdit_COMNumber.Properties.Items.Clear();
            bool hasFind = false;
            try
            {
                //获取计算机的串口名
                string[] portList = null;
                // Any exception from the lookup is swallowed and leaves hasFind false, which leads
                // to the same fallback as finding no ports.
                portList = SerialPort.GetPortNames();
                if (portList.Length != 0)
                {
                    hasFind = true;
                    for (int i = 0; i < portList.Length; i++)
                    {
                        comboBoxEdit_COMNumber.Properties.Items.Add(portList[i]);
                    }
                }
            }
            catch
            {
            }
            if (hasFind)
            {
                // The first port found becomes the selection.
                comboBoxEdit_COMNumber.SelectedIndex = 0;
            }
            else
            {
                // The loop runs for i from 0 to 19, so the fallback list is "COM1" through
                // "COM20".
                for (int i = 0; i < 20; i++)
                {
                    comboBoxEdit_COMNumber.Properties.Items.Add("COM" + (i + 1));
                }
                if (languageFlags == "0")
                {
                    MessageBox.Show("未找到端口");
                }
                else if (languageFlags == "1")
                {
                    MessageBox.Show("Can not Find Port");
                }
            }
        }

        //检查串口设置中，是否指定串口号
        bool CheckPortSetting()
        {
            // Text made only of whitespace counts as empty, because it is trimmed before the
            // check.
            if (comboBoxEdit_COMNumber.Text.Trim() == "") return false;
            return true;
        }

        //设置串口参数
        void setSerialPort()
        {
            // Each call makes a new SerialPort and attaches Sp_DataReceived to it.
            sp = new SerialPort();
            sp.PortName = comboBoxEdit_COMNumber.Text.Trim();                   //端口号
            // Convert.ToInt32 throws a FormatException if the baud text is not a number;
            // Btn_StartConnect_Click calls this method before its try block.
            sp.BaudRate = Convert.ToInt32(comboBoxEdit_BaudRate.Text.Trim());   //波特率
            // These indexes follow the item order added in InitConnectPage: N-8-1, N-8-2, O-8-1,
            // E-8-1. For any other index only the message is shown, and the port keeps
            // SerialPort's defaults of 8 data bits, no parity and one stop bit.
            if (comboBoxEdit_ConnectType.SelectedIndex == 0)
            {
                sp.StopBits = StopBits.One;
                sp.DataBits = 8;
                sp.Parity = Parity.None;
            }
            else if (comboBoxEdit_ConnectType.SelectedIndex == 1)
            {
                sp.StopBits = StopBits.Two;
                sp.DataBits = 8;
                sp.Parity = Parity.None;
            }
            else if (comboBoxEdit_ConnectType.SelectedIndex == 2)
            {
                sp.StopBits = StopBits.One;
                sp.DataBits = 8;
                sp.Parity = Parity.Odd;
            }
            else if (comboBoxEdit_ConnectType.SelectedIndex == 3)
            {
                sp.StopBits = StopBits.One;
                sp.DataBits = 8;
                sp.Parity = Parity.Even;
            }
            else
            {
                MessageBox.Show("Type Error");
            }


            // With an infinite read timeout, a blocking Read waits until data arrives instead of
            // throwing a TimeoutException.
            sp.ReadTimeout = SerialPort.InfiniteTimeout;   //设置超时读取时间
            // RTS and DTR are both asserted on the line once the port opens.
            sp.RtsEnable = true;
            sp.DtrEnable = true;
            //定义DataReceived事件，当串口收到数据后触发事件
            sp.DataReceived += Sp_DataReceived;
        }

        /// <summary>
        /// Reads the scan range from the two spin edits. If either value fails to convert, both
        /// fall back together to the range 0 to 1.
        /// </summary>
        void getAddr()
        {

            try
            {
                // For example, with the fallback range 0 to 1 the progress maximum set later
                // becomes (1 − 0) × 7 + 7 = 14.
                addrStart = Convert.ToInt32(spinEdit_StartAddr.Text);
                addrEnd = Convert.ToInt32(spinEdit_EndAddr.Text);
            }
            catch
            {
                addrStart = 0;
                addrEnd = 1;
            }
        }

        //连接设备
        private void Btn_StartConnect_Click(object sender, EventArgs e)
        {
            // The port name is checked only when no port is marked open; setSerialPort still runs
            // in both cases.
            if (!isOpen)
            {
                if (!CheckPortSetting())
                {
                    MessageBox.Show("串口未设置", "错误提示");
                    return;
                }
            }
            //设置串口号
            setSerialPort();
            try
            {
                // Open throws if the name is invalid or the port is in use, and the catch reports
                // it. In that case the settings are not saved and no scan starts.
                sp.Open();
                isOpen = true;
                // Mono never raises DataReceived: one loop hands waiting bytes to it until this port closes.
                SerialPort port = sp;
                // The loop captures the local port, not the field, so it ends when this particular
                // instance closes, even if sp is later replaced.
                new Thread(() => { while (port.IsOpen) { try { if (port.BytesToRead > 0) Sp_DataReceived(port, null); } catch { } Thread.Sleep(1); } }) { IsBackground = true }.Start();
                //修改配置文件
                iniPort.IniWriteValue("Serial", "PortName", comboBoxEdit_COMNumber.Text);
                iniPort.IniWriteValue("Serial", "Baud", comboBoxEdit_BaudRate.Text);
                iniPort.IniWriteValue("Serial", "Type", comboBoxEdit_ConnectType.Text);
                // The serial settings stay locked while connected; Btn_SerialDisconnect_Click
                // unlocks them and swaps the buttons back.
                comboBoxEdit_BaudRate.Enabled = false;
                comboBoxEdit_COMNumber.Enabled = false;
                comboBoxEdit_ConnectType.Enabled = false;
                Btn_connectSearch.Visible = false;
                Btn_SerialDisconnect.Visible = true;
                Btn_StartConnect.Visible = false;

            }
            catch
            {
                isOpen = false;
                MessageBox.Show("串口无效或已被占用", "错误提示");
                return;
            }

            // Model, Address and ConnectFlags are the column names that
            // gridControl_Driver_MouseDoubleClick reads and writes by name.
            dt = new DataTable("OneEmployee");
            dt.Columns.Add("Model", Type.GetType("System.String"));
            dt.Columns.Add("Address", Type.GetType("System.String"));
            dt.Columns.Add("ConnectFlags", Type.GetType("System.String"));
            /**20200303 获取输入地址*/
            getAddr();
            SearchProgressBar.Visible = true;
            /**20200303添加进度条相关*/
            SearchProgressBar.Properties.Minimum = 0;
            // The scan counts its steps from 0, seven per address over the inclusive range, e.g.
            // addresses 1 to 5 give (5 − 1) × 7 + 7 = 35.
            SearchProgressBar.Properties.Maximum = (addrEnd - addrStart) * 7 + 7;
            SearchProgressBar.Position = SearchProgressBar.Properties.Minimum;
            //搜索驱动器
            threadQuery = new Thread(new ThreadStart(qh.QueryHeadStr)); //开启新线程
            threadQuery.Start();//启动执行任务线程

        }

        //断开设备
        private void Btn_SerialDisconnect_Click(object sender, EventArgs e)
        {
            // isOpen is cleared first, so QueryDriverAlarm and the upload handler refuse to start
            // from now on.
            isOpen = false;
            try
            {
                // The status timer stops and OnlineFlags is cleared before ReceivedOnlineFlags
                // runs, so the UI shows offline, and only then is the port closed. If any step
                // throws, the rest of the try is skipped, the message is shown, and the cleanup
                // below still runs.
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                FunctionTimerUsed.OnlineFlags = false;
                //修改界面，提示离线
                ReceivedOnlineFlags(this, new EventArgs());
                sp.Close();
            }
            catch
            {
                MessageBox.Show("串口无效", "错误提示");
            }
            DriverType.Clear();
            threadQuery.Abort();
            dt = null;
            GC.Collect();
            this.comboBoxEdit_BaudRate.Enabled = true;
            this.comboBoxEdit_COMNumber.Enabled = true;
            this.comboBoxEdit_ConnectType.Enabled = true;
            this.Btn_connectSearch.Visible = true;
            this.Btn_StartConnect.Visible = true;
            this.Btn_SerialDisconnect.Visible = false;
            // MultiSelect must be on for SelectAll to select every row, so that DeleteSelectedRows
            // empties the grid.
            gridView_Driver.OptionsSelection.MultiSelect = true;
            gridView_Driver.SelectAll();
            gridView_Driver.DeleteSelectedRows();
            this.stackPanel_Online.Visible = false;
            stackPanel_Offline.Visible = true;
            // Dropping the per-station tree cache and both upload maps means the next connection
            // starts without old parameter data.
            treelistMap.Clear();
            Parameter.FirstUploadMap.Clear();
            Parameter.UpLoadAllMap.Clear();
            DriverType.Clear();
            this.button_Driver1.Visible = false;
        }

        //连接选择的驱动器
        private void gridControl_Driver_MouseDoubleClick(object sender, EventArgs e)
        {
            // Returns when the grid is empty. Otherwise the first selected row is the drive being
            // connected.
            if (gridView_Driver.RowCount == 0) return;
            int selectedId = gridView_Driver.GetSelectedRows()[0];
            // The Address cell holds the station as hex (QueryHead.HeadStr) and is read back as hex,
            // e.g. "10" is station 16; the two-character check below makes it the address byte.
            string headStr = Convert.ToString(Convert.ToInt32(gridView_Driver.GetRowCellValue(selectedId, "Address").ToString(), 16), 16).ToUpper();
            //让头部字符为两个字节
            if (headStr.Length == 1)
            {
                // One hex digit is padded, so for example "A" becomes "0A". A station above 0xFF
                // gives three characters, fails the length check below, and nothing happens.
                headStr = "0" + headStr;
            }
            //获取驱动器Model
            string model = gridView_Driver.GetRowCellValue(selectedId, "Model").ToString();
            if (headStr == "") return;
            //判断头部字符是否为两个字节
            if (headStr.Length == 2)
            {
                //对静态变量进行配置
                QueryHead.HeadStr = headStr;
                // QueryHead.HeadStr is static, so every helper that reads it addresses this
                // station from now on.
                DriverModel = model;
                //标记为在线
                isOpen = true;
                //清除之前表格连接标志
                for (int i = 0; i < gridView_Driver.RowCount; i++)
                {
                    // Column index 2 is cleared in every row before the selected row is marked, so
                    // only one row shows as connected.
                    gridView_Driver.SetRowCellValue(i, gridView_Driver.Columns[2], "");
                }
                string connectStr = null;
                if (languageFlags == "0")
                {
                    connectStr = "驱动器通讯已连接。";
                }
                else if (languageFlags == "1")
                {
                    connectStr = "The drive is connected.";
                }
                // If languageFlags is neither "0" nor "1", the Chinese text is used.
                if (connectStr == null) connectStr = "驱动器通讯已连接。";
                //修改连接标志
                gridView_Driver.SetRowCellValue(selectedId, gridView_Driver.Columns["ConnectFlags"], connectStr);
                this.stackPanel_Online.Visible = true;

                // The cached tree for this station is restored only when the map holds more than
                // one entry and the station's FirstUploadMap flag is false.
                if (treelistMap.Count > 1 && !Parameter.FirstUploadMap[QueryHead.HeadStr])
                {
                    treeList1.DataSource = null;
                    //重新链接
                    /**20200303 如果已经缓存过数据，将上次参数加载到表格中*/
                    treeList1.DataSource = treelistMap[QueryHead.HeadStr];
                    treeList1.RefreshDataSource();
                    //父节点数据全赋值给子节点
                    GetAllParentDataToChild();
                }
                this.button_Driver1.Visible = true;
                //查询当前驱动器中报警情况
                QueryDriverAlarm();
                //标记下次跳转到参数界面时上载数据
                firstUpload = true;
            }
        }



        //*************************************** 2020 0602***********************************

        ///<summary>
        ///<功能函数>
        ///<第一次打开上传数据中，将所有数据全部上传，父节点数据赋值传递给子节点>
        ///</summary>
        ///<return 没有返回值>
        private void GetAllParentDataToChild()
        {
            // Invoke runs the body on the UI thread and waits for it to finish, so this method can
            // be called from a worker thread.
            this.Invoke(new EventHandler((param1, param2) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    //得到父节点数据
                    if (treeList1.Nodes[i].HasChildren)
                    {
                        //得到父节点数据
                        string fatherValue = treeList1.Nodes[i].GetValue("PaValue").ToString();
                        // Only parents with exactly four children are split, and the parent value
                        // must be at least four characters long or Substring throws. For a parent
                        // value "1203", child 0 gets "3", child 1 "0", child 2 "2" and child 3
                        // "1", so child 0 takes the rightmost character.
                        if (treeList1.Nodes[i].Nodes.Count == 4)
                        {
                            treeList1.Nodes[i].Nodes[0].SetValue("PaValue", fatherValue.Substring(3, 1));
                            treeList1.Nodes[i].Nodes[1].SetValue("PaValue", fatherValue.Substring(2, 1));
                            treeList1.Nodes[i].Nodes[2].SetValue("PaValue", fatherValue.Substring(1, 1));
                            treeList1.Nodes[i].Nodes[3].SetValue("PaValue", fatherValue.Substring(0, 1));
                        }
                    }
                }
            }));
        }

        private void QueryDriverAlarm()
        {
            // Does nothing when not connected. Otherwise the static QueryDriverStatus flag is set
            // before the timer thread starts, so the flag is already in place when UsedTimer
            // begins.
            if (!isOpen)
            {
                return;
            }
            FunctionTimerUsed.QueryDriverStatus = true;
            threadTimerStart = new Thread(new ThreadStart(UsedTimerStart.UsedTimer));
            threadTimerStart.Start();
        }




        //展开全部参数
        private void barCheckItem_ShowSearchParameter_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The tree's find panel is shown while the item is checked and hidden when it is
            // unchecked.
            if (barCheckItem_ShowSearchParameter.Checked)
            {
                this.treeList1.OptionsFind.AlwaysVisible = true;
            }
            else
            {
                this.treeList1.OptionsFind.AlwaysVisible = false;
            }
        }

        //展示全部的树节点
        private void barCheckItem_ShowALL_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // FindNodeByID(node.Id) finds the same top-level node, so every top-level node is
            // collapsed. The Invoke below then makes each of them visible again.
            foreach (TreeListNode node in treeList1.Nodes)
            {
                this.treeList1.Nodes.TreeList.FindNodeByID(node.Id).Expanded = false;
            }
            this.Invoke(new EventHandler((param1, param2) =>
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    treeList1.Nodes[i].Visible = true;
                }
            }));
        }


        private void barCheckItem_ShowSampling_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the sampling dock panel while the item is checked and hides it otherwise.
            if (barCheckItem_ShowSampling.Checked)
                dockPanel_sampling.Visibility = DockVisibility.Visible;
            else
                dockPanel_sampling.Visibility = DockVisibility.Hidden;
        }

        //得到勾选的地址
        private void getCheckedAddr()
        {
            // Only checked top-level nodes are read. For each one, the four lists get one entry in
            // the same order. An exception stops the pass, shows its message, and leaves the lists
            // filled up to that node.
            try
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    if (this.treeList1.Nodes[i].CheckState == CheckState.Checked)
                    {
                        addrChecked.Add(this.treeList1.Nodes[i].GetValue("PaNumber").ToString());
                        addrStatus.Add(this.treeList1.Nodes[i].GetValue("DisposeFlag").ToString());
                        NumValue.Add(this.treeList1.Nodes[i].GetValue("PaValue").ToString());
                        checkedCount.Add(i);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        //得到需要设置的参数地址
        int getParameterAddr()
        {
            // Walks every top-level node and appends its two-byte address, flag, value and index.
            // Each address is made from characters 1–2 of PaNumber, followed by characters 4–5
            // read as decimal and written as hex.
            string addr;
            string num = "0";
            try
            {
                for (int i = 0; i < treeList1.Nodes.Count; i++)
                {
                    addr = this.treeList1.Nodes[i].GetValue("PaNumber").ToString();
                    num = null;
                    // For example, "10" parses to 10, "x8" formats it as "0000000A", trimming the
                    // zeros gives "A", and padding gives "0A". "00" trims to an empty string and
                    // pads back to "00". Two decimal digits top out at 99, which is "63".
                    num = int.Parse(addr.Substring(4, 2)).ToString("x8").ToUpper().TrimStart(new char[] { '0' }).PadLeft(2, '0');
                    // With characters 1–2 of "05", the address above becomes "050A". A PaNumber
                    // shorter than six characters throws, and the outer catch ends the loop.
                    num = addr.Substring(1, 2) + num;
                    addrList.Add(num);
                    addrStatus.Add(this.treeList1.Nodes[i].GetValue("DisposeFlag").ToString());
                    // A failing PaValue read shows a message but does not skip the node, so its
                    // index is still added to checkedCount.
                    try
                    {
                        NumValue.Add(this.treeList1.Nodes[i].GetValue("PaValue").ToString());
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    checkedCount.Add(i);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // This method only appends to the lists. Callers clear addrList, addrStatus and
            // checkedCount first so the returned count covers a single pass.
            return addrList.Count;
        }

        //全量上载
        private void barButtonItem_UploadAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A full upload needs an open connection; otherwise the click does nothing.
            if (!isOpen)
            {
                return;
            }
            //所有按钮都设置位不可用
            this.ribbonControl_MainMenu.Enabled = false;
            this.barButtonItem_UploadAll.Enabled = false;
            this.barButtonItem_UploadChecked.Enabled = false;
            this.barButtonItem_DownloadAll.Enabled = false;
            this.barButtonItem_DownloadChecked.Enabled = false;
            //清楚
            addrStatus.Clear();
            addrList.Clear();
            checkedCount.Clear();
            // interfaceNum is the number of addresses built, while interfaceSum is the number of
            // top-level nodes. They differ if getParameterAddr stopped early.
            interfaceNum = getParameterAddr();
            interfaceSum = this.treeList1.Nodes.Count;
            progressBarControl_parameter.Properties.Minimum = 0;
            // The progress bar spans 0 to the node count; for example, 120 top-level nodes give a
            // range of 0 to 120.
            progressBarControl_parameter.Properties.Maximum = interfaceSum;
            progressBarControl_parameter.Visible = true;
            // The static upLoadAll flag is set before the upload thread starts, so upLoadParameter
            // already finds it set when it runs.
            Parameter.upLoadAll = true;
            threadUpLoadParameter = new Thread(new ThreadStart(parameterInterface.upLoadParameter));
            threadUpLoadParameter.Start();
        }


        #endregion
    }
}
