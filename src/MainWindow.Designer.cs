namespace BriteRa
{
    public partial class MainWindow
    {
        /// <summary>创建窗体上的控件，设置其位置、文字，并挂接事件</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Title_ConnectSetting = new DevExpress.XtraBars.BarButtonItem();
            this.Title_ParameterSetting = new DevExpress.XtraBars.BarButtonItem();
            this.Title_ParameterCompare = new DevExpress.XtraBars.BarButtonItem();
            this.Title_WaveMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.Title_IOMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.Title_StatusMonitor = new DevExpress.XtraBars.BarButtonItem();
            this.Title_AlarmRecord = new DevExpress.XtraBars.BarButtonItem();
            this.Title_UserLogin = new DevExpress.XtraBars.BarButtonItem();
            this.Title_JOG = new DevExpress.XtraBars.BarButtonItem();
            this.Title_AlarmReset = new DevExpress.XtraBars.BarButtonItem();
            this.Title_SoftReset = new DevExpress.XtraBars.BarButtonItem();
            this.Title_VersionInfo = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl_MainMenu = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage10 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ProjectWindow = new DevExpress.XtraBars.Docking.DockPanel();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem_selectAll = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP00 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP01 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP02 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP03 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP04 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP05 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP06 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP07 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP08 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP09 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP0A = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP0C = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP0D = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP0E = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP11 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP12 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP30 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_selectP31 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CustomPaGroup1 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CustomPaGroup2 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CustomPaGroup3 = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItem_CustomPaGroup4 = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabControl_ALL = new DevExpress.XtraTab.XtraTabControl();
            this.tabPane_Connect = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage_SerialConnect = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Connect_CanPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.Connect_ECPage = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_COMNumber = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_BaudRate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_ConnectType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_StartAddr = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit_EndAddr = new DevExpress.XtraEditors.SpinEdit();
            this.Btn_connectSearch = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_StartConnect = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_SerialDisconnect = new DevExpress.XtraEditors.SimpleButton();
            this.SearchProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.stackPanel_Offline = new DevExpress.Utils.Layout.StackPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.stackPanel_Online = new DevExpress.Utils.Layout.StackPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.button_Driver1 = new System.Windows.Forms.Button();
            this.gridControl_Driver = new DevExpress.XtraGrid.GridControl();
            this.gridView_Driver = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem_UploadAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_UploadChecked = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DownloadAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_DownloadChecked = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_SaveParameter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_OpenParameter = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_parameterCompare = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_parameterConfig = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Custom = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_ShowSearchParameter = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_ParaExpandAll = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_ShowALL = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_SelectAllParameter = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_ShowProjectWindow = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP00 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP01 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP02 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP03 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP04 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP05 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP06 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP07 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP08 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP09 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP0A = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP0B = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP0C = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP0D = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP0E = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP0F = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP11 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem_selectP12 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_selectP15 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP30 = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_selectP31 = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonControl_Parameter = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage7 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage8 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.progressBarControl_parameter = new DevExpress.XtraEditors.ProgressBarControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.PaNumber = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaExplain = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaUnit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaMinValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaMaxValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DefaultValues = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.EffectiveTime = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.DisposeFlag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.PaExplainNum = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEdit_compare = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton_compare = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_file1 = new DevExpress.XtraEditors.TextEdit();
            this.Btn_file1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_file2 = new DevExpress.XtraEditors.TextEdit();
            this.Btn_file2 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_compare = new DevExpress.XtraGrid.GridControl();
            this.gridView_compare = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barButtonItem_StartSampling = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_StopSampling = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem_SamplingMode = new DevExpress.XtraBars.BarEditItem();
            this.barStaticItem_WaitStop = new DevExpress.XtraBars.BarStaticItem();
            this.Btn_SavePicData = new DevExpress.XtraBars.BarButtonItem();
            this.Btn_LoadPicData = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem_ShowSampling = new DevExpress.XtraBars.BarCheckItem();
            this.ribbonControl_Sampling = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage9 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.chartControl_graph = new DevExpress.XtraCharts.ChartControl();
            this.dockPanel_sampling = new DevExpress.XtraBars.Docking.DockPanel();
            this.tabPane_Sampling = new DevExpress.XtraBars.Navigation.TabPane();
            this.checkEdit_CH1 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_CH1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ColorEdit_CH1 = new DevExpress.XtraEditors.ColorEdit();
            this.checkEdit_CH2 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_CH2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ColorEdit_CH2 = new DevExpress.XtraEditors.ColorEdit();
            this.checkEdit_CH3 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_CH3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ColorEdit_CH3 = new DevExpress.XtraEditors.ColorEdit();
            this.checkEdit_CH4 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit_CH4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ColorEdit_CH4 = new DevExpress.XtraEditors.ColorEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxEdit_PicInterval = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabNavigationPage_ChannelSetting = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.label28 = new System.Windows.Forms.Label();
            this.comboBoxEdit_triggerModeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBoxEdit_triggerChannel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBoxEdit_triggerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.spinEdit_triggerLevel = new DevExpress.XtraEditors.SpinEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.spinEdit_triggerTime = new DevExpress.XtraEditors.SpinEdit();
            this.Btn_triggerSet = new DevExpress.XtraEditors.SimpleButton();
            this.tabNavigationPage_triggerSetting = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.FixedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl89 = new DevExpress.XtraEditors.LabelControl();
            this.XAxisMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl90 = new DevExpress.XtraEditors.LabelControl();
            this.XAxisMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl91 = new DevExpress.XtraEditors.LabelControl();
            this.YAxisMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl92 = new DevExpress.XtraEditors.LabelControl();
            this.YAxisMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl93 = new DevExpress.XtraEditors.LabelControl();
            this.Y2AxisMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl94 = new DevExpress.XtraEditors.LabelControl();
            this.Y2AxisMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl95 = new DevExpress.XtraEditors.LabelControl();
            this.Y3AxisMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.Y3AxisMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl97 = new DevExpress.XtraEditors.LabelControl();
            this.Y4AxisMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl98 = new DevExpress.XtraEditors.LabelControl();
            this.Y4AxisMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.tabNavigationPage_AxisSetting = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DIChoose_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DILevel_7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DOChoose_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DOLevel_1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DOChoose_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DOLevel_2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DOChoose_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DOLevel_3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DOChoose_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DOLevel_4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBoxEdit_DOChoose_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEdit_DOLevel_5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Btn_UploadIO = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_SetIO = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_IOStartMonitoring = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_IOStopMonitoring = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI1Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI1Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI2Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI2Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI3Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI3Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI4Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI4Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI5Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI5Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI6Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI6Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI7Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DI7Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO1Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO1Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO2Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO2Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO3Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO3Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO4Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO4Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO5Open = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_DO5Close = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor1 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor1 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor2 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor2 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor3 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor3 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor4 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor4 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor5 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor5 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor6 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor6 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor7 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor7 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor8 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor8 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor9 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor9 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor10 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor10 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor11 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor11 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor12 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor12 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor13 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor13 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor14 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor14 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor15 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor15 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor16 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor16 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor17 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor17 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor18 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor18 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor19 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor19 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor20 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor20 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor21 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor21 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor22 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor22 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor23 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor23 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor24 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor24 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor25 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor25 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor26 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor26 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor27 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor27 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor28 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor28 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor29 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor29 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_ONMonitor30 = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_OFFMonitor30 = new DevExpress.XtraEditors.SimpleButton();
            this.stackPanel_ShowDriverStatus = new DevExpress.Utils.Layout.StackPanel();
            this.label27 = new System.Windows.Forms.Label();
            this.label_ShowDriverStatus = new System.Windows.Forms.Label();
            this.dataGridView_monitor1 = new System.Windows.Forms.DataGridView();
            this.dataGridView_monitor2 = new System.Windows.Forms.DataGridView();
            this.dataGridView_monitor3 = new System.Windows.Forms.DataGridView();
            this.dataGridView_ErrorGroup = new System.Windows.Forms.DataGridView();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_UserChoose = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit_passWord = new DevExpress.XtraEditors.TextEdit();
            this.Btn_PasswordInputOK = new DevExpress.XtraEditors.SimpleButton();
            this.label12 = new System.Windows.Forms.Label();
            this.toggleSwitch_JOGServo = new DevExpress.XtraEditors.ToggleSwitch();
            this.label11 = new System.Windows.Forms.Label();
            this.spinEdit_JOGSpeed = new DevExpress.XtraEditors.SpinEdit();
            this.Btn_SetJOGSpeed = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_JOGReversal = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_JOGStop = new DevExpress.XtraEditors.SimpleButton();
            this.Btn_JOGForward = new DevExpress.XtraEditors.SimpleButton();
            this.ConnectPage = new DevExpress.XtraTab.XtraTabPage();
            this.ParameterPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_ParameterCompare = new DevExpress.XtraTab.XtraTabPage();
            this.ShowGraphPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_IOMonitor = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_Monitoring = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_ErrorPage = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_UserInput = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_JOG = new DevExpress.XtraTab.XtraTabPage();
            this.ribbonControl_MainMenu.SuspendLayout();
            this.ProjectWindow.SuspendLayout();
            this.xtraTabControl_ALL.SuspendLayout();
            this.tabPane_Connect.SuspendLayout();
            this.tabNavigationPage_SerialConnect.SuspendLayout();
            this.stackPanel_Offline.SuspendLayout();
            this.stackPanel_Online.SuspendLayout();
            this.ribbonControl_Parameter.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.ribbonControl_Sampling.SuspendLayout();
            this.dockPanel_sampling.SuspendLayout();
            this.tabPane_Sampling.SuspendLayout();
            this.tabNavigationPage_ChannelSetting.SuspendLayout();
            this.tabNavigationPage_triggerSetting.SuspendLayout();
            this.tabNavigationPage_AxisSetting.SuspendLayout();
            this.stackPanel_ShowDriverStatus.SuspendLayout();
            this.ConnectPage.SuspendLayout();
            this.ParameterPage.SuspendLayout();
            this.xtraTabPage_ParameterCompare.SuspendLayout();
            this.ShowGraphPage.SuspendLayout();
            this.xtraTabPage_IOMonitor.SuspendLayout();
            this.xtraTabPage_Monitoring.SuspendLayout();
            this.xtraTabPage_ErrorPage.SuspendLayout();
            this.xtraTabPage_UserInput.SuspendLayout();
            this.xtraTabPage_JOG.SuspendLayout();
            this.SuspendLayout();
            // Title_ConnectSetting
            this.Title_ConnectSetting.Caption = "连接设置";
            this.Title_ConnectSetting.Name = "Title_ConnectSetting";
            this.Title_ConnectSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_ConnectSetting_ItemClick);
            // Title_ParameterSetting
            this.Title_ParameterSetting.Caption = "参数设置";
            this.Title_ParameterSetting.Name = "Title_ParameterSetting";
            this.Title_ParameterSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_ParameterSetting_ItemClick);
            // Title_ParameterCompare
            this.Title_ParameterCompare.Caption = "参数比较";
            this.Title_ParameterCompare.Name = "Title_ParameterCompare";
            this.Title_ParameterCompare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_ParameterCompare_ItemClick);
            // Title_WaveMonitor
            this.Title_WaveMonitor.Caption = "波形监视";
            this.Title_WaveMonitor.Name = "Title_WaveMonitor";
            this.Title_WaveMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_WaveMonitor_ItemClick);
            // Title_IOMonitor
            this.Title_IOMonitor.Caption = "IO监视";
            this.Title_IOMonitor.Name = "Title_IOMonitor";
            this.Title_IOMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_IOMonitor_ItemClick);
            // Title_StatusMonitor
            this.Title_StatusMonitor.Caption = "状态监视";
            this.Title_StatusMonitor.Name = "Title_StatusMonitor";
            this.Title_StatusMonitor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_StatusMonitor_ItemClick);
            // Title_AlarmRecord
            this.Title_AlarmRecord.Caption = "报警记录";
            this.Title_AlarmRecord.Name = "Title_AlarmRecord";
            this.Title_AlarmRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_AlarmRecord_ItemClick);
            // Title_UserLogin
            this.Title_UserLogin.Caption = "用户登录";
            this.Title_UserLogin.Name = "Title_UserLogin";
            this.Title_UserLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_UserLogin_ItemClick);
            // Title_JOG
            this.Title_JOG.Caption = "JOG运行";
            this.Title_JOG.Name = "Title_JOG";
            this.Title_JOG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_JOG_ItemClick);
            // Title_AlarmReset
            this.Title_AlarmReset.Caption = "报警复位";
            this.Title_AlarmReset.Name = "Title_AlarmReset";
            this.Title_AlarmReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_AlarmReset_ItemClick);
            // Title_SoftReset
            this.Title_SoftReset.Caption = "软件复位";
            this.Title_SoftReset.Name = "Title_SoftReset";
            this.Title_SoftReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_SoftReset_ItemClick);
            // Title_VersionInfo
            this.Title_VersionInfo.Caption = "版本说明(双击)";
            this.Title_VersionInfo.Name = "Title_VersionInfo";
            this.Title_VersionInfo.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Title_VersionInfo_ItemDoubleClick);
            // ribbonControl_MainMenu
            this.ribbonControl_MainMenu.Name = "ribbonControl_MainMenu";
            this.ribbonControl_MainMenu.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {this.ribbonPage1, this.ribbonPage2, this.ribbonPage3, this.ribbonPage4, this.ribbonPage5, this.ribbonPage10, this.ribbonPage6});
            // ribbonPage1
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "通讯";
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.Title_ConnectSetting);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "连接";
            // ribbonPage2
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "参数";
            // ribbonPageGroup2
            this.ribbonPageGroup2.ItemLinks.Add(this.Title_ParameterSetting);
            this.ribbonPageGroup2.ItemLinks.Add(this.Title_ParameterCompare);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "参数";
            // ribbonPage3
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup3});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "示波器";
            // ribbonPageGroup3
            this.ribbonPageGroup3.ItemLinks.Add(this.Title_WaveMonitor);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "波形";
            // ribbonPage4
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "监视";
            // ribbonPageGroup4
            this.ribbonPageGroup4.ItemLinks.Add(this.Title_IOMonitor);
            this.ribbonPageGroup4.ItemLinks.Add(this.Title_StatusMonitor);
            this.ribbonPageGroup4.ItemLinks.Add(this.Title_AlarmRecord);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "监视";
            // ribbonPage5
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup5});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "用户";
            // ribbonPageGroup5
            this.ribbonPageGroup5.ItemLinks.Add(this.Title_UserLogin);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "用户";
            // ribbonPage10
            this.ribbonPage10.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup14, this.ribbonPageGroup23});
            this.ribbonPage10.Name = "ribbonPage10";
            this.ribbonPage10.Text = "功能";
            // ribbonPageGroup14
            this.ribbonPageGroup14.ItemLinks.Add(this.Title_JOG);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "JOG";
            // ribbonPageGroup23
            this.ribbonPageGroup23.ItemLinks.Add(this.Title_AlarmReset);
            this.ribbonPageGroup23.ItemLinks.Add(this.Title_SoftReset);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            this.ribbonPageGroup23.Text = "复位";
            // ribbonPage6
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup6});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "帮助";
            // ribbonPageGroup6
            this.ribbonPageGroup6.ItemLinks.Add(this.Title_VersionInfo);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "关于";
            // ProjectWindow
            this.ProjectWindow.Name = "ProjectWindow";
            this.ProjectWindow.Size = new System.Drawing.Size(210, 600);
            this.ProjectWindow.Text = "工程窗口";
            this.ProjectWindow.Dock = System.Windows.Forms.DockStyle.Left;
            this.ProjectWindow.ControlContainer.Controls.Add(this.navBarControl1);
            // navBarControl1
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {this.navBarGroup1, this.navBarGroup2});
            this.navBarControl1.Click += new System.EventHandler(this.navBarControl1_Click);
            // navBarGroup1
            this.navBarGroup1.Caption = "参数分组";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectAll);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP00);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP01);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP02);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP03);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP04);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP05);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP06);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP07);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP08);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP09);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP0A);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP0C);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP0D);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP0E);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP11);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP12);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP30);
            this.navBarGroup1.ItemLinks.Add(this.navBarItem_selectP31);
            // navBarGroup2
            this.navBarGroup2.Caption = "自定义参数";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.Name = "navBarGroup2";
            this.navBarGroup2.ItemLinks.Add(this.navBarItem_CustomPaGroup1);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem_CustomPaGroup2);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem_CustomPaGroup3);
            this.navBarGroup2.ItemLinks.Add(this.navBarItem_CustomPaGroup4);
            // navBarItem_selectAll
            this.navBarItem_selectAll.Caption = "全部参数";
            this.navBarItem_selectAll.Name = "navBarItem_selectAll";
            this.navBarItem_selectAll.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectAll_LinkClicked);
            // navBarItem_selectP00
            this.navBarItem_selectP00.Caption = "P00 系统参数";
            this.navBarItem_selectP00.Name = "navBarItem_selectP00";
            this.navBarItem_selectP00.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP00_LinkClicked);
            // navBarItem_selectP01
            this.navBarItem_selectP01.Caption = "P01 模型参数";
            this.navBarItem_selectP01.Name = "navBarItem_selectP01";
            this.navBarItem_selectP01.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP01_LinkClicked);
            // navBarItem_selectP02
            this.navBarItem_selectP02.Caption = "P02 位置环";
            this.navBarItem_selectP02.Name = "navBarItem_selectP02";
            this.navBarItem_selectP02.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP02_LinkClicked);
            // navBarItem_selectP03
            this.navBarItem_selectP03.Caption = "P03 速度环";
            this.navBarItem_selectP03.Name = "navBarItem_selectP03";
            this.navBarItem_selectP03.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP03_LinkClicked);
            // navBarItem_selectP04
            this.navBarItem_selectP04.Caption = "P04 电流环";
            this.navBarItem_selectP04.Name = "navBarItem_selectP04";
            this.navBarItem_selectP04.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP04_LinkClicked);
            // navBarItem_selectP05
            this.navBarItem_selectP05.Caption = "P05 陷波器";
            this.navBarItem_selectP05.Name = "navBarItem_selectP05";
            this.navBarItem_selectP05.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP05_LinkClicked);
            // navBarItem_selectP06
            this.navBarItem_selectP06.Caption = "P06 电机机械特性";
            this.navBarItem_selectP06.Name = "navBarItem_selectP06";
            this.navBarItem_selectP06.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP06_LinkClicked);
            // navBarItem_selectP07
            this.navBarItem_selectP07.Caption = "P07 速度给定";
            this.navBarItem_selectP07.Name = "navBarItem_selectP07";
            this.navBarItem_selectP07.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP07_LinkClicked);
            // navBarItem_selectP08
            this.navBarItem_selectP08.Caption = "P08 扭矩指令滤波";
            this.navBarItem_selectP08.Name = "navBarItem_selectP08";
            this.navBarItem_selectP08.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP08_LinkClicked);
            // navBarItem_selectP09
            this.navBarItem_selectP09.Caption = "P09 模拟量输入";
            this.navBarItem_selectP09.Name = "navBarItem_selectP09";
            this.navBarItem_selectP09.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP09_LinkClicked);
            // navBarItem_selectP0A
            this.navBarItem_selectP0A.Caption = "P0A 数字量输入";
            this.navBarItem_selectP0A.Name = "navBarItem_selectP0A";
            this.navBarItem_selectP0A.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP0A_LinkClicked);
            // navBarItem_selectP0C
            this.navBarItem_selectP0C.Caption = "P0C 数字量输出";
            this.navBarItem_selectP0C.Name = "navBarItem_selectP0C";
            this.navBarItem_selectP0C.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP0C_LinkClicked);
            // navBarItem_selectP0D
            this.navBarItem_selectP0D.Caption = "P0D 位置跟踪";
            this.navBarItem_selectP0D.Name = "navBarItem_selectP0D";
            this.navBarItem_selectP0D.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP0D_LinkClicked);
            // navBarItem_selectP0E
            this.navBarItem_selectP0E.Caption = "P0E 第二编码器";
            this.navBarItem_selectP0E.Name = "navBarItem_selectP0E";
            this.navBarItem_selectP0E.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP0E_LinkClicked);
            // navBarItem_selectP11
            this.navBarItem_selectP11.Caption = "P11 驱动器地址";
            this.navBarItem_selectP11.Name = "navBarItem_selectP11";
            this.navBarItem_selectP11.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP11_LinkClicked);
            // navBarItem_selectP12
            this.navBarItem_selectP12.Caption = "P12 一脉冲参数";
            this.navBarItem_selectP12.Name = "navBarItem_selectP12";
            this.navBarItem_selectP12.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP12_LinkClicked);
            // navBarItem_selectP30
            this.navBarItem_selectP30.Caption = "P30 测试用参数";
            this.navBarItem_selectP30.Name = "navBarItem_selectP30";
            this.navBarItem_selectP30.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP30_LinkClicked);
            // navBarItem_selectP31
            this.navBarItem_selectP31.Caption = "P31 DA输出设置";
            this.navBarItem_selectP31.Name = "navBarItem_selectP31";
            this.navBarItem_selectP31.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_selectP31_LinkClicked);
            // navBarItem_CustomPaGroup1
            this.navBarItem_CustomPaGroup1.Caption = "自定义参数1";
            this.navBarItem_CustomPaGroup1.Name = "navBarItem_CustomPaGroup1";
            this.navBarItem_CustomPaGroup1.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CustomPaGroup1_LinkClicked);
            // navBarItem_CustomPaGroup2
            this.navBarItem_CustomPaGroup2.Caption = "自定义参数2";
            this.navBarItem_CustomPaGroup2.Name = "navBarItem_CustomPaGroup2";
            this.navBarItem_CustomPaGroup2.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CustomPaGroup2_LinkClicked);
            // navBarItem_CustomPaGroup3
            this.navBarItem_CustomPaGroup3.Caption = "自定义参数3";
            this.navBarItem_CustomPaGroup3.Name = "navBarItem_CustomPaGroup3";
            this.navBarItem_CustomPaGroup3.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CustomPaGroup3_LinkClicked);
            // navBarItem_CustomPaGroup4
            this.navBarItem_CustomPaGroup4.Caption = "自定义参数4";
            this.navBarItem_CustomPaGroup4.Name = "navBarItem_CustomPaGroup4";
            this.navBarItem_CustomPaGroup4.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navBarItem_CustomPaGroup4_LinkClicked);
            // xtraTabControl_ALL
            this.xtraTabControl_ALL.Name = "xtraTabControl_ALL";
            this.xtraTabControl_ALL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl_ALL.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.ConnectPage, this.ParameterPage, this.xtraTabPage_ParameterCompare, this.ShowGraphPage, this.xtraTabPage_IOMonitor, this.xtraTabPage_Monitoring, this.xtraTabPage_ErrorPage, this.xtraTabPage_UserInput, this.xtraTabPage_JOG});
            this.xtraTabControl_ALL.SelectedTabPage = this.ConnectPage;
            this.xtraTabControl_ALL.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_ALL_SelectedPageChanged);
            // tabPane_Connect
            this.tabPane_Connect.Name = "tabPane_Connect";
            this.tabPane_Connect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_Connect.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {this.tabNavigationPage_SerialConnect, this.Connect_CanPage, this.Connect_ECPage});
            this.tabPane_Connect.SelectedPage = this.tabNavigationPage_SerialConnect;
            // tabNavigationPage_SerialConnect
            this.tabNavigationPage_SerialConnect.Name = "tabNavigationPage_SerialConnect";
            this.tabNavigationPage_SerialConnect.Caption = "串口通讯";
            this.tabNavigationPage_SerialConnect.Controls.Add(this.labelControl1);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.comboBoxEdit_COMNumber);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.Btn_connectSearch);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.labelControl2);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.comboBoxEdit_BaudRate);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.labelControl3);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.comboBoxEdit_ConnectType);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.labelControl4);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.spinEdit_StartAddr);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.labelControl5);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.spinEdit_EndAddr);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.Btn_StartConnect);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.Btn_SerialDisconnect);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.SearchProgressBar);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.stackPanel_Online);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.stackPanel_Offline);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.button_Driver1);
            this.tabNavigationPage_SerialConnect.Controls.Add(this.gridControl_Driver);
            // Connect_CanPage
            this.Connect_CanPage.Name = "Connect_CanPage";
            this.Connect_CanPage.Caption = "CAN通讯";
            this.Connect_CanPage.PageVisible = false;
            // Connect_ECPage
            this.Connect_ECPage.Name = "Connect_ECPage";
            this.Connect_ECPage.Caption = "EtherCAT通讯";
            this.Connect_ECPage.PageVisible = false;
            // labelControl1
            this.labelControl1.Location = new System.Drawing.Point(20, 24);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 20);
            this.labelControl1.Text = "端口号";
            // comboBoxEdit_COMNumber
            this.comboBoxEdit_COMNumber.Location = new System.Drawing.Point(110, 20);
            this.comboBoxEdit_COMNumber.Name = "comboBoxEdit_COMNumber";
            this.comboBoxEdit_COMNumber.Size = new System.Drawing.Size(150, 24);
            // labelControl2
            this.labelControl2.Location = new System.Drawing.Point(20, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 20);
            this.labelControl2.Text = "波特率";
            // comboBoxEdit_BaudRate
            this.comboBoxEdit_BaudRate.Location = new System.Drawing.Point(110, 60);
            this.comboBoxEdit_BaudRate.Name = "comboBoxEdit_BaudRate";
            this.comboBoxEdit_BaudRate.Size = new System.Drawing.Size(150, 24);
            // labelControl3
            this.labelControl3.Location = new System.Drawing.Point(20, 104);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 20);
            this.labelControl3.Text = "通讯格式";
            // comboBoxEdit_ConnectType
            this.comboBoxEdit_ConnectType.Location = new System.Drawing.Point(110, 100);
            this.comboBoxEdit_ConnectType.Name = "comboBoxEdit_ConnectType";
            this.comboBoxEdit_ConnectType.Size = new System.Drawing.Size(150, 24);
            this.comboBoxEdit_ConnectType.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_ConnectType_SelectedIndexChanged);
            // labelControl4
            this.labelControl4.Location = new System.Drawing.Point(20, 144);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 20);
            this.labelControl4.Text = "起始地址";
            // spinEdit_StartAddr
            this.spinEdit_StartAddr.Location = new System.Drawing.Point(110, 140);
            this.spinEdit_StartAddr.Name = "spinEdit_StartAddr";
            this.spinEdit_StartAddr.Size = new System.Drawing.Size(150, 24);
            // labelControl5
            this.labelControl5.Location = new System.Drawing.Point(20, 184);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 20);
            this.labelControl5.Text = "结束地址";
            // spinEdit_EndAddr
            this.spinEdit_EndAddr.Location = new System.Drawing.Point(110, 180);
            this.spinEdit_EndAddr.Name = "spinEdit_EndAddr";
            this.spinEdit_EndAddr.Size = new System.Drawing.Size(150, 24);
            // Btn_connectSearch
            this.Btn_connectSearch.Location = new System.Drawing.Point(270, 20);
            this.Btn_connectSearch.Name = "Btn_connectSearch";
            this.Btn_connectSearch.Size = new System.Drawing.Size(100, 26);
            this.Btn_connectSearch.Text = "搜索端口";
            this.Btn_connectSearch.Click += new System.EventHandler(this.Btn_connectSearch_Click);
            // Btn_StartConnect
            this.Btn_StartConnect.Location = new System.Drawing.Point(110, 220);
            this.Btn_StartConnect.Name = "Btn_StartConnect";
            this.Btn_StartConnect.Size = new System.Drawing.Size(150, 30);
            this.Btn_StartConnect.Text = "连接并搜索驱动器";
            this.Btn_StartConnect.Click += new System.EventHandler(this.Btn_StartConnect_Click);
            // Btn_SerialDisconnect
            this.Btn_SerialDisconnect.Location = new System.Drawing.Point(110, 220);
            this.Btn_SerialDisconnect.Name = "Btn_SerialDisconnect";
            this.Btn_SerialDisconnect.Size = new System.Drawing.Size(150, 30);
            this.Btn_SerialDisconnect.Text = "断开连接";
            this.Btn_SerialDisconnect.Visible = false;
            this.Btn_SerialDisconnect.Click += new System.EventHandler(this.Btn_SerialDisconnect_Click);
            // SearchProgressBar
            this.SearchProgressBar.Location = new System.Drawing.Point(20, 260);
            this.SearchProgressBar.Name = "SearchProgressBar";
            this.SearchProgressBar.Size = new System.Drawing.Size(350, 18);
            this.SearchProgressBar.Visible = false;
            // stackPanel_Offline
            this.stackPanel_Offline.Location = new System.Drawing.Point(20, 290);
            this.stackPanel_Offline.Name = "stackPanel_Offline";
            this.stackPanel_Offline.Size = new System.Drawing.Size(350, 26);
            this.stackPanel_Offline.Controls.Add(this.label1);
            // label1
            this.label1.Name = "label1";
            this.label1.Text = "离线：搜索后双击右侧列表中的驱动器连接";
            this.label1.AutoSize = true;
            // stackPanel_Online
            this.stackPanel_Online.Location = new System.Drawing.Point(20, 320);
            this.stackPanel_Online.Name = "stackPanel_Online";
            this.stackPanel_Online.Size = new System.Drawing.Size(350, 26);
            this.stackPanel_Online.Controls.Add(this.label3);
            this.stackPanel_Online.Visible = false;
            // label3
            this.label3.Name = "label3";
            this.label3.Text = "在线：驱动器通讯已连接";
            this.label3.AutoSize = true;
            // button_Driver1
            this.button_Driver1.Location = new System.Drawing.Point(20, 350);
            this.button_Driver1.Name = "button_Driver1";
            this.button_Driver1.Size = new System.Drawing.Size(150, 28);
            this.button_Driver1.Text = "驱动器1";
            this.button_Driver1.Visible = false;
            // gridControl_Driver
            this.gridControl_Driver.Location = new System.Drawing.Point(390, 20);
            this.gridControl_Driver.MainView = this.gridView_Driver;
            this.gridControl_Driver.Name = "gridControl_Driver";
            this.gridControl_Driver.Size = new System.Drawing.Size(640, 420);
            this.gridControl_Driver.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridControl_Driver_MouseDoubleClick);
            // gridView_Driver
            this.gridView_Driver.GridControl = this.gridControl_Driver;
            // barButtonItem_UploadAll
            this.barButtonItem_UploadAll.Caption = "全部上载";
            this.barButtonItem_UploadAll.Name = "barButtonItem_UploadAll";
            this.barButtonItem_UploadAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_UploadAll_ItemClick);
            // barButtonItem_UploadChecked
            this.barButtonItem_UploadChecked.Caption = "勾选上载";
            this.barButtonItem_UploadChecked.Name = "barButtonItem_UploadChecked";
            this.barButtonItem_UploadChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_UploadChecked_ItemClick);
            // barButtonItem_DownloadAll
            this.barButtonItem_DownloadAll.Caption = "全部下载";
            this.barButtonItem_DownloadAll.Name = "barButtonItem_DownloadAll";
            this.barButtonItem_DownloadAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DownloadAll_ItemClick);
            // barButtonItem_DownloadChecked
            this.barButtonItem_DownloadChecked.Caption = "勾选下载";
            this.barButtonItem_DownloadChecked.Name = "barButtonItem_DownloadChecked";
            this.barButtonItem_DownloadChecked.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_DownloadChecked_ItemClick);
            // barButtonItem_SaveParameter
            this.barButtonItem_SaveParameter.Caption = "保存参数";
            this.barButtonItem_SaveParameter.Name = "barButtonItem_SaveParameter";
            this.barButtonItem_SaveParameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_SaveParameter_ItemClick);
            // barButtonItem_OpenParameter
            this.barButtonItem_OpenParameter.Caption = "打开参数";
            this.barButtonItem_OpenParameter.Name = "barButtonItem_OpenParameter";
            this.barButtonItem_OpenParameter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_OpenParameter_ItemClick);
            // barButtonItem_parameterCompare
            this.barButtonItem_parameterCompare.Caption = "参数比较";
            this.barButtonItem_parameterCompare.Name = "barButtonItem_parameterCompare";
            this.barButtonItem_parameterCompare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_parameterCompare_ItemClick);
            // barButtonItem_parameterConfig
            this.barButtonItem_parameterConfig.Caption = "参数配置";
            this.barButtonItem_parameterConfig.Name = "barButtonItem_parameterConfig";
            this.barButtonItem_parameterConfig.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_parameterConfig_ItemClick);
            // barButtonItem_Custom
            this.barButtonItem_Custom.Caption = "自定义参数";
            this.barButtonItem_Custom.Name = "barButtonItem_Custom";
            this.barButtonItem_Custom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Custom_ItemClick);
            // barCheckItem_ShowSearchParameter
            this.barCheckItem_ShowSearchParameter.Caption = "搜索参数";
            this.barCheckItem_ShowSearchParameter.Name = "barCheckItem_ShowSearchParameter";
            this.barCheckItem_ShowSearchParameter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_ShowSearchParameter_CheckedChanged);
            // barCheckItem_ParaExpandAll
            this.barCheckItem_ParaExpandAll.Caption = "一键展开";
            this.barCheckItem_ParaExpandAll.Name = "barCheckItem_ParaExpandAll";
            this.barCheckItem_ParaExpandAll.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_ParaExpandAll_CheckedChanged);
            // barCheckItem_ShowALL
            this.barCheckItem_ShowALL.Caption = "显示全部";
            this.barCheckItem_ShowALL.Name = "barCheckItem_ShowALL";
            this.barCheckItem_ShowALL.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_ShowALL_CheckedChanged);
            // barCheckItem_SelectAllParameter
            this.barCheckItem_SelectAllParameter.Caption = "全选参数";
            this.barCheckItem_SelectAllParameter.Name = "barCheckItem_SelectAllParameter";
            this.barCheckItem_SelectAllParameter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_SelectAllParameter_CheckedChanged);
            // barCheckItem_ShowProjectWindow
            this.barCheckItem_ShowProjectWindow.Caption = "工程窗口";
            this.barCheckItem_ShowProjectWindow.Name = "barCheckItem_ShowProjectWindow";
            this.barCheckItem_ShowProjectWindow.Checked = true;
            this.barCheckItem_ShowProjectWindow.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_ShowProjectWindow_CheckedChanged);
            // barCheckItem_selectP00
            this.barCheckItem_selectP00.Caption = "P00 系统";
            this.barCheckItem_selectP00.Name = "barCheckItem_selectP00";
            this.barCheckItem_selectP00.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP00_CheckedChanged);
            // barCheckItem_selectP01
            this.barCheckItem_selectP01.Caption = "P01 模型参数";
            this.barCheckItem_selectP01.Name = "barCheckItem_selectP01";
            this.barCheckItem_selectP01.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP01_CheckedChanged);
            // barCheckItem_selectP02
            this.barCheckItem_selectP02.Caption = "P02 位置环";
            this.barCheckItem_selectP02.Name = "barCheckItem_selectP02";
            this.barCheckItem_selectP02.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP02_CheckedChanged);
            // barCheckItem_selectP03
            this.barCheckItem_selectP03.Caption = "P03 速度环";
            this.barCheckItem_selectP03.Name = "barCheckItem_selectP03";
            this.barCheckItem_selectP03.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP03_CheckedChanged);
            // barCheckItem_selectP04
            this.barCheckItem_selectP04.Caption = "P04 电流环";
            this.barCheckItem_selectP04.Name = "barCheckItem_selectP04";
            this.barCheckItem_selectP04.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP04_CheckedChanged);
            // barCheckItem_selectP05
            this.barCheckItem_selectP05.Caption = "P05 陷波器";
            this.barCheckItem_selectP05.Name = "barCheckItem_selectP05";
            this.barCheckItem_selectP05.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP05_CheckedChanged);
            // barCheckItem_selectP06
            this.barCheckItem_selectP06.Caption = "P06 机械特性";
            this.barCheckItem_selectP06.Name = "barCheckItem_selectP06";
            this.barCheckItem_selectP06.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP06_CheckedChanged);
            // barCheckItem_selectP07
            this.barCheckItem_selectP07.Caption = "P07 速度给定";
            this.barCheckItem_selectP07.Name = "barCheckItem_selectP07";
            this.barCheckItem_selectP07.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP07_CheckedChanged);
            // barCheckItem_selectP08
            this.barCheckItem_selectP08.Caption = "P08 扭矩滤波";
            this.barCheckItem_selectP08.Name = "barCheckItem_selectP08";
            this.barCheckItem_selectP08.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP08_CheckedChanged);
            // barCheckItem_selectP09
            this.barCheckItem_selectP09.Caption = "P09 模拟输入";
            this.barCheckItem_selectP09.Name = "barCheckItem_selectP09";
            this.barCheckItem_selectP09.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP09_CheckedChanged);
            // barCheckItem_selectP0A
            this.barCheckItem_selectP0A.Caption = "P0A 数字输入";
            this.barCheckItem_selectP0A.Name = "barCheckItem_selectP0A";
            this.barCheckItem_selectP0A.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP0A_CheckedChanged);
            // barCheckItem_selectP0B
            this.barCheckItem_selectP0B.Caption = "P0B 模拟输出";
            this.barCheckItem_selectP0B.Name = "barCheckItem_selectP0B";
            this.barCheckItem_selectP0B.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP0B_CheckedChanged);
            // barCheckItem_selectP0C
            this.barCheckItem_selectP0C.Caption = "P0C 数字输出";
            this.barCheckItem_selectP0C.Name = "barCheckItem_selectP0C";
            this.barCheckItem_selectP0C.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP0C_CheckedChanged);
            // barCheckItem_selectP0D
            this.barCheckItem_selectP0D.Caption = "P0D 位置跟踪";
            this.barCheckItem_selectP0D.Name = "barCheckItem_selectP0D";
            this.barCheckItem_selectP0D.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP0D_CheckedChanged);
            // barCheckItem_selectP0E
            this.barCheckItem_selectP0E.Caption = "P0E 编码器2";
            this.barCheckItem_selectP0E.Name = "barCheckItem_selectP0E";
            this.barCheckItem_selectP0E.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP0E_CheckedChanged);
            // barCheckItem_selectP0F
            this.barCheckItem_selectP0F.Caption = "P0F 齿轮比";
            this.barCheckItem_selectP0F.Name = "barCheckItem_selectP0F";
            this.barCheckItem_selectP0F.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP0F_CheckedChanged);
            // barCheckItem_selectP11
            this.barCheckItem_selectP11.Caption = "P11 站地址";
            this.barCheckItem_selectP11.Name = "barCheckItem_selectP11";
            this.barCheckItem_selectP11.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP11_CheckedChanged);
            // barButtonItem_selectP12
            this.barButtonItem_selectP12.Caption = "P12 一脉冲";
            this.barButtonItem_selectP12.Name = "barButtonItem_selectP12";
            this.barButtonItem_selectP12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_selectP12_ItemClick);
            // barCheckItem_selectP15
            this.barCheckItem_selectP15.Caption = "P15 转矩限制";
            this.barCheckItem_selectP15.Name = "barCheckItem_selectP15";
            this.barCheckItem_selectP15.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP15_CheckedChanged);
            // barCheckItem_selectP30
            this.barCheckItem_selectP30.Caption = "P30 测试参数";
            this.barCheckItem_selectP30.Name = "barCheckItem_selectP30";
            this.barCheckItem_selectP30.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP30_CheckedChanged);
            // barCheckItem_selectP31
            this.barCheckItem_selectP31.Caption = "P31 DA输出";
            this.barCheckItem_selectP31.Name = "barCheckItem_selectP31";
            this.barCheckItem_selectP31.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_selectP31_CheckedChanged);
            // ribbonControl_Parameter
            this.ribbonControl_Parameter.Name = "ribbonControl_Parameter";
            this.ribbonControl_Parameter.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {this.ribbonPage7, this.ribbonPage8});
            // ribbonPage7
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup7, this.ribbonPageGroup8, this.ribbonPageGroup11});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "参数操作";
            // ribbonPageGroup7
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem_UploadAll);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem_UploadChecked);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem_DownloadAll);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem_DownloadChecked);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "上载/下载";
            // ribbonPageGroup8
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem_SaveParameter);
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem_OpenParameter);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "文件";
            // ribbonPageGroup11
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem_parameterCompare);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem_parameterConfig);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem_Custom);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "工具";
            // ribbonPage8
            this.ribbonPage8.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup9, this.ribbonPageGroup10, this.ribbonPageGroup17, this.ribbonPageGroup18, this.ribbonPageGroup19});
            this.ribbonPage8.Name = "ribbonPage8";
            this.ribbonPage8.Text = "参数显示";
            // ribbonPageGroup9
            this.ribbonPageGroup9.ItemLinks.Add(this.barCheckItem_ShowSearchParameter);
            this.ribbonPageGroup9.ItemLinks.Add(this.barCheckItem_ParaExpandAll);
            this.ribbonPageGroup9.ItemLinks.Add(this.barCheckItem_ShowALL);
            this.ribbonPageGroup9.ItemLinks.Add(this.barCheckItem_SelectAllParameter);
            this.ribbonPageGroup9.ItemLinks.Add(this.barCheckItem_ShowProjectWindow);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "显示";
            // ribbonPageGroup10
            this.ribbonPageGroup10.ItemLinks.Add(this.barCheckItem_selectP00);
            this.ribbonPageGroup10.ItemLinks.Add(this.barCheckItem_selectP01);
            this.ribbonPageGroup10.ItemLinks.Add(this.barCheckItem_selectP02);
            this.ribbonPageGroup10.ItemLinks.Add(this.barCheckItem_selectP03);
            this.ribbonPageGroup10.ItemLinks.Add(this.barCheckItem_selectP04);
            this.ribbonPageGroup10.ItemLinks.Add(this.barCheckItem_selectP05);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "参数分组1";
            // ribbonPageGroup17
            this.ribbonPageGroup17.ItemLinks.Add(this.barCheckItem_selectP06);
            this.ribbonPageGroup17.ItemLinks.Add(this.barCheckItem_selectP07);
            this.ribbonPageGroup17.ItemLinks.Add(this.barCheckItem_selectP08);
            this.ribbonPageGroup17.ItemLinks.Add(this.barCheckItem_selectP09);
            this.ribbonPageGroup17.ItemLinks.Add(this.barCheckItem_selectP0A);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.Text = "参数分组2";
            // ribbonPageGroup18
            this.ribbonPageGroup18.ItemLinks.Add(this.barCheckItem_selectP0B);
            this.ribbonPageGroup18.ItemLinks.Add(this.barCheckItem_selectP0C);
            this.ribbonPageGroup18.ItemLinks.Add(this.barCheckItem_selectP0D);
            this.ribbonPageGroup18.ItemLinks.Add(this.barCheckItem_selectP0E);
            this.ribbonPageGroup18.ItemLinks.Add(this.barCheckItem_selectP0F);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "参数分组3";
            // ribbonPageGroup19
            this.ribbonPageGroup19.ItemLinks.Add(this.barCheckItem_selectP11);
            this.ribbonPageGroup19.ItemLinks.Add(this.barButtonItem_selectP12);
            this.ribbonPageGroup19.ItemLinks.Add(this.barCheckItem_selectP15);
            this.ribbonPageGroup19.ItemLinks.Add(this.barCheckItem_selectP30);
            this.ribbonPageGroup19.ItemLinks.Add(this.barCheckItem_selectP31);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "参数分组4";
            // progressBarControl_parameter
            this.progressBarControl_parameter.Name = "progressBarControl_parameter";
            this.progressBarControl_parameter.Size = new System.Drawing.Size(400, 18);
            this.progressBarControl_parameter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBarControl_parameter.Visible = false;
            // treeList1
            this.treeList1.Name = "treeList1";
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {this.PaNumber, this.PaName, this.PaValue, this.PaExplain, this.PaUnit, this.PaMinValue, this.PaMaxValue, this.DefaultValues, this.EffectiveTime, this.DisposeFlag, this.PaExplainNum});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "ID";
            this.treeList1.ParentFieldName = "ParentID";
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanging);
            this.treeList1.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeList1_CellValueChanged);
            this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            this.treeList1.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeList1_CustomNodeCellEdit);
            this.treeList1.CustomDrawNodeCheckBox += new DevExpress.XtraTreeList.CustomDrawNodeCheckBoxEventHandler(this.treeList1_CustomDrawNodeCheckBox);
            this.treeList1.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeList1_BeforeCheckNode);
            this.treeList1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.treeList1_ShowingEditor);
            // PaNumber
            this.PaNumber.Caption = "参数编号";
            this.PaNumber.FieldName = "PaNumber";
            this.PaNumber.Name = "PaNumber";
            this.PaNumber.OptionsColumn.AllowEdit = false;
            this.PaNumber.VisibleIndex = 0;
            this.PaNumber.Width = 90;
            // PaName
            this.PaName.Caption = "参数名称";
            this.PaName.FieldName = "PaName";
            this.PaName.Name = "PaName";
            this.PaName.OptionsColumn.AllowEdit = false;
            this.PaName.VisibleIndex = 1;
            this.PaName.Width = 200;
            // PaValue
            this.PaValue.Caption = "设定值";
            this.PaValue.FieldName = "PaValue";
            this.PaValue.Name = "PaValue";
            this.PaValue.OptionsColumn.AllowEdit = true;
            this.PaValue.VisibleIndex = 2;
            this.PaValue.Width = 90;
            // PaExplain
            this.PaExplain.Caption = "说明";
            this.PaExplain.FieldName = "Explains";
            this.PaExplain.Name = "PaExplain";
            this.PaExplain.OptionsColumn.AllowEdit = true;
            this.PaExplain.VisibleIndex = 3;
            this.PaExplain.Width = 220;
            // PaUnit
            this.PaUnit.Caption = "单位";
            this.PaUnit.FieldName = "PaUnit";
            this.PaUnit.Name = "PaUnit";
            this.PaUnit.OptionsColumn.AllowEdit = false;
            this.PaUnit.VisibleIndex = 4;
            this.PaUnit.Width = 60;
            // PaMinValue
            this.PaMinValue.Caption = "最小值";
            this.PaMinValue.FieldName = "PaMinValue";
            this.PaMinValue.Name = "PaMinValue";
            this.PaMinValue.OptionsColumn.AllowEdit = false;
            this.PaMinValue.VisibleIndex = 5;
            this.PaMinValue.Width = 80;
            // PaMaxValue
            this.PaMaxValue.Caption = "最大值";
            this.PaMaxValue.FieldName = "PaMaxValue";
            this.PaMaxValue.Name = "PaMaxValue";
            this.PaMaxValue.OptionsColumn.AllowEdit = false;
            this.PaMaxValue.VisibleIndex = 6;
            this.PaMaxValue.Width = 80;
            // DefaultValues
            this.DefaultValues.Caption = "默认值";
            this.DefaultValues.FieldName = "DefaultValues";
            this.DefaultValues.Name = "DefaultValues";
            this.DefaultValues.OptionsColumn.AllowEdit = false;
            this.DefaultValues.VisibleIndex = 7;
            this.DefaultValues.Width = 80;
            // EffectiveTime
            this.EffectiveTime.Caption = "生效时间";
            this.EffectiveTime.FieldName = "EffectiveTime";
            this.EffectiveTime.Name = "EffectiveTime";
            this.EffectiveTime.OptionsColumn.AllowEdit = false;
            this.EffectiveTime.VisibleIndex = 8;
            this.EffectiveTime.Width = 80;
            // DisposeFlag
            this.DisposeFlag.Caption = "类型";
            this.DisposeFlag.FieldName = "DisposeFlag";
            this.DisposeFlag.Name = "DisposeFlag";
            this.DisposeFlag.OptionsColumn.AllowEdit = false;
            this.DisposeFlag.VisibleIndex = -1;
            this.DisposeFlag.Width = 50;
            // PaExplainNum
            this.PaExplainNum.Caption = "说明编号";
            this.PaExplainNum.FieldName = "ExplainNumber";
            this.PaExplainNum.Name = "PaExplainNum";
            this.PaExplainNum.OptionsColumn.AllowEdit = false;
            this.PaExplainNum.VisibleIndex = -1;
            this.PaExplainNum.Width = 60;
            // groupControl2
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(800, 125);
            this.groupControl2.Text = "比较设置";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Controls.Add(this.comboBoxEdit_compare);
            this.groupControl2.Controls.Add(this.simpleButton_compare);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.textEdit_file1);
            this.groupControl2.Controls.Add(this.Btn_file1);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.textEdit_file2);
            this.groupControl2.Controls.Add(this.Btn_file2);
            // comboBoxEdit_compare
            this.comboBoxEdit_compare.Location = new System.Drawing.Point(20, 22);
            this.comboBoxEdit_compare.Name = "comboBoxEdit_compare";
            this.comboBoxEdit_compare.Size = new System.Drawing.Size(200, 24);
            this.comboBoxEdit_compare.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_compare_SelectedIndexChanged);
            // simpleButton_compare
            this.simpleButton_compare.Location = new System.Drawing.Point(240, 20);
            this.simpleButton_compare.Name = "simpleButton_compare";
            this.simpleButton_compare.Size = new System.Drawing.Size(100, 28);
            this.simpleButton_compare.Text = "开始比较";
            this.simpleButton_compare.Click += new System.EventHandler(this.simpleButton_compare_Click);
            // labelControl9
            this.labelControl9.Location = new System.Drawing.Point(20, 58);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(50, 20);
            this.labelControl9.Text = "文件1";
            // textEdit_file1
            this.textEdit_file1.Location = new System.Drawing.Point(70, 55);
            this.textEdit_file1.Name = "textEdit_file1";
            this.textEdit_file1.Size = new System.Drawing.Size(400, 24);
            // Btn_file1
            this.Btn_file1.Location = new System.Drawing.Point(480, 53);
            this.Btn_file1.Name = "Btn_file1";
            this.Btn_file1.Size = new System.Drawing.Size(80, 28);
            this.Btn_file1.Text = "选择文件";
            this.Btn_file1.Click += new System.EventHandler(this.Btn_file1_Click);
            // labelControl8
            this.labelControl8.Location = new System.Drawing.Point(20, 91);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(50, 20);
            this.labelControl8.Text = "文件2";
            // textEdit_file2
            this.textEdit_file2.Location = new System.Drawing.Point(70, 88);
            this.textEdit_file2.Name = "textEdit_file2";
            this.textEdit_file2.Size = new System.Drawing.Size(400, 24);
            // Btn_file2
            this.Btn_file2.Location = new System.Drawing.Point(480, 86);
            this.Btn_file2.Name = "Btn_file2";
            this.Btn_file2.Size = new System.Drawing.Size(80, 28);
            this.Btn_file2.Text = "选择文件";
            this.Btn_file2.Click += new System.EventHandler(this.Btn_file2_Click);
            // gridControl_compare
            this.gridControl_compare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_compare.MainView = this.gridView_compare;
            this.gridControl_compare.Name = "gridControl_compare";
            // gridView_compare
            this.gridView_compare.GridControl = this.gridControl_compare;
            // barButtonItem_StartSampling
            this.barButtonItem_StartSampling.Caption = "开始采样";
            this.barButtonItem_StartSampling.Name = "barButtonItem_StartSampling";
            this.barButtonItem_StartSampling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_StartSampling_ItemClick);
            // barButtonItem_StopSampling
            this.barButtonItem_StopSampling.Caption = "停止采样";
            this.barButtonItem_StopSampling.Name = "barButtonItem_StopSampling";
            this.barButtonItem_StopSampling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_StopSampling_ItemClick);
            // repositoryItemComboBox1
            this.repositoryItemComboBox1.Items.AddRange(new object[] {"扫描模式", "单次触发", "多次触发"});
            // barEditItem_SamplingMode
            this.barEditItem_SamplingMode.Caption = "采样模式";
            this.barEditItem_SamplingMode.Name = "barEditItem_SamplingMode";
            this.barEditItem_SamplingMode.Edit = this.repositoryItemComboBox1;
            this.barEditItem_SamplingMode.EditValue = "扫描模式";
            // barStaticItem_WaitStop
            this.barStaticItem_WaitStop.Caption = "正在停止采样…";
            this.barStaticItem_WaitStop.Name = "barStaticItem_WaitStop";
            this.barStaticItem_WaitStop.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // Btn_SavePicData
            this.Btn_SavePicData.Caption = "保存波形";
            this.Btn_SavePicData.Name = "Btn_SavePicData";
            this.Btn_SavePicData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_SavePicData_ItemClick);
            // Btn_LoadPicData
            this.Btn_LoadPicData.Caption = "加载波形";
            this.Btn_LoadPicData.Name = "Btn_LoadPicData";
            this.Btn_LoadPicData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Btn_LoadPicData_ItemClick);
            // barCheckItem_ShowSampling
            this.barCheckItem_ShowSampling.Caption = "采样设置";
            this.barCheckItem_ShowSampling.Name = "barCheckItem_ShowSampling";
            this.barCheckItem_ShowSampling.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItem_ShowSampling_CheckedChanged);
            // ribbonControl_Sampling
            this.ribbonControl_Sampling.Name = "ribbonControl_Sampling";
            this.ribbonControl_Sampling.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {this.ribbonPage9});
            // ribbonPage9
            this.ribbonPage9.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {this.ribbonPageGroup13, this.ribbonPageGroup15, this.ribbonPageGroup16});
            this.ribbonPage9.Name = "ribbonPage9";
            this.ribbonPage9.Text = "采样";
            // ribbonPageGroup13
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem_StartSampling);
            this.ribbonPageGroup13.ItemLinks.Add(this.barButtonItem_StopSampling);
            this.ribbonPageGroup13.ItemLinks.Add(this.barEditItem_SamplingMode);
            this.ribbonPageGroup13.ItemLinks.Add(this.barStaticItem_WaitStop);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "采样";
            // ribbonPageGroup15
            this.ribbonPageGroup15.ItemLinks.Add(this.Btn_SavePicData);
            this.ribbonPageGroup15.ItemLinks.Add(this.Btn_LoadPicData);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "波形数据";
            // ribbonPageGroup16
            this.ribbonPageGroup16.ItemLinks.Add(this.barCheckItem_ShowSampling);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "设置";
            // chartControl_graph
            this.chartControl_graph.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.chartControl_graph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl_graph.Name = "chartControl_graph";
            // dockPanel_sampling
            this.dockPanel_sampling.Name = "dockPanel_sampling";
            this.dockPanel_sampling.Size = new System.Drawing.Size(340, 500);
            this.dockPanel_sampling.Text = "采样设置";
            this.dockPanel_sampling.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockPanel_sampling.ControlContainer.Controls.Add(this.tabPane_Sampling);
            // tabPane_Sampling
            this.tabPane_Sampling.Name = "tabPane_Sampling";
            this.tabPane_Sampling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_Sampling.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {this.tabNavigationPage_ChannelSetting, this.tabNavigationPage_triggerSetting, this.tabNavigationPage_AxisSetting});
            this.tabPane_Sampling.SelectedPage = this.tabNavigationPage_ChannelSetting;
            this.tabPane_Sampling.Click += new System.EventHandler(this.tabPane_Sampling_Click);
            // checkEdit_CH1
            this.checkEdit_CH1.Location = new System.Drawing.Point(10, 15);
            this.checkEdit_CH1.Name = "checkEdit_CH1";
            this.checkEdit_CH1.Size = new System.Drawing.Size(60, 24);
            this.checkEdit_CH1.Text = "CH1";
            this.checkEdit_CH1.CheckedChanged += new System.EventHandler(this.checkEdit_CH1_CheckedChanged);
            // comboBoxEdit_CH1
            this.comboBoxEdit_CH1.Location = new System.Drawing.Point(75, 15);
            this.comboBoxEdit_CH1.Name = "comboBoxEdit_CH1";
            this.comboBoxEdit_CH1.Size = new System.Drawing.Size(190, 24);
            // ColorEdit_CH1
            this.ColorEdit_CH1.Location = new System.Drawing.Point(272, 15);
            this.ColorEdit_CH1.Name = "ColorEdit_CH1";
            this.ColorEdit_CH1.Size = new System.Drawing.Size(50, 24);
            this.ColorEdit_CH1.Color = System.Drawing.Color.Red;
            // checkEdit_CH2
            this.checkEdit_CH2.Location = new System.Drawing.Point(10, 55);
            this.checkEdit_CH2.Name = "checkEdit_CH2";
            this.checkEdit_CH2.Size = new System.Drawing.Size(60, 24);
            this.checkEdit_CH2.Text = "CH2";
            this.checkEdit_CH2.CheckedChanged += new System.EventHandler(this.checkEdit_CH2_CheckedChanged);
            // comboBoxEdit_CH2
            this.comboBoxEdit_CH2.Location = new System.Drawing.Point(75, 55);
            this.comboBoxEdit_CH2.Name = "comboBoxEdit_CH2";
            this.comboBoxEdit_CH2.Size = new System.Drawing.Size(190, 24);
            // ColorEdit_CH2
            this.ColorEdit_CH2.Location = new System.Drawing.Point(272, 55);
            this.ColorEdit_CH2.Name = "ColorEdit_CH2";
            this.ColorEdit_CH2.Size = new System.Drawing.Size(50, 24);
            this.ColorEdit_CH2.Color = System.Drawing.Color.Blue;
            // checkEdit_CH3
            this.checkEdit_CH3.Location = new System.Drawing.Point(10, 95);
            this.checkEdit_CH3.Name = "checkEdit_CH3";
            this.checkEdit_CH3.Size = new System.Drawing.Size(60, 24);
            this.checkEdit_CH3.Text = "CH3";
            this.checkEdit_CH3.CheckedChanged += new System.EventHandler(this.checkEdit_CH3_CheckedChanged);
            // comboBoxEdit_CH3
            this.comboBoxEdit_CH3.Location = new System.Drawing.Point(75, 95);
            this.comboBoxEdit_CH3.Name = "comboBoxEdit_CH3";
            this.comboBoxEdit_CH3.Size = new System.Drawing.Size(190, 24);
            // ColorEdit_CH3
            this.ColorEdit_CH3.Location = new System.Drawing.Point(272, 95);
            this.ColorEdit_CH3.Name = "ColorEdit_CH3";
            this.ColorEdit_CH3.Size = new System.Drawing.Size(50, 24);
            this.ColorEdit_CH3.Color = System.Drawing.Color.Green;
            // checkEdit_CH4
            this.checkEdit_CH4.Location = new System.Drawing.Point(10, 135);
            this.checkEdit_CH4.Name = "checkEdit_CH4";
            this.checkEdit_CH4.Size = new System.Drawing.Size(60, 24);
            this.checkEdit_CH4.Text = "CH4";
            this.checkEdit_CH4.CheckedChanged += new System.EventHandler(this.checkEdit_CH4_CheckedChanged);
            // comboBoxEdit_CH4
            this.comboBoxEdit_CH4.Location = new System.Drawing.Point(75, 135);
            this.comboBoxEdit_CH4.Name = "comboBoxEdit_CH4";
            this.comboBoxEdit_CH4.Size = new System.Drawing.Size(190, 24);
            // ColorEdit_CH4
            this.ColorEdit_CH4.Location = new System.Drawing.Point(272, 135);
            this.ColorEdit_CH4.Name = "ColorEdit_CH4";
            this.ColorEdit_CH4.Size = new System.Drawing.Size(50, 24);
            this.ColorEdit_CH4.Color = System.Drawing.Color.DarkOrange;
            // label9
            this.label9.Location = new System.Drawing.Point(10, 179);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 20);
            this.label9.Text = "采样间隔";
            // comboBoxEdit_PicInterval
            this.comboBoxEdit_PicInterval.Location = new System.Drawing.Point(75, 175);
            this.comboBoxEdit_PicInterval.Name = "comboBoxEdit_PicInterval";
            this.comboBoxEdit_PicInterval.Size = new System.Drawing.Size(100, 24);
            // tabNavigationPage_ChannelSetting
            this.tabNavigationPage_ChannelSetting.Name = "tabNavigationPage_ChannelSetting";
            this.tabNavigationPage_ChannelSetting.Caption = "通道设置";
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.checkEdit_CH1);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.comboBoxEdit_CH1);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.ColorEdit_CH1);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.checkEdit_CH2);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.comboBoxEdit_CH2);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.ColorEdit_CH2);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.checkEdit_CH3);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.comboBoxEdit_CH3);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.ColorEdit_CH3);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.checkEdit_CH4);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.comboBoxEdit_CH4);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.ColorEdit_CH4);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.label9);
            this.tabNavigationPage_ChannelSetting.Controls.Add(this.comboBoxEdit_PicInterval);
            // label28
            this.label28.Location = new System.Drawing.Point(10, 19);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(70, 20);
            this.label28.Text = "触发方式";
            // comboBoxEdit_triggerModeType
            this.comboBoxEdit_triggerModeType.Location = new System.Drawing.Point(85, 15);
            this.comboBoxEdit_triggerModeType.Name = "comboBoxEdit_triggerModeType";
            this.comboBoxEdit_triggerModeType.Size = new System.Drawing.Size(150, 24);
            // label29
            this.label29.Location = new System.Drawing.Point(10, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(70, 20);
            this.label29.Text = "触发通道";
            // comboBoxEdit_triggerChannel
            this.comboBoxEdit_triggerChannel.Location = new System.Drawing.Point(85, 55);
            this.comboBoxEdit_triggerChannel.Name = "comboBoxEdit_triggerChannel";
            this.comboBoxEdit_triggerChannel.Size = new System.Drawing.Size(150, 24);
            // label31
            this.label31.Location = new System.Drawing.Point(10, 99);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 20);
            this.label31.Text = "触发类型";
            // comboBoxEdit_triggerType
            this.comboBoxEdit_triggerType.Location = new System.Drawing.Point(85, 95);
            this.comboBoxEdit_triggerType.Name = "comboBoxEdit_triggerType";
            this.comboBoxEdit_triggerType.Size = new System.Drawing.Size(150, 24);
            // label30
            this.label30.Location = new System.Drawing.Point(10, 139);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 20);
            this.label30.Text = "触发电平";
            // spinEdit_triggerLevel
            this.spinEdit_triggerLevel.Location = new System.Drawing.Point(85, 135);
            this.spinEdit_triggerLevel.Name = "spinEdit_triggerLevel";
            this.spinEdit_triggerLevel.Size = new System.Drawing.Size(150, 24);
            // label32
            this.label32.Location = new System.Drawing.Point(10, 179);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 20);
            this.label32.Text = "触发时间";
            // spinEdit_triggerTime
            this.spinEdit_triggerTime.Location = new System.Drawing.Point(85, 175);
            this.spinEdit_triggerTime.Name = "spinEdit_triggerTime";
            this.spinEdit_triggerTime.Size = new System.Drawing.Size(150, 24);
            // Btn_triggerSet
            this.Btn_triggerSet.Location = new System.Drawing.Point(85, 215);
            this.Btn_triggerSet.Name = "Btn_triggerSet";
            this.Btn_triggerSet.Size = new System.Drawing.Size(150, 30);
            this.Btn_triggerSet.Text = "触发设置";
            this.Btn_triggerSet.Click += new System.EventHandler(this.Btn_triggerSet_Click);
            // tabNavigationPage_triggerSetting
            this.tabNavigationPage_triggerSetting.Name = "tabNavigationPage_triggerSetting";
            this.tabNavigationPage_triggerSetting.Caption = "触发设置";
            this.tabNavigationPage_triggerSetting.Controls.Add(this.label28);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.comboBoxEdit_triggerModeType);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.label29);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.comboBoxEdit_triggerChannel);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.label31);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.comboBoxEdit_triggerType);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.label30);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.spinEdit_triggerLevel);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.label32);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.spinEdit_triggerTime);
            this.tabNavigationPage_triggerSetting.Controls.Add(this.Btn_triggerSet);
            // FixedCheckEdit
            this.FixedCheckEdit.Location = new System.Drawing.Point(10, 12);
            this.FixedCheckEdit.Name = "FixedCheckEdit";
            this.FixedCheckEdit.Size = new System.Drawing.Size(150, 24);
            this.FixedCheckEdit.Text = "固定坐标";
            this.FixedCheckEdit.CheckedChanged += new System.EventHandler(this.FixedCheckEdit_CheckedChanged);
            // labelControl89
            this.labelControl89.Location = new System.Drawing.Point(10, 54);
            this.labelControl89.Name = "labelControl89";
            this.labelControl89.Size = new System.Drawing.Size(60, 20);
            this.labelControl89.Text = "X轴最小";
            // XAxisMinSpinEdit
            this.XAxisMinSpinEdit.Location = new System.Drawing.Point(72, 50);
            this.XAxisMinSpinEdit.Name = "XAxisMinSpinEdit";
            this.XAxisMinSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl90
            this.labelControl90.Location = new System.Drawing.Point(165, 54);
            this.labelControl90.Name = "labelControl90";
            this.labelControl90.Size = new System.Drawing.Size(70, 20);
            this.labelControl90.Text = "X轴最大";
            // XAxisMaxSpinEdit
            this.XAxisMaxSpinEdit.Location = new System.Drawing.Point(237, 50);
            this.XAxisMaxSpinEdit.Name = "XAxisMaxSpinEdit";
            this.XAxisMaxSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl91
            this.labelControl91.Location = new System.Drawing.Point(10, 90);
            this.labelControl91.Name = "labelControl91";
            this.labelControl91.Size = new System.Drawing.Size(60, 20);
            this.labelControl91.Text = "Y1轴最小";
            // YAxisMinSpinEdit
            this.YAxisMinSpinEdit.Location = new System.Drawing.Point(72, 86);
            this.YAxisMinSpinEdit.Name = "YAxisMinSpinEdit";
            this.YAxisMinSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl92
            this.labelControl92.Location = new System.Drawing.Point(165, 90);
            this.labelControl92.Name = "labelControl92";
            this.labelControl92.Size = new System.Drawing.Size(70, 20);
            this.labelControl92.Text = "Y1轴最大";
            // YAxisMaxSpinEdit
            this.YAxisMaxSpinEdit.Location = new System.Drawing.Point(237, 86);
            this.YAxisMaxSpinEdit.Name = "YAxisMaxSpinEdit";
            this.YAxisMaxSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl93
            this.labelControl93.Location = new System.Drawing.Point(10, 126);
            this.labelControl93.Name = "labelControl93";
            this.labelControl93.Size = new System.Drawing.Size(60, 20);
            this.labelControl93.Text = "Y2轴最小";
            // Y2AxisMinSpinEdit
            this.Y2AxisMinSpinEdit.Location = new System.Drawing.Point(72, 122);
            this.Y2AxisMinSpinEdit.Name = "Y2AxisMinSpinEdit";
            this.Y2AxisMinSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl94
            this.labelControl94.Location = new System.Drawing.Point(165, 126);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(70, 20);
            this.labelControl94.Text = "Y2轴最大";
            // Y2AxisMaxSpinEdit
            this.Y2AxisMaxSpinEdit.Location = new System.Drawing.Point(237, 122);
            this.Y2AxisMaxSpinEdit.Name = "Y2AxisMaxSpinEdit";
            this.Y2AxisMaxSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl95
            this.labelControl95.Location = new System.Drawing.Point(10, 162);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(60, 20);
            this.labelControl95.Text = "Y3轴最小";
            // Y3AxisMinSpinEdit
            this.Y3AxisMinSpinEdit.Location = new System.Drawing.Point(72, 158);
            this.Y3AxisMinSpinEdit.Name = "Y3AxisMinSpinEdit";
            this.Y3AxisMinSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl96
            this.labelControl96.Location = new System.Drawing.Point(165, 162);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(70, 20);
            this.labelControl96.Text = "Y3轴最大";
            // Y3AxisMaxSpinEdit
            this.Y3AxisMaxSpinEdit.Location = new System.Drawing.Point(237, 158);
            this.Y3AxisMaxSpinEdit.Name = "Y3AxisMaxSpinEdit";
            this.Y3AxisMaxSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl97
            this.labelControl97.Location = new System.Drawing.Point(10, 198);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(60, 20);
            this.labelControl97.Text = "Y4轴最小";
            // Y4AxisMinSpinEdit
            this.Y4AxisMinSpinEdit.Location = new System.Drawing.Point(72, 194);
            this.Y4AxisMinSpinEdit.Name = "Y4AxisMinSpinEdit";
            this.Y4AxisMinSpinEdit.Size = new System.Drawing.Size(85, 24);
            // labelControl98
            this.labelControl98.Location = new System.Drawing.Point(165, 198);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(70, 20);
            this.labelControl98.Text = "Y4轴最大";
            // Y4AxisMaxSpinEdit
            this.Y4AxisMaxSpinEdit.Location = new System.Drawing.Point(237, 194);
            this.Y4AxisMaxSpinEdit.Name = "Y4AxisMaxSpinEdit";
            this.Y4AxisMaxSpinEdit.Size = new System.Drawing.Size(85, 24);
            // tabNavigationPage_AxisSetting
            this.tabNavigationPage_AxisSetting.Name = "tabNavigationPage_AxisSetting";
            this.tabNavigationPage_AxisSetting.Caption = "坐标设置";
            this.tabNavigationPage_AxisSetting.Controls.Add(this.FixedCheckEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl89);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.XAxisMinSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl90);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.XAxisMaxSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl91);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.YAxisMinSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl92);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.YAxisMaxSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl93);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.Y2AxisMinSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl94);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.Y2AxisMaxSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl95);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.Y3AxisMinSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl96);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.Y3AxisMaxSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl97);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.Y4AxisMinSpinEdit);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.labelControl98);
            this.tabNavigationPage_AxisSetting.Controls.Add(this.Y4AxisMaxSpinEdit);
            // label15
            this.label15.Location = new System.Drawing.Point(20, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 20);
            this.label15.Text = "DI1";
            // comboBoxEdit_DIChoose_1
            this.comboBoxEdit_DIChoose_1.Location = new System.Drawing.Point(65, 20);
            this.comboBoxEdit_DIChoose_1.Name = "comboBoxEdit_DIChoose_1";
            this.comboBoxEdit_DIChoose_1.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_1
            this.comboBoxEdit_DILevel_1.Location = new System.Drawing.Point(215, 20);
            this.comboBoxEdit_DILevel_1.Name = "comboBoxEdit_DILevel_1";
            this.comboBoxEdit_DILevel_1.Size = new System.Drawing.Size(70, 24);
            // label16
            this.label16.Location = new System.Drawing.Point(20, 58);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 20);
            this.label16.Text = "DI2";
            // comboBoxEdit_DIChoose_2
            this.comboBoxEdit_DIChoose_2.Location = new System.Drawing.Point(65, 54);
            this.comboBoxEdit_DIChoose_2.Name = "comboBoxEdit_DIChoose_2";
            this.comboBoxEdit_DIChoose_2.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_2
            this.comboBoxEdit_DILevel_2.Location = new System.Drawing.Point(215, 54);
            this.comboBoxEdit_DILevel_2.Name = "comboBoxEdit_DILevel_2";
            this.comboBoxEdit_DILevel_2.Size = new System.Drawing.Size(70, 24);
            // label17
            this.label17.Location = new System.Drawing.Point(20, 92);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 20);
            this.label17.Text = "DI3";
            // comboBoxEdit_DIChoose_3
            this.comboBoxEdit_DIChoose_3.Location = new System.Drawing.Point(65, 88);
            this.comboBoxEdit_DIChoose_3.Name = "comboBoxEdit_DIChoose_3";
            this.comboBoxEdit_DIChoose_3.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_3
            this.comboBoxEdit_DILevel_3.Location = new System.Drawing.Point(215, 88);
            this.comboBoxEdit_DILevel_3.Name = "comboBoxEdit_DILevel_3";
            this.comboBoxEdit_DILevel_3.Size = new System.Drawing.Size(70, 24);
            // label18
            this.label18.Location = new System.Drawing.Point(20, 126);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 20);
            this.label18.Text = "DI4";
            // comboBoxEdit_DIChoose_4
            this.comboBoxEdit_DIChoose_4.Location = new System.Drawing.Point(65, 122);
            this.comboBoxEdit_DIChoose_4.Name = "comboBoxEdit_DIChoose_4";
            this.comboBoxEdit_DIChoose_4.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_4
            this.comboBoxEdit_DILevel_4.Location = new System.Drawing.Point(215, 122);
            this.comboBoxEdit_DILevel_4.Name = "comboBoxEdit_DILevel_4";
            this.comboBoxEdit_DILevel_4.Size = new System.Drawing.Size(70, 24);
            // label19
            this.label19.Location = new System.Drawing.Point(20, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 20);
            this.label19.Text = "DI5";
            // comboBoxEdit_DIChoose_5
            this.comboBoxEdit_DIChoose_5.Location = new System.Drawing.Point(65, 156);
            this.comboBoxEdit_DIChoose_5.Name = "comboBoxEdit_DIChoose_5";
            this.comboBoxEdit_DIChoose_5.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_5
            this.comboBoxEdit_DILevel_5.Location = new System.Drawing.Point(215, 156);
            this.comboBoxEdit_DILevel_5.Name = "comboBoxEdit_DILevel_5";
            this.comboBoxEdit_DILevel_5.Size = new System.Drawing.Size(70, 24);
            // label20
            this.label20.Location = new System.Drawing.Point(20, 194);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 20);
            this.label20.Text = "DI6";
            // comboBoxEdit_DIChoose_6
            this.comboBoxEdit_DIChoose_6.Location = new System.Drawing.Point(65, 190);
            this.comboBoxEdit_DIChoose_6.Name = "comboBoxEdit_DIChoose_6";
            this.comboBoxEdit_DIChoose_6.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_6
            this.comboBoxEdit_DILevel_6.Location = new System.Drawing.Point(215, 190);
            this.comboBoxEdit_DILevel_6.Name = "comboBoxEdit_DILevel_6";
            this.comboBoxEdit_DILevel_6.Size = new System.Drawing.Size(70, 24);
            // label21
            this.label21.Location = new System.Drawing.Point(20, 228);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 20);
            this.label21.Text = "DI7";
            // comboBoxEdit_DIChoose_7
            this.comboBoxEdit_DIChoose_7.Location = new System.Drawing.Point(65, 224);
            this.comboBoxEdit_DIChoose_7.Name = "comboBoxEdit_DIChoose_7";
            this.comboBoxEdit_DIChoose_7.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DILevel_7
            this.comboBoxEdit_DILevel_7.Location = new System.Drawing.Point(215, 224);
            this.comboBoxEdit_DILevel_7.Name = "comboBoxEdit_DILevel_7";
            this.comboBoxEdit_DILevel_7.Size = new System.Drawing.Size(70, 24);
            // label22
            this.label22.Location = new System.Drawing.Point(330, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 20);
            this.label22.Text = "DO1";
            // comboBoxEdit_DOChoose_1
            this.comboBoxEdit_DOChoose_1.Location = new System.Drawing.Point(375, 20);
            this.comboBoxEdit_DOChoose_1.Name = "comboBoxEdit_DOChoose_1";
            this.comboBoxEdit_DOChoose_1.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DOLevel_1
            this.comboBoxEdit_DOLevel_1.Location = new System.Drawing.Point(525, 20);
            this.comboBoxEdit_DOLevel_1.Name = "comboBoxEdit_DOLevel_1";
            this.comboBoxEdit_DOLevel_1.Size = new System.Drawing.Size(70, 24);
            // label23
            this.label23.Location = new System.Drawing.Point(330, 58);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 20);
            this.label23.Text = "DO2";
            // comboBoxEdit_DOChoose_2
            this.comboBoxEdit_DOChoose_2.Location = new System.Drawing.Point(375, 54);
            this.comboBoxEdit_DOChoose_2.Name = "comboBoxEdit_DOChoose_2";
            this.comboBoxEdit_DOChoose_2.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DOLevel_2
            this.comboBoxEdit_DOLevel_2.Location = new System.Drawing.Point(525, 54);
            this.comboBoxEdit_DOLevel_2.Name = "comboBoxEdit_DOLevel_2";
            this.comboBoxEdit_DOLevel_2.Size = new System.Drawing.Size(70, 24);
            // label24
            this.label24.Location = new System.Drawing.Point(330, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 20);
            this.label24.Text = "DO3";
            // comboBoxEdit_DOChoose_3
            this.comboBoxEdit_DOChoose_3.Location = new System.Drawing.Point(375, 88);
            this.comboBoxEdit_DOChoose_3.Name = "comboBoxEdit_DOChoose_3";
            this.comboBoxEdit_DOChoose_3.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DOLevel_3
            this.comboBoxEdit_DOLevel_3.Location = new System.Drawing.Point(525, 88);
            this.comboBoxEdit_DOLevel_3.Name = "comboBoxEdit_DOLevel_3";
            this.comboBoxEdit_DOLevel_3.Size = new System.Drawing.Size(70, 24);
            // label25
            this.label25.Location = new System.Drawing.Point(330, 126);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(40, 20);
            this.label25.Text = "DO4";
            // comboBoxEdit_DOChoose_4
            this.comboBoxEdit_DOChoose_4.Location = new System.Drawing.Point(375, 122);
            this.comboBoxEdit_DOChoose_4.Name = "comboBoxEdit_DOChoose_4";
            this.comboBoxEdit_DOChoose_4.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DOLevel_4
            this.comboBoxEdit_DOLevel_4.Location = new System.Drawing.Point(525, 122);
            this.comboBoxEdit_DOLevel_4.Name = "comboBoxEdit_DOLevel_4";
            this.comboBoxEdit_DOLevel_4.Size = new System.Drawing.Size(70, 24);
            // label26
            this.label26.Location = new System.Drawing.Point(330, 160);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 20);
            this.label26.Text = "DO5";
            // comboBoxEdit_DOChoose_5
            this.comboBoxEdit_DOChoose_5.Location = new System.Drawing.Point(375, 156);
            this.comboBoxEdit_DOChoose_5.Name = "comboBoxEdit_DOChoose_5";
            this.comboBoxEdit_DOChoose_5.Size = new System.Drawing.Size(140, 24);
            // comboBoxEdit_DOLevel_5
            this.comboBoxEdit_DOLevel_5.Location = new System.Drawing.Point(525, 156);
            this.comboBoxEdit_DOLevel_5.Name = "comboBoxEdit_DOLevel_5";
            this.comboBoxEdit_DOLevel_5.Size = new System.Drawing.Size(70, 24);
            // Btn_UploadIO
            this.Btn_UploadIO.Location = new System.Drawing.Point(330, 200);
            this.Btn_UploadIO.Name = "Btn_UploadIO";
            this.Btn_UploadIO.Size = new System.Drawing.Size(125, 30);
            this.Btn_UploadIO.Text = "读取IO配置";
            this.Btn_UploadIO.Click += new System.EventHandler(this.Btn_UploadIO_Click);
            // Btn_SetIO
            this.Btn_SetIO.Location = new System.Drawing.Point(470, 200);
            this.Btn_SetIO.Name = "Btn_SetIO";
            this.Btn_SetIO.Size = new System.Drawing.Size(125, 30);
            this.Btn_SetIO.Text = "写入IO配置";
            this.Btn_SetIO.Click += new System.EventHandler(this.Btn_SetIO_Click);
            // simpleButton_IOStartMonitoring
            this.simpleButton_IOStartMonitoring.Location = new System.Drawing.Point(20, 270);
            this.simpleButton_IOStartMonitoring.Name = "simpleButton_IOStartMonitoring";
            this.simpleButton_IOStartMonitoring.Size = new System.Drawing.Size(125, 30);
            this.simpleButton_IOStartMonitoring.Text = "开始IO监控";
            this.simpleButton_IOStartMonitoring.Click += new System.EventHandler(this.simpleButton_IOStartMonitoring_Click);
            // simpleButton_IOStopMonitoring
            this.simpleButton_IOStopMonitoring.Location = new System.Drawing.Point(20, 270);
            this.simpleButton_IOStopMonitoring.Name = "simpleButton_IOStopMonitoring";
            this.simpleButton_IOStopMonitoring.Size = new System.Drawing.Size(125, 30);
            this.simpleButton_IOStopMonitoring.Text = "停止IO监控";
            this.simpleButton_IOStopMonitoring.Visible = false;
            this.simpleButton_IOStopMonitoring.Click += new System.EventHandler(this.simpleButton_IOStopMonitoring_Click);
            // Btn_DI1Open
            this.Btn_DI1Open.Location = new System.Drawing.Point(20, 315);
            this.Btn_DI1Open.Name = "Btn_DI1Open";
            this.Btn_DI1Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI1Open.Text = "DI1 断开";
            this.Btn_DI1Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI1Close
            this.Btn_DI1Close.Location = new System.Drawing.Point(20, 315);
            this.Btn_DI1Close.Name = "Btn_DI1Close";
            this.Btn_DI1Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI1Close.Text = "DI1 闭合";
            this.Btn_DI1Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI1Close.Visible = false;
            // Btn_DI2Open
            this.Btn_DI2Open.Location = new System.Drawing.Point(114, 315);
            this.Btn_DI2Open.Name = "Btn_DI2Open";
            this.Btn_DI2Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI2Open.Text = "DI2 断开";
            this.Btn_DI2Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI2Close
            this.Btn_DI2Close.Location = new System.Drawing.Point(114, 315);
            this.Btn_DI2Close.Name = "Btn_DI2Close";
            this.Btn_DI2Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI2Close.Text = "DI2 闭合";
            this.Btn_DI2Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI2Close.Visible = false;
            // Btn_DI3Open
            this.Btn_DI3Open.Location = new System.Drawing.Point(208, 315);
            this.Btn_DI3Open.Name = "Btn_DI3Open";
            this.Btn_DI3Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI3Open.Text = "DI3 断开";
            this.Btn_DI3Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI3Close
            this.Btn_DI3Close.Location = new System.Drawing.Point(208, 315);
            this.Btn_DI3Close.Name = "Btn_DI3Close";
            this.Btn_DI3Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI3Close.Text = "DI3 闭合";
            this.Btn_DI3Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI3Close.Visible = false;
            // Btn_DI4Open
            this.Btn_DI4Open.Location = new System.Drawing.Point(302, 315);
            this.Btn_DI4Open.Name = "Btn_DI4Open";
            this.Btn_DI4Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI4Open.Text = "DI4 断开";
            this.Btn_DI4Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI4Close
            this.Btn_DI4Close.Location = new System.Drawing.Point(302, 315);
            this.Btn_DI4Close.Name = "Btn_DI4Close";
            this.Btn_DI4Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI4Close.Text = "DI4 闭合";
            this.Btn_DI4Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI4Close.Visible = false;
            // Btn_DI5Open
            this.Btn_DI5Open.Location = new System.Drawing.Point(396, 315);
            this.Btn_DI5Open.Name = "Btn_DI5Open";
            this.Btn_DI5Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI5Open.Text = "DI5 断开";
            this.Btn_DI5Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI5Close
            this.Btn_DI5Close.Location = new System.Drawing.Point(396, 315);
            this.Btn_DI5Close.Name = "Btn_DI5Close";
            this.Btn_DI5Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI5Close.Text = "DI5 闭合";
            this.Btn_DI5Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI5Close.Visible = false;
            // Btn_DI6Open
            this.Btn_DI6Open.Location = new System.Drawing.Point(490, 315);
            this.Btn_DI6Open.Name = "Btn_DI6Open";
            this.Btn_DI6Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI6Open.Text = "DI6 断开";
            this.Btn_DI6Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI6Close
            this.Btn_DI6Close.Location = new System.Drawing.Point(490, 315);
            this.Btn_DI6Close.Name = "Btn_DI6Close";
            this.Btn_DI6Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI6Close.Text = "DI6 闭合";
            this.Btn_DI6Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI6Close.Visible = false;
            // Btn_DI7Open
            this.Btn_DI7Open.Location = new System.Drawing.Point(584, 315);
            this.Btn_DI7Open.Name = "Btn_DI7Open";
            this.Btn_DI7Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI7Open.Text = "DI7 断开";
            this.Btn_DI7Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DI7Close
            this.Btn_DI7Close.Location = new System.Drawing.Point(584, 315);
            this.Btn_DI7Close.Name = "Btn_DI7Close";
            this.Btn_DI7Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DI7Close.Text = "DI7 闭合";
            this.Btn_DI7Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DI7Close.Visible = false;
            // Btn_DO1Open
            this.Btn_DO1Open.Location = new System.Drawing.Point(20, 350);
            this.Btn_DO1Open.Name = "Btn_DO1Open";
            this.Btn_DO1Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO1Open.Text = "DO1 断开";
            this.Btn_DO1Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DO1Close
            this.Btn_DO1Close.Location = new System.Drawing.Point(20, 350);
            this.Btn_DO1Close.Name = "Btn_DO1Close";
            this.Btn_DO1Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO1Close.Text = "DO1 闭合";
            this.Btn_DO1Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DO1Close.Visible = false;
            // Btn_DO2Open
            this.Btn_DO2Open.Location = new System.Drawing.Point(114, 350);
            this.Btn_DO2Open.Name = "Btn_DO2Open";
            this.Btn_DO2Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO2Open.Text = "DO2 断开";
            this.Btn_DO2Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DO2Close
            this.Btn_DO2Close.Location = new System.Drawing.Point(114, 350);
            this.Btn_DO2Close.Name = "Btn_DO2Close";
            this.Btn_DO2Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO2Close.Text = "DO2 闭合";
            this.Btn_DO2Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DO2Close.Visible = false;
            // Btn_DO3Open
            this.Btn_DO3Open.Location = new System.Drawing.Point(208, 350);
            this.Btn_DO3Open.Name = "Btn_DO3Open";
            this.Btn_DO3Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO3Open.Text = "DO3 断开";
            this.Btn_DO3Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DO3Close
            this.Btn_DO3Close.Location = new System.Drawing.Point(208, 350);
            this.Btn_DO3Close.Name = "Btn_DO3Close";
            this.Btn_DO3Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO3Close.Text = "DO3 闭合";
            this.Btn_DO3Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DO3Close.Visible = false;
            // Btn_DO4Open
            this.Btn_DO4Open.Location = new System.Drawing.Point(302, 350);
            this.Btn_DO4Open.Name = "Btn_DO4Open";
            this.Btn_DO4Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO4Open.Text = "DO4 断开";
            this.Btn_DO4Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DO4Close
            this.Btn_DO4Close.Location = new System.Drawing.Point(302, 350);
            this.Btn_DO4Close.Name = "Btn_DO4Close";
            this.Btn_DO4Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO4Close.Text = "DO4 闭合";
            this.Btn_DO4Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DO4Close.Visible = false;
            // Btn_DO5Open
            this.Btn_DO5Open.Location = new System.Drawing.Point(396, 350);
            this.Btn_DO5Open.Name = "Btn_DO5Open";
            this.Btn_DO5Open.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO5Open.Text = "DO5 断开";
            this.Btn_DO5Open.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_DO5Close
            this.Btn_DO5Close.Location = new System.Drawing.Point(396, 350);
            this.Btn_DO5Close.Name = "Btn_DO5Close";
            this.Btn_DO5Close.Size = new System.Drawing.Size(88, 28);
            this.Btn_DO5Close.Text = "DO5 闭合";
            this.Btn_DO5Close.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_DO5Close.Visible = false;
            // Btn_ONMonitor1
            this.Btn_ONMonitor1.Location = new System.Drawing.Point(20, 395);
            this.Btn_ONMonitor1.Name = "Btn_ONMonitor1";
            this.Btn_ONMonitor1.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor1.Text = "DI2 ON";
            this.Btn_ONMonitor1.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor1.Visible = false;
            // Btn_OFFMonitor1
            this.Btn_OFFMonitor1.Location = new System.Drawing.Point(20, 395);
            this.Btn_OFFMonitor1.Name = "Btn_OFFMonitor1";
            this.Btn_OFFMonitor1.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor1.Text = "DI2 OFF";
            this.Btn_OFFMonitor1.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor2
            this.Btn_ONMonitor2.Location = new System.Drawing.Point(114, 395);
            this.Btn_ONMonitor2.Name = "Btn_ONMonitor2";
            this.Btn_ONMonitor2.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor2.Text = "DI3 ON";
            this.Btn_ONMonitor2.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor2.Visible = false;
            // Btn_OFFMonitor2
            this.Btn_OFFMonitor2.Location = new System.Drawing.Point(114, 395);
            this.Btn_OFFMonitor2.Name = "Btn_OFFMonitor2";
            this.Btn_OFFMonitor2.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor2.Text = "DI3 OFF";
            this.Btn_OFFMonitor2.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor3
            this.Btn_ONMonitor3.Location = new System.Drawing.Point(208, 395);
            this.Btn_ONMonitor3.Name = "Btn_ONMonitor3";
            this.Btn_ONMonitor3.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor3.Text = "DI4 ON";
            this.Btn_ONMonitor3.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor3.Visible = false;
            // Btn_OFFMonitor3
            this.Btn_OFFMonitor3.Location = new System.Drawing.Point(208, 395);
            this.Btn_OFFMonitor3.Name = "Btn_OFFMonitor3";
            this.Btn_OFFMonitor3.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor3.Text = "DI4 OFF";
            this.Btn_OFFMonitor3.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor4
            this.Btn_ONMonitor4.Location = new System.Drawing.Point(302, 395);
            this.Btn_ONMonitor4.Name = "Btn_ONMonitor4";
            this.Btn_ONMonitor4.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor4.Text = "DI5 ON";
            this.Btn_ONMonitor4.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor4.Visible = false;
            // Btn_OFFMonitor4
            this.Btn_OFFMonitor4.Location = new System.Drawing.Point(302, 395);
            this.Btn_OFFMonitor4.Name = "Btn_OFFMonitor4";
            this.Btn_OFFMonitor4.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor4.Text = "DI5 OFF";
            this.Btn_OFFMonitor4.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor5
            this.Btn_ONMonitor5.Location = new System.Drawing.Point(396, 395);
            this.Btn_ONMonitor5.Name = "Btn_ONMonitor5";
            this.Btn_ONMonitor5.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor5.Text = "DI6 ON";
            this.Btn_ONMonitor5.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor5.Visible = false;
            // Btn_OFFMonitor5
            this.Btn_OFFMonitor5.Location = new System.Drawing.Point(396, 395);
            this.Btn_OFFMonitor5.Name = "Btn_OFFMonitor5";
            this.Btn_OFFMonitor5.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor5.Text = "DI6 OFF";
            this.Btn_OFFMonitor5.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor6
            this.Btn_ONMonitor6.Location = new System.Drawing.Point(490, 395);
            this.Btn_ONMonitor6.Name = "Btn_ONMonitor6";
            this.Btn_ONMonitor6.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor6.Text = "DI7 ON";
            this.Btn_ONMonitor6.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor6.Visible = false;
            // Btn_OFFMonitor6
            this.Btn_OFFMonitor6.Location = new System.Drawing.Point(490, 395);
            this.Btn_OFFMonitor6.Name = "Btn_OFFMonitor6";
            this.Btn_OFFMonitor6.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor6.Text = "DI7 OFF";
            this.Btn_OFFMonitor6.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor7
            this.Btn_ONMonitor7.Location = new System.Drawing.Point(584, 395);
            this.Btn_ONMonitor7.Name = "Btn_ONMonitor7";
            this.Btn_ONMonitor7.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor7.Text = "DI8 ON";
            this.Btn_ONMonitor7.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor7.Visible = false;
            // Btn_OFFMonitor7
            this.Btn_OFFMonitor7.Location = new System.Drawing.Point(584, 395);
            this.Btn_OFFMonitor7.Name = "Btn_OFFMonitor7";
            this.Btn_OFFMonitor7.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor7.Text = "DI8 OFF";
            this.Btn_OFFMonitor7.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor8
            this.Btn_ONMonitor8.Location = new System.Drawing.Point(678, 395);
            this.Btn_ONMonitor8.Name = "Btn_ONMonitor8";
            this.Btn_ONMonitor8.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor8.Text = "DI9 ON";
            this.Btn_ONMonitor8.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor8.Visible = false;
            // Btn_OFFMonitor8
            this.Btn_OFFMonitor8.Location = new System.Drawing.Point(678, 395);
            this.Btn_OFFMonitor8.Name = "Btn_OFFMonitor8";
            this.Btn_OFFMonitor8.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor8.Text = "DI9 OFF";
            this.Btn_OFFMonitor8.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor9
            this.Btn_ONMonitor9.Location = new System.Drawing.Point(772, 395);
            this.Btn_ONMonitor9.Name = "Btn_ONMonitor9";
            this.Btn_ONMonitor9.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor9.Text = "DI10 ON";
            this.Btn_ONMonitor9.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor9.Visible = false;
            // Btn_OFFMonitor9
            this.Btn_OFFMonitor9.Location = new System.Drawing.Point(772, 395);
            this.Btn_OFFMonitor9.Name = "Btn_OFFMonitor9";
            this.Btn_OFFMonitor9.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor9.Text = "DI10 OFF";
            this.Btn_OFFMonitor9.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor10
            this.Btn_ONMonitor10.Location = new System.Drawing.Point(866, 395);
            this.Btn_ONMonitor10.Name = "Btn_ONMonitor10";
            this.Btn_ONMonitor10.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor10.Text = "DI11 ON";
            this.Btn_ONMonitor10.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor10.Visible = false;
            // Btn_OFFMonitor10
            this.Btn_OFFMonitor10.Location = new System.Drawing.Point(866, 395);
            this.Btn_OFFMonitor10.Name = "Btn_OFFMonitor10";
            this.Btn_OFFMonitor10.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor10.Text = "DI11 OFF";
            this.Btn_OFFMonitor10.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor11
            this.Btn_ONMonitor11.Location = new System.Drawing.Point(20, 429);
            this.Btn_ONMonitor11.Name = "Btn_ONMonitor11";
            this.Btn_ONMonitor11.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor11.Text = "DI12 ON";
            this.Btn_ONMonitor11.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor11.Visible = false;
            // Btn_OFFMonitor11
            this.Btn_OFFMonitor11.Location = new System.Drawing.Point(20, 429);
            this.Btn_OFFMonitor11.Name = "Btn_OFFMonitor11";
            this.Btn_OFFMonitor11.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor11.Text = "DI12 OFF";
            this.Btn_OFFMonitor11.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor12
            this.Btn_ONMonitor12.Location = new System.Drawing.Point(114, 429);
            this.Btn_ONMonitor12.Name = "Btn_ONMonitor12";
            this.Btn_ONMonitor12.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor12.Text = "DI13 ON";
            this.Btn_ONMonitor12.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor12.Visible = false;
            // Btn_OFFMonitor12
            this.Btn_OFFMonitor12.Location = new System.Drawing.Point(114, 429);
            this.Btn_OFFMonitor12.Name = "Btn_OFFMonitor12";
            this.Btn_OFFMonitor12.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor12.Text = "DI13 OFF";
            this.Btn_OFFMonitor12.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor13
            this.Btn_ONMonitor13.Location = new System.Drawing.Point(208, 429);
            this.Btn_ONMonitor13.Name = "Btn_ONMonitor13";
            this.Btn_ONMonitor13.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor13.Text = "DI14 ON";
            this.Btn_ONMonitor13.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor13.Visible = false;
            // Btn_OFFMonitor13
            this.Btn_OFFMonitor13.Location = new System.Drawing.Point(208, 429);
            this.Btn_OFFMonitor13.Name = "Btn_OFFMonitor13";
            this.Btn_OFFMonitor13.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor13.Text = "DI14 OFF";
            this.Btn_OFFMonitor13.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor14
            this.Btn_ONMonitor14.Location = new System.Drawing.Point(302, 429);
            this.Btn_ONMonitor14.Name = "Btn_ONMonitor14";
            this.Btn_ONMonitor14.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor14.Text = "DI15 ON";
            this.Btn_ONMonitor14.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor14.Visible = false;
            // Btn_OFFMonitor14
            this.Btn_OFFMonitor14.Location = new System.Drawing.Point(302, 429);
            this.Btn_OFFMonitor14.Name = "Btn_OFFMonitor14";
            this.Btn_OFFMonitor14.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor14.Text = "DI15 OFF";
            this.Btn_OFFMonitor14.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor15
            this.Btn_ONMonitor15.Location = new System.Drawing.Point(396, 429);
            this.Btn_ONMonitor15.Name = "Btn_ONMonitor15";
            this.Btn_ONMonitor15.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor15.Text = "DI16 ON";
            this.Btn_ONMonitor15.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor15.Visible = false;
            // Btn_OFFMonitor15
            this.Btn_OFFMonitor15.Location = new System.Drawing.Point(396, 429);
            this.Btn_OFFMonitor15.Name = "Btn_OFFMonitor15";
            this.Btn_OFFMonitor15.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor15.Text = "DI16 OFF";
            this.Btn_OFFMonitor15.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor16
            this.Btn_ONMonitor16.Location = new System.Drawing.Point(490, 429);
            this.Btn_ONMonitor16.Name = "Btn_ONMonitor16";
            this.Btn_ONMonitor16.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor16.Text = "DI17 ON";
            this.Btn_ONMonitor16.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor16.Visible = false;
            // Btn_OFFMonitor16
            this.Btn_OFFMonitor16.Location = new System.Drawing.Point(490, 429);
            this.Btn_OFFMonitor16.Name = "Btn_OFFMonitor16";
            this.Btn_OFFMonitor16.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor16.Text = "DI17 OFF";
            this.Btn_OFFMonitor16.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor17
            this.Btn_ONMonitor17.Location = new System.Drawing.Point(584, 429);
            this.Btn_ONMonitor17.Name = "Btn_ONMonitor17";
            this.Btn_ONMonitor17.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor17.Text = "DI18 ON";
            this.Btn_ONMonitor17.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor17.Visible = false;
            // Btn_OFFMonitor17
            this.Btn_OFFMonitor17.Location = new System.Drawing.Point(584, 429);
            this.Btn_OFFMonitor17.Name = "Btn_OFFMonitor17";
            this.Btn_OFFMonitor17.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor17.Text = "DI18 OFF";
            this.Btn_OFFMonitor17.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor18
            this.Btn_ONMonitor18.Location = new System.Drawing.Point(678, 429);
            this.Btn_ONMonitor18.Name = "Btn_ONMonitor18";
            this.Btn_ONMonitor18.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor18.Text = "DI19 ON";
            this.Btn_ONMonitor18.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor18.Visible = false;
            // Btn_OFFMonitor18
            this.Btn_OFFMonitor18.Location = new System.Drawing.Point(678, 429);
            this.Btn_OFFMonitor18.Name = "Btn_OFFMonitor18";
            this.Btn_OFFMonitor18.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor18.Text = "DI19 OFF";
            this.Btn_OFFMonitor18.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor19
            this.Btn_ONMonitor19.Location = new System.Drawing.Point(772, 429);
            this.Btn_ONMonitor19.Name = "Btn_ONMonitor19";
            this.Btn_ONMonitor19.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor19.Text = "DI20 ON";
            this.Btn_ONMonitor19.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor19.Visible = false;
            // Btn_OFFMonitor19
            this.Btn_OFFMonitor19.Location = new System.Drawing.Point(772, 429);
            this.Btn_OFFMonitor19.Name = "Btn_OFFMonitor19";
            this.Btn_OFFMonitor19.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor19.Text = "DI20 OFF";
            this.Btn_OFFMonitor19.BackColor = System.Drawing.Color.Gainsboro;
            this.Btn_OFFMonitor19.Click += new System.EventHandler(this.Btn_OFFMonitor19_Click);
            // Btn_ONMonitor20
            this.Btn_ONMonitor20.Location = new System.Drawing.Point(866, 429);
            this.Btn_ONMonitor20.Name = "Btn_ONMonitor20";
            this.Btn_ONMonitor20.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor20.Text = "DI21 ON";
            this.Btn_ONMonitor20.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor20.Visible = false;
            // Btn_OFFMonitor20
            this.Btn_OFFMonitor20.Location = new System.Drawing.Point(866, 429);
            this.Btn_OFFMonitor20.Name = "Btn_OFFMonitor20";
            this.Btn_OFFMonitor20.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor20.Text = "DI21 OFF";
            this.Btn_OFFMonitor20.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor21
            this.Btn_ONMonitor21.Location = new System.Drawing.Point(20, 463);
            this.Btn_ONMonitor21.Name = "Btn_ONMonitor21";
            this.Btn_ONMonitor21.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor21.Text = "DI22 ON";
            this.Btn_ONMonitor21.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor21.Visible = false;
            // Btn_OFFMonitor21
            this.Btn_OFFMonitor21.Location = new System.Drawing.Point(20, 463);
            this.Btn_OFFMonitor21.Name = "Btn_OFFMonitor21";
            this.Btn_OFFMonitor21.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor21.Text = "DI22 OFF";
            this.Btn_OFFMonitor21.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor22
            this.Btn_ONMonitor22.Location = new System.Drawing.Point(114, 463);
            this.Btn_ONMonitor22.Name = "Btn_ONMonitor22";
            this.Btn_ONMonitor22.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor22.Text = "DI23 ON";
            this.Btn_ONMonitor22.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor22.Visible = false;
            // Btn_OFFMonitor22
            this.Btn_OFFMonitor22.Location = new System.Drawing.Point(114, 463);
            this.Btn_OFFMonitor22.Name = "Btn_OFFMonitor22";
            this.Btn_OFFMonitor22.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor22.Text = "DI23 OFF";
            this.Btn_OFFMonitor22.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor23
            this.Btn_ONMonitor23.Location = new System.Drawing.Point(208, 463);
            this.Btn_ONMonitor23.Name = "Btn_ONMonitor23";
            this.Btn_ONMonitor23.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor23.Text = "DI24 ON";
            this.Btn_ONMonitor23.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor23.Visible = false;
            // Btn_OFFMonitor23
            this.Btn_OFFMonitor23.Location = new System.Drawing.Point(208, 463);
            this.Btn_OFFMonitor23.Name = "Btn_OFFMonitor23";
            this.Btn_OFFMonitor23.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor23.Text = "DI24 OFF";
            this.Btn_OFFMonitor23.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor24
            this.Btn_ONMonitor24.Location = new System.Drawing.Point(302, 463);
            this.Btn_ONMonitor24.Name = "Btn_ONMonitor24";
            this.Btn_ONMonitor24.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor24.Text = "DI25 ON";
            this.Btn_ONMonitor24.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor24.Visible = false;
            // Btn_OFFMonitor24
            this.Btn_OFFMonitor24.Location = new System.Drawing.Point(302, 463);
            this.Btn_OFFMonitor24.Name = "Btn_OFFMonitor24";
            this.Btn_OFFMonitor24.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor24.Text = "DI25 OFF";
            this.Btn_OFFMonitor24.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor25
            this.Btn_ONMonitor25.Location = new System.Drawing.Point(396, 463);
            this.Btn_ONMonitor25.Name = "Btn_ONMonitor25";
            this.Btn_ONMonitor25.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor25.Text = "DI26 ON";
            this.Btn_ONMonitor25.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor25.Visible = false;
            // Btn_OFFMonitor25
            this.Btn_OFFMonitor25.Location = new System.Drawing.Point(396, 463);
            this.Btn_OFFMonitor25.Name = "Btn_OFFMonitor25";
            this.Btn_OFFMonitor25.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor25.Text = "DI26 OFF";
            this.Btn_OFFMonitor25.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor26
            this.Btn_ONMonitor26.Location = new System.Drawing.Point(490, 463);
            this.Btn_ONMonitor26.Name = "Btn_ONMonitor26";
            this.Btn_ONMonitor26.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor26.Text = "DI27 ON";
            this.Btn_ONMonitor26.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor26.Visible = false;
            // Btn_OFFMonitor26
            this.Btn_OFFMonitor26.Location = new System.Drawing.Point(490, 463);
            this.Btn_OFFMonitor26.Name = "Btn_OFFMonitor26";
            this.Btn_OFFMonitor26.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor26.Text = "DI27 OFF";
            this.Btn_OFFMonitor26.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor27
            this.Btn_ONMonitor27.Location = new System.Drawing.Point(584, 463);
            this.Btn_ONMonitor27.Name = "Btn_ONMonitor27";
            this.Btn_ONMonitor27.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor27.Text = "DI28 ON";
            this.Btn_ONMonitor27.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor27.Visible = false;
            // Btn_OFFMonitor27
            this.Btn_OFFMonitor27.Location = new System.Drawing.Point(584, 463);
            this.Btn_OFFMonitor27.Name = "Btn_OFFMonitor27";
            this.Btn_OFFMonitor27.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor27.Text = "DI28 OFF";
            this.Btn_OFFMonitor27.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor28
            this.Btn_ONMonitor28.Location = new System.Drawing.Point(678, 463);
            this.Btn_ONMonitor28.Name = "Btn_ONMonitor28";
            this.Btn_ONMonitor28.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor28.Text = "DI29 ON";
            this.Btn_ONMonitor28.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor28.Visible = false;
            // Btn_OFFMonitor28
            this.Btn_OFFMonitor28.Location = new System.Drawing.Point(678, 463);
            this.Btn_OFFMonitor28.Name = "Btn_OFFMonitor28";
            this.Btn_OFFMonitor28.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor28.Text = "DI29 OFF";
            this.Btn_OFFMonitor28.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor29
            this.Btn_ONMonitor29.Location = new System.Drawing.Point(772, 463);
            this.Btn_ONMonitor29.Name = "Btn_ONMonitor29";
            this.Btn_ONMonitor29.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor29.Text = "DI30 ON";
            this.Btn_ONMonitor29.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor29.Visible = false;
            // Btn_OFFMonitor29
            this.Btn_OFFMonitor29.Location = new System.Drawing.Point(772, 463);
            this.Btn_OFFMonitor29.Name = "Btn_OFFMonitor29";
            this.Btn_OFFMonitor29.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor29.Text = "DI30 OFF";
            this.Btn_OFFMonitor29.BackColor = System.Drawing.Color.Gainsboro;
            // Btn_ONMonitor30
            this.Btn_ONMonitor30.Location = new System.Drawing.Point(866, 463);
            this.Btn_ONMonitor30.Name = "Btn_ONMonitor30";
            this.Btn_ONMonitor30.Size = new System.Drawing.Size(88, 28);
            this.Btn_ONMonitor30.Text = "DI31 ON";
            this.Btn_ONMonitor30.BackColor = System.Drawing.Color.LightGreen;
            this.Btn_ONMonitor30.Visible = false;
            // Btn_OFFMonitor30
            this.Btn_OFFMonitor30.Location = new System.Drawing.Point(866, 463);
            this.Btn_OFFMonitor30.Name = "Btn_OFFMonitor30";
            this.Btn_OFFMonitor30.Size = new System.Drawing.Size(88, 28);
            this.Btn_OFFMonitor30.Text = "DI31 OFF";
            this.Btn_OFFMonitor30.BackColor = System.Drawing.Color.Gainsboro;
            // stackPanel_ShowDriverStatus
            this.stackPanel_ShowDriverStatus.Name = "stackPanel_ShowDriverStatus";
            this.stackPanel_ShowDriverStatus.Size = new System.Drawing.Size(800, 28);
            this.stackPanel_ShowDriverStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.stackPanel_ShowDriverStatus.Controls.Add(this.label27);
            this.stackPanel_ShowDriverStatus.Controls.Add(this.label_ShowDriverStatus);
            // label27
            this.label27.Name = "label27";
            this.label27.Text = "驱动器状态：";
            this.label27.AutoSize = true;
            // label_ShowDriverStatus
            this.label_ShowDriverStatus.Name = "label_ShowDriverStatus";
            this.label_ShowDriverStatus.AutoSize = true;
            // dataGridView_monitor1
            this.dataGridView_monitor1.Name = "dataGridView_monitor1";
            this.dataGridView_monitor1.Size = new System.Drawing.Size(360, 400);
            this.dataGridView_monitor1.AllowUserToAddRows = false;
            this.dataGridView_monitor1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_monitor1.ReadOnly = true;
            this.dataGridView_monitor1.RowHeadersVisible = false;
            this.dataGridView_monitor1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Address", HeaderText = "序号", DataPropertyName = "Address" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ParameterName", HeaderText = "名称", DataPropertyName = "ParameterName" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Value", HeaderText = "数值", DataPropertyName = "Value" }});
            this.dataGridView_monitor1.Dock = System.Windows.Forms.DockStyle.Left;
            // dataGridView_monitor2
            this.dataGridView_monitor2.Name = "dataGridView_monitor2";
            this.dataGridView_monitor2.Size = new System.Drawing.Size(360, 400);
            this.dataGridView_monitor2.AllowUserToAddRows = false;
            this.dataGridView_monitor2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_monitor2.ReadOnly = true;
            this.dataGridView_monitor2.RowHeadersVisible = false;
            this.dataGridView_monitor2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Address", HeaderText = "序号", DataPropertyName = "Address" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ParameterName", HeaderText = "名称", DataPropertyName = "ParameterName" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Value", HeaderText = "数值", DataPropertyName = "Value" }});
            this.dataGridView_monitor2.Dock = System.Windows.Forms.DockStyle.Left;
            // dataGridView_monitor3
            this.dataGridView_monitor3.Name = "dataGridView_monitor3";
            this.dataGridView_monitor3.AllowUserToAddRows = false;
            this.dataGridView_monitor3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_monitor3.ReadOnly = true;
            this.dataGridView_monitor3.RowHeadersVisible = false;
            this.dataGridView_monitor3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Address", HeaderText = "序号", DataPropertyName = "Address" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "IO1", HeaderText = "DI1-16" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ParameterName", HeaderText = "名称", DataPropertyName = "ParameterName" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "Value", HeaderText = "数值", DataPropertyName = "Value" },
                new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "IO2", HeaderText = "DI17-32" }});
            this.dataGridView_monitor3.Dock = System.Windows.Forms.DockStyle.Fill;
            // dataGridView_ErrorGroup
            this.dataGridView_ErrorGroup.Name = "dataGridView_ErrorGroup";
            this.dataGridView_ErrorGroup.AllowUserToAddRows = false;
            this.dataGridView_ErrorGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_ErrorGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_ErrorGroup.ReadOnly = true;
            this.dataGridView_ErrorGroup.RowHeadersVisible = false;
            // labelControl7
            this.labelControl7.Location = new System.Drawing.Point(40, 44);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 20);
            this.labelControl7.Text = "用户";
            // comboBoxEdit_UserChoose
            this.comboBoxEdit_UserChoose.Location = new System.Drawing.Point(120, 40);
            this.comboBoxEdit_UserChoose.Name = "comboBoxEdit_UserChoose";
            this.comboBoxEdit_UserChoose.Size = new System.Drawing.Size(200, 24);
            // labelControl6
            this.labelControl6.Location = new System.Drawing.Point(40, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 20);
            this.labelControl6.Text = "密码";
            // textEdit_passWord
            this.textEdit_passWord.Location = new System.Drawing.Point(120, 80);
            this.textEdit_passWord.Name = "textEdit_passWord";
            this.textEdit_passWord.Size = new System.Drawing.Size(200, 24);
            this.textEdit_passWord.UseSystemPasswordChar = true;
            // Btn_PasswordInputOK
            this.Btn_PasswordInputOK.Location = new System.Drawing.Point(120, 120);
            this.Btn_PasswordInputOK.Name = "Btn_PasswordInputOK";
            this.Btn_PasswordInputOK.Size = new System.Drawing.Size(100, 30);
            this.Btn_PasswordInputOK.Text = "确定";
            this.Btn_PasswordInputOK.Click += new System.EventHandler(this.Btn_PasswordInputOK_Click);
            // label12
            this.label12.Location = new System.Drawing.Point(40, 34);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.Text = "伺服使能";
            // toggleSwitch_JOGServo
            this.toggleSwitch_JOGServo.Location = new System.Drawing.Point(150, 28);
            this.toggleSwitch_JOGServo.Name = "toggleSwitch_JOGServo";
            this.toggleSwitch_JOGServo.Size = new System.Drawing.Size(120, 30);
            this.toggleSwitch_JOGServo.ForeColor = System.Drawing.Color.Red;
            this.toggleSwitch_JOGServo.Properties.OffText = "伺服OFF";
            this.toggleSwitch_JOGServo.Properties.OnText = "伺服ON";
            this.toggleSwitch_JOGServo.Toggled += new System.EventHandler(this.toggleSwitch_JOGServo_Toggled);
            // label11
            this.label11.Location = new System.Drawing.Point(40, 84);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.Text = "JOG速度(rpm)";
            // spinEdit_JOGSpeed
            this.spinEdit_JOGSpeed.Location = new System.Drawing.Point(150, 80);
            this.spinEdit_JOGSpeed.Name = "spinEdit_JOGSpeed";
            this.spinEdit_JOGSpeed.Size = new System.Drawing.Size(120, 24);
            // Btn_SetJOGSpeed
            this.Btn_SetJOGSpeed.Location = new System.Drawing.Point(285, 78);
            this.Btn_SetJOGSpeed.Name = "Btn_SetJOGSpeed";
            this.Btn_SetJOGSpeed.Size = new System.Drawing.Size(100, 28);
            this.Btn_SetJOGSpeed.Text = "设置速度";
            this.Btn_SetJOGSpeed.Click += new System.EventHandler(this.Btn_SetJOGSpeed_Click);
            // Btn_JOGReversal
            this.Btn_JOGReversal.Location = new System.Drawing.Point(40, 130);
            this.Btn_JOGReversal.Name = "Btn_JOGReversal";
            this.Btn_JOGReversal.Size = new System.Drawing.Size(105, 50);
            this.Btn_JOGReversal.Text = "反转";
            this.Btn_JOGReversal.Enabled = false;
            this.Btn_JOGReversal.Click += new System.EventHandler(this.Btn_JOGReversal_Click);
            this.Btn_JOGReversal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_JOGReversal_MouseDown);
            this.Btn_JOGReversal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Btn_JOGReversal_MouseUp);
            // Btn_JOGStop
            this.Btn_JOGStop.Location = new System.Drawing.Point(160, 130);
            this.Btn_JOGStop.Name = "Btn_JOGStop";
            this.Btn_JOGStop.Size = new System.Drawing.Size(105, 50);
            this.Btn_JOGStop.Text = "停止";
            this.Btn_JOGStop.Enabled = false;
            this.Btn_JOGStop.Click += new System.EventHandler(this.Btn_JOGStop_Click);
            // Btn_JOGForward
            this.Btn_JOGForward.Location = new System.Drawing.Point(280, 130);
            this.Btn_JOGForward.Name = "Btn_JOGForward";
            this.Btn_JOGForward.Size = new System.Drawing.Size(105, 50);
            this.Btn_JOGForward.Text = "正转";
            this.Btn_JOGForward.Enabled = false;
            this.Btn_JOGForward.Click += new System.EventHandler(this.Btn_JOGForward_Click);
            this.Btn_JOGForward.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_JOGForward_MouseDown);
            this.Btn_JOGForward.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Btn_JOGForward_MouseUp);
            // ConnectPage
            this.ConnectPage.Name = "ConnectPage";
            this.ConnectPage.Text = "连接";
            this.ConnectPage.Controls.Add(this.tabPane_Connect);
            // ParameterPage
            this.ParameterPage.Name = "ParameterPage";
            this.ParameterPage.Text = "参数设置";
            this.ParameterPage.Controls.Add(this.treeList1);
            this.ParameterPage.Controls.Add(this.progressBarControl_parameter);
            this.ParameterPage.Controls.Add(this.ribbonControl_Parameter);
            // xtraTabPage_ParameterCompare
            this.xtraTabPage_ParameterCompare.Name = "xtraTabPage_ParameterCompare";
            this.xtraTabPage_ParameterCompare.Text = "参数比较";
            this.xtraTabPage_ParameterCompare.Controls.Add(this.gridControl_compare);
            this.xtraTabPage_ParameterCompare.Controls.Add(this.groupControl2);
            // ShowGraphPage
            this.ShowGraphPage.Name = "ShowGraphPage";
            this.ShowGraphPage.Text = "波形监视";
            this.ShowGraphPage.Controls.Add(this.chartControl_graph);
            this.ShowGraphPage.Controls.Add(this.dockPanel_sampling);
            this.ShowGraphPage.Controls.Add(this.ribbonControl_Sampling);
            // xtraTabPage_IOMonitor
            this.xtraTabPage_IOMonitor.Name = "xtraTabPage_IOMonitor";
            this.xtraTabPage_IOMonitor.Text = "IO监视";
            this.xtraTabPage_IOMonitor.Controls.Add(this.label15);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_1);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_1);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label16);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_2);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_2);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label17);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_3);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_3);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label18);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_4);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_4);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label19);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_5);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_5);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label20);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_6);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_6);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label21);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DIChoose_7);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DILevel_7);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label22);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOChoose_1);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOLevel_1);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label23);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOChoose_2);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOLevel_2);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label24);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOChoose_3);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOLevel_3);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label25);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOChoose_4);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOLevel_4);
            this.xtraTabPage_IOMonitor.Controls.Add(this.label26);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOChoose_5);
            this.xtraTabPage_IOMonitor.Controls.Add(this.comboBoxEdit_DOLevel_5);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_UploadIO);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_SetIO);
            this.xtraTabPage_IOMonitor.Controls.Add(this.simpleButton_IOStartMonitoring);
            this.xtraTabPage_IOMonitor.Controls.Add(this.simpleButton_IOStopMonitoring);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI1Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI1Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI2Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI2Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI3Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI3Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI4Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI4Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI5Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI5Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI6Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI6Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI7Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DI7Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO1Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO1Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO2Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO2Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO3Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO3Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO4Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO4Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO5Open);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_DO5Close);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor1);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor1);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor2);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor2);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor3);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor3);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor4);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor4);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor5);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor5);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor6);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor6);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor7);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor7);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor8);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor8);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor9);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor9);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor10);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor10);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor11);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor11);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor12);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor12);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor13);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor13);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor14);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor14);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor15);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor15);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor16);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor16);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor17);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor17);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor18);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor18);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor19);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor19);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor20);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor20);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor21);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor21);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor22);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor22);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor23);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor23);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor24);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor24);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor25);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor25);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor26);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor26);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor27);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor27);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor28);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor28);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor29);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor29);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_ONMonitor30);
            this.xtraTabPage_IOMonitor.Controls.Add(this.Btn_OFFMonitor30);
            // xtraTabPage_Monitoring
            this.xtraTabPage_Monitoring.Name = "xtraTabPage_Monitoring";
            this.xtraTabPage_Monitoring.Text = "状态监视";
            this.xtraTabPage_Monitoring.Controls.Add(this.dataGridView_monitor3);
            this.xtraTabPage_Monitoring.Controls.Add(this.dataGridView_monitor2);
            this.xtraTabPage_Monitoring.Controls.Add(this.dataGridView_monitor1);
            this.xtraTabPage_Monitoring.Controls.Add(this.stackPanel_ShowDriverStatus);
            // xtraTabPage_ErrorPage
            this.xtraTabPage_ErrorPage.Name = "xtraTabPage_ErrorPage";
            this.xtraTabPage_ErrorPage.Text = "报警记录";
            this.xtraTabPage_ErrorPage.Controls.Add(this.dataGridView_ErrorGroup);
            // xtraTabPage_UserInput
            this.xtraTabPage_UserInput.Name = "xtraTabPage_UserInput";
            this.xtraTabPage_UserInput.Text = "用户登录";
            this.xtraTabPage_UserInput.Controls.Add(this.labelControl7);
            this.xtraTabPage_UserInput.Controls.Add(this.comboBoxEdit_UserChoose);
            this.xtraTabPage_UserInput.Controls.Add(this.labelControl6);
            this.xtraTabPage_UserInput.Controls.Add(this.textEdit_passWord);
            this.xtraTabPage_UserInput.Controls.Add(this.Btn_PasswordInputOK);
            // xtraTabPage_JOG
            this.xtraTabPage_JOG.Name = "xtraTabPage_JOG";
            this.xtraTabPage_JOG.Text = "JOG运行";
            this.xtraTabPage_JOG.Controls.Add(this.label12);
            this.xtraTabPage_JOG.Controls.Add(this.toggleSwitch_JOGServo);
            this.xtraTabPage_JOG.Controls.Add(this.label11);
            this.xtraTabPage_JOG.Controls.Add(this.spinEdit_JOGSpeed);
            this.xtraTabPage_JOG.Controls.Add(this.Btn_SetJOGSpeed);
            this.xtraTabPage_JOG.Controls.Add(this.Btn_JOGReversal);
            this.xtraTabPage_JOG.Controls.Add(this.Btn_JOGStop);
            this.xtraTabPage_JOG.Controls.Add(this.Btn_JOGForward);
            // MainWindow
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.xtraTabControl_ALL);
            this.Controls.Add(this.ProjectWindow);
            this.Controls.Add(this.ribbonControl_MainMenu);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BriteRa";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.xtraTabPage_JOG.ResumeLayout(false);
            this.xtraTabPage_UserInput.ResumeLayout(false);
            this.xtraTabPage_ErrorPage.ResumeLayout(false);
            this.xtraTabPage_Monitoring.ResumeLayout(false);
            this.xtraTabPage_IOMonitor.ResumeLayout(false);
            this.ShowGraphPage.ResumeLayout(false);
            this.xtraTabPage_ParameterCompare.ResumeLayout(false);
            this.ParameterPage.ResumeLayout(false);
            this.ConnectPage.ResumeLayout(false);
            this.stackPanel_ShowDriverStatus.ResumeLayout(false);
            this.tabNavigationPage_AxisSetting.ResumeLayout(false);
            this.tabNavigationPage_triggerSetting.ResumeLayout(false);
            this.tabNavigationPage_ChannelSetting.ResumeLayout(false);
            this.tabPane_Sampling.ResumeLayout(false);
            this.dockPanel_sampling.ResumeLayout(false);
            this.ribbonControl_Sampling.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.ribbonControl_Parameter.ResumeLayout(false);
            this.stackPanel_Online.ResumeLayout(false);
            this.stackPanel_Offline.ResumeLayout(false);
            this.tabNavigationPage_SerialConnect.ResumeLayout(false);
            this.tabPane_Connect.ResumeLayout(false);
            this.xtraTabControl_ALL.ResumeLayout(false);
            this.ProjectWindow.ResumeLayout(false);
            this.ribbonControl_MainMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>刷新IO参数下载数据显示</summary>
        private void RefreshIOParameter(object sender, System.EventArgs e)
        {
            this.Invoke(new System.EventHandler(delegate (object a, System.EventArgs n)
            {
                if (FN_Function.IOParameterResult.Count > 24)
                {
                    int functionCode;
                    #region 显示数据
                    ///==================XXIM DI电平配置正-负=====================================
                    #region DI1-12
                    functionCode = int.Parse(FN_Function.IOParameterResult[0].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 1);
                    functionCode = int.Parse(FN_Function.IOParameterResult[2].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 2);
                    functionCode = int.Parse(FN_Function.IOParameterResult[4].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 3);
                    functionCode = int.Parse(FN_Function.IOParameterResult[6].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 4);
                    functionCode = int.Parse(FN_Function.IOParameterResult[8].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 5);
                    functionCode = int.Parse(FN_Function.IOParameterResult[10].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 6);
                    functionCode = int.Parse(FN_Function.IOParameterResult[12].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 7);
                    functionCode = int.Parse(FN_Function.IOParameterResult[14].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 8);
                    functionCode = int.Parse(FN_Function.IOParameterResult[16].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 9);
                    functionCode = int.Parse(FN_Function.IOParameterResult[18].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 10);
                    functionCode = int.Parse(FN_Function.IOParameterResult[20].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 11);
                    functionCode = int.Parse(FN_Function.IOParameterResult[22].ToString(), System.Globalization.NumberStyles.HexNumber);
                    DisposeIOParameter(functionCode, 12); 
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
