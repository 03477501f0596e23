/*
 * Part of the MainWindow ribbon form: it declares the form's control and state fields and two
 * setup routines that prepare them. loadPageInit selects the connection page and default serial
 * settings, caches the chart's XY diagram and paints it white, and builds the DataTables for
 * parameter comparison, status monitoring, IO and alarm records. It binds the comparison table and
 * three 19-row monitor tables to their grids, and leaves the IO and alarm tables unbound.
 * InitControlValues links two dock panels to the ribbon check items that show them, and prepares
 * an unstarted background thread that runs ReadParameters. The DataTable fields, paConfig,
 * xydiagram and threadStartAF are shared state, so code that reads them needs the matching routine
 * to have run first.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Static, so one value is shared by every MainWindow instance and other classes can read
        /// or set it without a reference to the form.
        /// </summary>
        public static int addrStart;
        public static int addrEnd;

        /// <summary>
        /// Plain field with default access, which makes it private to MainWindow.
        /// </summary>
        DataTable dt;
        private Thread threadQuery;
        private String pasteDataStr;
        private Thread threadUpLoadParameter;
        /// <summary>
        /// Holds the thread that InitControlValues builds around ReadParameters; it stays null
        /// until InitControlValues runs.
        /// </summary>
        private Thread threadStartAF;

        /// <summary>
        /// Cached by loadPageInit from chartControl_graph; null before that, and also null if the
        /// chart's diagram is not an XYDiagram, because the assignment uses an "as" cast.
        /// </summary>
        private XYDiagram xydiagram;
        private Thread threadSamplingStart;

        private int DataRowIndex;
        private Thread threadDownLoadParameter;
        private Thread threadTimerStart;
        /// <summary>
        /// Rows for the parameter comparison grid; created and bound to gridControl_compare by
        /// loadPageInit.
        /// </summary>
        private DataTable compareDt;
        /// <summary>
        /// Reassigned three times in loadPageInit, so once it returns this field refers to the
        /// table behind dataGridView_monitor3; the first two tables are reachable only through
        /// their grids' DataSource.
        /// </summary>
        private DataTable monitorDt;
        /// <summary>
        /// Created with five columns by loadPageInit but not bound to any control there.
        /// </summary>
        private DataTable IOGridDt;
        /// <summary>
        /// One Boolean column per IO signal and no rows after loadPageInit; any reader that looks
        /// up columns by name depends on the exact names added there.
        /// </summary>
        private DataTable IOStatus;
        /// <summary>
        /// Alarm record table; ErrorNumber is text and the other seven columns are Int32, so a
        /// value stored in them must convert to Int32.
        /// </summary>
        private DataTable ErrorGroupDt;

        private Object originalValue;
        /// <summary>
        /// Null until loadPageInit creates it; anything that dereferences it must run after that
        /// call.
        /// </summary>
        ParameterConfig paConfig;
        Object explainsValue;

        /// <summary>
        /// From here to the end of the field list, each field holds one of the form's controls or
        /// components; loadPageInit and InitControlValues reach the ones they configure through
        /// these fields, so renaming one means updating those references.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl_MainMenu;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem Title1_1;
        private DevExpress.XtraBars.BarSubItem Title1_2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        /// <summary>
        /// Closing this panel raises ClosedPanel, which ProjectWindow_ClosedPanel uses to clear
        /// barCheckItem_ShowProjectWindow; loadPageInit also sets DockedAsTabbedDocument to false
        /// on it.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel ProjectWindow;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraReports.ReportGeneration.ReportGenerator reportGenerator1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem Title_ConnectSetting;
        private DevExpress.XtraBars.BarButtonItem Title2_2;
        private DevExpress.XtraBars.BarButtonItem Title_ParameterSetting;
        private DevExpress.XtraBars.BarButtonItem Title_ParameterCompare;
        private DevExpress.XtraBars.BarButtonItem Title_WaveMonitor;
        private DevExpress.Utils.Layout.StackPanel stackPanel_Offline;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.Utils.Layout.StackPanel stackPanel_Online;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Closing this panel raises ClosedPanel, which DockPanel_sampling_ClosedPanel uses to
        /// clear barCheckItem_ShowSampling.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockPanel_sampling;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_Sampling;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_ChannelSetting;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_triggerSetting;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_AxisSetting;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CH4;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CH3;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CH2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_CH1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.ColorEdit ColorEdit_CH4;
        private DevExpress.XtraEditors.ColorEdit ColorEdit_CH3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CH4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CH3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CH2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_CH1;
        private DevExpress.XtraEditors.ColorEdit ColorEdit_CH1;
        private DevExpress.XtraEditors.ColorEdit ColorEdit_CH2;
        private DevExpress.XtraBars.BarButtonItem Title_UserLogin;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_PicInterval;
        private DevExpress.XtraBars.BarButtonItem Title_JOG;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        /// <summary>
        /// Top-level page host; loadPageInit makes ConnectPage the selected page when the form is
        /// prepared.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_ALL;
        private DevExpress.XtraTab.XtraTabPage ConnectPage;
        private DevExpress.XtraBars.Navigation.TabPane tabPane_Connect;
        /// <summary>
        /// Shown by loadPageInit when the connection type's selected index is 0; Connect_CanPage
        /// and Connect_ECPage are hidden in that case.
        /// </summary>
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage_SerialConnect;
        private DevExpress.XtraEditors.SimpleButton Btn_SerialDisconnect;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// loadPageInit changes this to 5 only while it still reads 0.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit_EndAddr;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SpinEdit spinEdit_StartAddr;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.SimpleButton Btn_StartConnect;
        private DevExpress.XtraEditors.SimpleButton Btn_connectSearch;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// loadPageInit selects index 0 when the list has items, and that index decides which
        /// connection page is visible.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_ConnectType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Each item must convert with Convert.ToInt32, because loadPageInit compares every item
        /// against 19200 to pick the default.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_BaudRate;
        /// <summary>
        /// loadPageInit selects the first port when the list is not empty.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_COMNumber;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Connect_CanPage;
        private DevExpress.XtraBars.Navigation.TabNavigationPage Connect_ECPage;
        private DevExpress.XtraTab.XtraTabPage ParameterPage;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl_parameter;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl_Parameter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UploadAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_UploadChecked;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_SaveParameter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DownloadAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_DownloadChecked;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_OpenParameter;
        private DevExpress.XtraBars.BarEditItem barEditItem_parameterClassify;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarEditItem barEditItem_search;
        private DevExpress.XtraBars.BarEditItem barEditItem_showSearch;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_ShowSearchParameter;
        private DevExpress.XtraBars.BarSubItem barSubItem_PNClassify_1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP00;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP01;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP02;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP03;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP04;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP05;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP06;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP07;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP08;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP09;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP0A;
        private DevExpress.XtraBars.BarCheckItem barCheckItem13;
        private DevExpress.XtraBars.BarSubItem barSubItem_PNClassify_2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP0B;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP0C;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP0D;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP0E;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP0F;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_selectP12;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP15;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP30;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_selectP31;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_ShowALL;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_compare;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_parameterCompare;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_ParaExpandAll;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private DevExpress.XtraTab.XtraTabPage ShowGraphPage;
        /// <summary>
        /// Its Diagram is cast to XYDiagram twice in loadPageInit, once with "as" and once with a
        /// direct cast.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl_graph;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl_Sampling;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_StartSampling;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem Btn_SavePicData;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_StopSampling;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem Btn_LoadPicData;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem14;
        private DevExpress.XtraBars.BarCheckItem barCheckItem24;
        private DevExpress.XtraBars.BarCheckItem barCheckItem25;
        private DevExpress.XtraBars.BarCheckItem barCheckItem26;
        private DevExpress.XtraBars.BarCheckItem barCheckItem27;
        private DevExpress.XtraBars.BarCheckItem barCheckItem28;
        private DevExpress.XtraBars.BarCheckItem barCheckItem29;
        private DevExpress.XtraBars.BarCheckItem barCheckItem30;
        private DevExpress.XtraBars.BarCheckItem barCheckItem31;
        private DevExpress.XtraBars.BarCheckItem barCheckItem32;
        private DevExpress.XtraBars.BarCheckItem barCheckItem33;
        private DevExpress.XtraBars.BarCheckItem barCheckItem34;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItem35;
        private DevExpress.XtraBars.BarCheckItem barCheckItem36;
        private DevExpress.XtraBars.BarCheckItem barCheckItem37;
        private DevExpress.XtraBars.BarCheckItem barCheckItem38;
        private DevExpress.XtraBars.BarCheckItem barCheckItem39;
        private DevExpress.XtraBars.BarCheckItem barCheckItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarCheckItem barCheckItem41;
        private DevExpress.XtraBars.BarCheckItem barCheckItem42;
        private DevExpress.XtraBars.BarCheckItem barCheckItem43;
        /// <summary>
        /// Cleared by DockPanel_sampling_ClosedPanel whenever the sampling panel is closed.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem_ShowSampling;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_UserInput;
        private DevExpress.XtraEditors.SimpleButton Btn_PasswordInputOK;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_UserChoose;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textEdit_passWord;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_JOG;
        private DevExpress.XtraEditors.SimpleButton Btn_JOGReversal;
        private DevExpress.XtraEditors.SimpleButton Btn_JOGForward;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch_JOGServo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit textEdit_JOGSpeed;
        private DevExpress.XtraBars.BarButtonItem Title_IOMonitor;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_IOMonitor;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOChoose_5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOChoose_4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOChoose_3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOChoose_2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOLevel_1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DOChoose_1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_7;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_5;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DILevel_1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_DIChoose_1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.SimpleButton Btn_UploadIO;
        private DevExpress.XtraEditors.SimpleButton Btn_SetIO;
        private DevExpress.XtraEditors.SimpleButton Btn_SetJOGSpeed;
        private DevExpress.XtraBars.BarButtonItem Title_StatusMonitor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Monitoring;
        private DevExpress.XtraEditors.SimpleButton Btn_JOGStop;
        private DevExpress.XtraBars.BarButtonItem Title_VersionInfo;
        private DevExpress.XtraBars.BarButtonItem Title8_2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ParameterCompare;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEdit_file2;
        private DevExpress.XtraEditors.SimpleButton Btn_file2;
        private DevExpress.XtraEditors.SimpleButton Btn_file1;
        private DevExpress.XtraEditors.TextEdit textEdit_file1;
        private DevExpress.XtraEditors.SimpleButton simpleButton_compare;
        /// <summary>
        /// Bound to compareDt by loadPageInit; gridView_compare gets a RowCellStyle handler there.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_compare;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_compare;
        /// <summary>
        /// Its SelectedIndex is set to 0 in loadPageInit.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_compare;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// Bound to the first monitor table, built from entries 0 to 18 of
        /// Command.userDefinedMonitorList.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_monitor1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        /// <summary>
        /// Bound to the second monitor table, built from entries 19 to 37 of
        /// Command.userDefinedMonitorList.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_monitor2;
        private DevExpress.Utils.Layout.StackPanel stackPanel_ShowDriverStatus;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// loadPageInit sets its text to "waitStart".
        /// </summary>
        private System.Windows.Forms.Label label_ShowDriverStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_InitPage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraBars.BarButtonItem Title1_3;
        private DevExpress.XtraBars.BarEditItem barEditItem_SamplingMode1;
        private DevExpress.XtraEditors.SimpleButton Btn_SearchBaudRate;
        private DevExpress.XtraGrid.GridControl gridControl_Driver;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_Driver;
        private DevExpress.XtraGrid.Columns.GridColumn Address;
        private DevExpress.XtraGrid.Columns.GridColumn ServoName;
        private DevExpress.XtraGrid.Columns.GridColumn explain;
        private DevExpress.XtraEditors.ProgressBarControl SearchProgressBar;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Bound to the third monitor table, built from entries 38 to 56 of
        /// Command.userDefinedMonitorList.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView_monitor3;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RefreshPic;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_triggerChannel;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_triggerModeType;
        private DevExpress.XtraEditors.SimpleButton Btn_triggerSet;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_triggerType;
        private DevExpress.XtraEditors.SpinEdit spinEdit_triggerTime;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.SeparatorControl separatorControl7;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private DevExpress.XtraEditors.CheckEdit FixedCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl98;
        private DevExpress.XtraEditors.LabelControl labelControl97;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.LabelControl labelControl95;
        private DevExpress.XtraEditors.LabelControl labelControl94;
        private DevExpress.XtraEditors.LabelControl labelControl93;
        private DevExpress.XtraEditors.LabelControl labelControl92;
        private DevExpress.XtraEditors.SpinEdit Y4AxisMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit Y3AxisMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit Y2AxisMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit YAxisMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit XAxisMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit Y4AxisMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit Y3AxisMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit Y2AxisMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit YAxisMaxSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl91;
        private DevExpress.XtraEditors.SpinEdit XAxisMaxSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl90;
        private DevExpress.XtraEditors.LabelControl labelControl89;
        private DevExpress.XtraEditors.SpinEdit spinEdit_triggerLevel;
        private System.Windows.Forms.Button button_Driver1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        /// <summary>
        /// Cleared by ProjectWindow_ClosedPanel when ProjectWindow is closed.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barCheckItem_ShowProjectWindow;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_SelectAllParameter;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox11;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
        private DevExpress.XtraBars.BarEditItem barEditItem_SamplingMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem Title_AlarmRecord;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ErrorPage;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private System.Windows.Forms.DataGridView dataGridView_ErrorGroup;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_WaitStop;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_parameterConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP00;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP01;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP02;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP03;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_CustomPaGroup1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_CustomPaGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_CustomPaGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_CustomPaGroup4;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaNumber;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaExplain;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ComboBox;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaUnit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaMinValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaMaxValue;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DefaultValues;
        private DevExpress.XtraTreeList.Columns.TreeListColumn EffectiveTime;
        private DevExpress.XtraTreeList.Columns.TreeListColumn DisposeFlag;
        private DevExpress.XtraTreeList.Columns.TreeListColumn PaExplainNum;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP04;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP05;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP06;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP07;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP08;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP09;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP0A;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP0C;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP0D;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP0E;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP30;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectP31;
        private DevExpress.XtraNavBar.NavBarItem navBarItem_selectAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Custom;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand2;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand3;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.SimpleButton Btn_DO5Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DO4Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DO3Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DO2Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DO5Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DO4Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DO3Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DO2Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DO1Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DO1Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI7Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI6Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI5Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI4Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI3Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI2Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI7Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI6Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI5Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI4Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI3Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI2Open;
        private DevExpress.XtraEditors.SimpleButton Btn_DI1Close;
        private DevExpress.XtraEditors.SimpleButton Btn_DI1Open;
        private DevExpress.XtraEditors.SeparatorControl separatorControl9;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private DevExpress.XtraEditors.SeparatorControl separatorControl5;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl8;
        private System.Windows.Forms.Label label35;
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
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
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
        private DevExpress.XtraEditors.SeparatorControl separatorControl10;
        private DevExpress.XtraEditors.SimpleButton simpleButton_IOStopMonitoring;
        private DevExpress.XtraEditors.SimpleButton simpleButton_IOStartMonitoring;
        private DevExpress.XtraEditors.SeparatorControl separatorControl22;
        private DevExpress.XtraEditors.SeparatorControl separatorControl21;
        private DevExpress.XtraEditors.SeparatorControl separatorControl20;
        private DevExpress.XtraEditors.SeparatorControl separatorControl19;
        private DevExpress.XtraEditors.SeparatorControl separatorControl18;
        private DevExpress.XtraEditors.SeparatorControl separatorControl17;
        private DevExpress.XtraEditors.SeparatorControl separatorControl16;
        private DevExpress.XtraEditors.SeparatorControl separatorControl15;
        private DevExpress.XtraEditors.SeparatorControl separatorControl14;
        private DevExpress.XtraEditors.SeparatorControl separatorControl13;
        private DevExpress.XtraEditors.SeparatorControl separatorControl11;
        private DevExpress.XtraEditors.SeparatorControl separatorControl12;
        private DevExpress.XtraEditors.SpinEdit spinEdit_JOGSpeed;
        private DevExpress.XtraBars.BarButtonItem Title_AlarmReset;
        private DevExpress.XtraBars.BarButtonItem Title_SoftReset;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;



        /// <summary>
        /// Links the two dock panels to their ribbon check items and prepares the ReadParameters
        /// thread without starting it. Each call adds the two event handlers again and replaces
        /// threadStartAF with a new Thread. A repeated close would then run the handler more than
        /// once; that does no harm here, because each run only sets Checked to false.
        /// </summary>
        private void InitControlValues()
        {


            // Keeps the ribbon in step when the user closes a panel from the panel itself, so the
            // check mark does not stay set for a panel that is no longer shown.
            dockPanel_sampling.ClosedPanel += DockPanel_sampling_ClosedPanel;
            ProjectWindow.ClosedPanel += ProjectWindow_ClosedPanel;

            // The thread is only constructed here; something must call Start on it. A Thread
            // object can be started once, so running ReadParameters again needs a new Thread,
            // which another call to this method provides.
            threadStartAF = new Thread(new ThreadStart(ReadParameters));
            // Must be set before Start. A background thread does not keep the process alive: when
            // the last foreground thread, such as the UI thread, ends, the runtime stops this
            // thread wherever it is.
            threadStartAF.IsBackground = true;
        }

        /// <summary>
        /// Runs after ProjectWindow has been closed. It only clears the ribbon check mark so the
        /// menu no longer claims the panel is shown; it does not reopen or change the panel.
        /// </summary>
        private void ProjectWindow_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            barCheckItem_ShowProjectWindow.Checked = false;
        }

        /// <summary>
        /// Same pattern as ProjectWindow_ClosedPanel, but for the sampling dock panel and
        /// barCheckItem_ShowSampling.
        /// </summary>
        private void DockPanel_sampling_ClosedPanel(object sender, DockPanelEventArgs e)
        {
            barCheckItem_ShowSampling.Checked = false;
        }

        /// <summary>
        /// Sets the startup state of the connection controls, chart, comparison grid, monitor grids
        /// and the IO and alarm tables. Each call creates new DataTables and rebinds the grids,
        /// which discards any rows from earlier. Each call also adds another RowCellStyle handler
        /// to gridView_compare, so a second call would make that handler run twice per cell.
        /// </summary>
        private void loadPageInit()
        {
            

            #region 画面加载显示
            //显示对应步骤选项页
            xtraTabControl_ALL.SelectedTabPage = ConnectPage;

            //串口卡1,默认显示为第一个串口号
            if (comboBoxEdit_COMNumber.Properties.Items.Count > 0)
            {
                // The Count check avoids selecting index 0 in an empty list, so with no ports
                // listed the selection stays as it was.
                comboBoxEdit_COMNumber.SelectedIndex = 0;
            }
            //通讯类型选择，默认显示为Modbus
            if (comboBoxEdit_ConnectType.Properties.Items.Count > 0)
            {
                comboBoxEdit_ConnectType.SelectedIndex = 0;
            }
            //波特率，默认显示为19200
            if (comboBoxEdit_BaudRate.Properties.Items.Count > 0)
            {
                // Every item is tested and the loop never breaks, so if 19200 appears twice the
                // later item ends up selected. If it is absent, the selection is left unchanged.
                // For items 9600, 19200, 115200 the middle item is selected. Convert.ToInt32
                // throws FormatException for a non-numeric string item, which would stop
                // loadPageInit here.
                foreach (object obj in comboBoxEdit_BaudRate.Properties.Items)
                {
                    if (Convert.ToInt32(obj) == 19200)
                    {
                        comboBoxEdit_BaudRate.SelectedItem = obj;
                    }
                }

            }
            //Modbus测试时，默认起始：0，结束：5
            if (spinEdit_StartAddr.Value == 0)
            {
                spinEdit_StartAddr.Value = 0;
            }
            // A nonzero value already in the editor is kept: 0 becomes 5, while 12 stays 12.
            if (spinEdit_EndAddr.Value == 0)
            {
                spinEdit_EndAddr.Value = 5;
            }

            //控制面板标签1:由于开始用户没有存储驱动信息，故默认选中ModBus通讯
            if (comboBoxEdit_ConnectType.SelectedIndex == 0)
            {
                // Only index 0 changes page visibility here; any other selected index leaves all
                // three pages as they were.
                tabNavigationPage_SerialConnect.PageVisible = true;
                Connect_ECPage.PageVisible = false;
                Connect_CanPage.PageVisible = false;
            }

            // Created here, before the constructor reaches ReadCustomGroup and InitControlValues.
            paConfig = new ParameterConfig();
            // Keeps the project window from being docked as a tabbed document, so it does not take
            // a tab among the documents.
            ProjectWindow.DockedAsTabbedDocument = false;
            #endregion



            #region 监控画面加载显示
            // The "as" cast yields null instead of throwing when the diagram is not an XYDiagram,
            // so xydiagram can be null if the chart holds another diagram type.
            this.xydiagram = this.chartControl_graph.Diagram as XYDiagram;


            // The chart control and the diagram's default pane each have their own background, so
            // both are set to make the visible plot white. The direct cast on the next line throws
            // InvalidCastException if the diagram is not an XYDiagram.
            chartControl_graph.BackColor = Color.White;
            (((XYDiagram)chartControl_graph.Diagram)).DefaultPane.BackColor = Color.White;
            #endregion

            #region 参数比较
            // The comparison modes are added by CompareInit when the window loads; until then the
            // list is empty and this selection has no effect.
            comboBoxEdit_compare.SelectedIndex = 0;
            //初始化datatable
            compareDt = new DataTable();
            // Address is typed Int32 while both values are kept as text, so the two sides are
            // compared as strings. The grid finds these columns by their names, so renaming one
            // breaks the match with its grid column.
            compareDt.Columns.Add("Address", typeof(System.Int32));
            compareDt.Columns.Add("ParameterName", typeof(System.String));
            compareDt.Columns.Add("Value", typeof(System.String));
            compareDt.Columns.Add("Value2", typeof(System.String));

            // Binding the table as the grid's data source means rows added to compareDt later
            // appear in the grid without another assignment.
            gridControl_compare.DataSource = compareDt;


            // gridView_compare raises RowCellStyle for each cell it draws, which lets the handler
            // style cells row by row; this line adds one more subscription on every call.
            this.gridView_compare.RowCellStyle += gridView_compare_RowCellStyle;

            #endregion

            #region 监控画面

            // Each monitor table has 19 rows, numbered 1 to 19 in its Address column whatever the
            // list position. Element [1] of each list entry gives the name. Together the three
            // tables read entries 0 to 56, so userDefinedMonitorList needs at least 57 entries
            // with at least two elements each, or indexing throws.
            monitorDt = new DataTable();
            monitorDt.Columns.Add("Address", typeof(Int32));
            monitorDt.Columns.Add("ParameterName", typeof(string));

            for (int ii = 0; ii < 19; ii++)
            {
                
                // Address is ii + 1, not the list index: entry 0 shows as Address 1 and entry 18
                // as Address 19.
                monitorDt.Rows.Add(ii+1, Command.userDefinedMonitorList[ii][1]);                
            }
          
            this.dataGridView_monitor1.DataSource = monitorDt;
 
            // A new DataTable is needed here because the previous one is still bound to
            // dataGridView_monitor1; reusing it would change what that grid shows.
            monitorDt = new DataTable();
            monitorDt.Columns.Add("Address", typeof(Int32));
            monitorDt.Columns.Add("ParameterName", typeof(string));


            for (int ii = 0; ii < 19; ii++)
            {
                // The offset of 19 continues where the first table stopped: ii = 0 reads entry 19
                // and shows it as Address 1.
                monitorDt.Rows.Add(ii + 1, Command.userDefinedMonitorList[ii + 19][1]);
            }

            this.dataGridView_monitor2.DataSource = monitorDt;

            monitorDt = new DataTable();
            monitorDt.Columns.Add("Address", typeof(Int32));
            monitorDt.Columns.Add("ParameterName", typeof(string));


            for (int ii = 0; ii < 19; ii++)
            {
                // The offset of 38 starts after the second table: ii = 0 reads entry 38, and ii =
                // 18 reads entry 56, the last one used.
                monitorDt.Rows.Add(ii + 1, Command.userDefinedMonitorList[ii + 38][1]);
            }

            this.dataGridView_monitor3.DataSource = monitorDt;
            

            // Initial status text, shown until other code replaces it.
            label_ShowDriverStatus.Text = "waitStart";

            #endregion 

            #region IO扫描
            //初始化datatable
            IOGridDt = new DataTable();
            // Key holds text and Address an integer; the table has no rows after this block and is
            // not bound to a control here.
            IOGridDt.Columns.Add("Key", typeof(string));
            IOGridDt.Columns.Add("Address", typeof(int));
            IOGridDt.Columns.Add("ParameterName", typeof(string));
            IOGridDt.Columns.Add("Value", typeof(string));
            IOGridDt.Columns.Add("Explain", typeof(string));

            //初始化datatable
            IOStatus = new DataTable();
            // Every column is Boolean and the table starts with no rows, so a status row must be
            // added before any value can be stored. Readers that look up columns by name depend on
            // these exact names, including the first one.
            IOStatus.Columns.Add("九轴IO输入12", typeof(Boolean));
            IOStatus.Columns.Add("SVP",typeof(Boolean));
            IOStatus.Columns.Add("ECAT",typeof(Boolean));
            IOStatus.Columns.Add("EMG",typeof(Boolean));
            IOStatus.Columns.Add("NL",typeof(Boolean));
            IOStatus.Columns.Add("PL",typeof(Boolean));
            IOStatus.Columns.Add("DI1",typeof(Boolean));
            IOStatus.Columns.Add("DI2",typeof(Boolean));
            IOStatus.Columns.Add("DI3",typeof(Boolean));
            IOStatus.Columns.Add("DI4",typeof(Boolean));
            IOStatus.Columns.Add("DI5",typeof(Boolean));
            IOStatus.Columns.Add("DI6",typeof(Boolean));
            IOStatus.Columns.Add("DI7",typeof(Boolean));
            IOStatus.Columns.Add("DO1",typeof(Boolean));
            IOStatus.Columns.Add("DO2",typeof(Boolean));
            IOStatus.Columns.Add("DO3",typeof(Boolean));
            IOStatus.Columns.Add("DO4",typeof(Boolean));
            IOStatus.Columns.Add("DO5",typeof(Boolean));

            #endregion

            #region  报警记录
            //初始化datatable
            ErrorGroupDt = new DataTable();
            // ErrorNumber is the only text column. Storing a value that cannot convert to Int32 in
            // any of the other seven columns makes the DataRow throw ArgumentException.
            ErrorGroupDt.Columns.Add("ErrorNumber", typeof(string));
            ErrorGroupDt.Columns.Add("Voltage",typeof(int));
            ErrorGroupDt.Columns.Add("Tempera", typeof(int));
            ErrorGroupDt.Columns.Add("linkSpeed", typeof(int));
            ErrorGroupDt.Columns.Add("Torque", typeof(int));
            ErrorGroupDt.Columns.Add("externalInput", typeof(int));
            ErrorGroupDt.Columns.Add("actualPos", typeof(int));
            ErrorGroupDt.Columns.Add("errorCountUnit", typeof(int));

          
            #endregion


        }

    }
}
