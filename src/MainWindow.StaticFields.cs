/*
 * Holds the static state that MainWindow shares with the rest of the program. This covers the
 * serial port and its open flag, the reply buffers, and the parallel lists that describe the
 * parameters chosen for a transfer. It also holds strings for monitoring, oscilloscope triggering,
 * auto-tuning and custom groups. Parameter's upload and download runs read addrChecked or
 * addrList, addrStatus, checkedCount, NumValue, interfaceSum, isOpen, languageFlags and
 * SetValueRead, and clear and read receiveResult around every request. Each field has one copy per
 * process, and only the two ConcurrentQueue fields synchronize access themselves.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraCharts;
using System.Drawing.Imaging;
using System.Collections;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using System.Collections.Concurrent;

namespace BriteRa
{
    public partial class MainWindow : RibbonForm
    {
        public static Dictionary<string, List<TreeModelList>> treelistMap = new Dictionary<string, List<TreeModelList>>(); //选中驱动器的字典
        public static Dictionary<string, string> DriverType = new Dictionary<string, string>();  //驱动器名称的字典
        /// <summary>
        /// Parameter shows its error message in Chinese for "0" and in English for "1". For any
        /// other value, a run that reaches its error limit stops without showing a message.
        /// </summary>
        public static String languageFlags = "0" ; //语言标志
        /// <summary>
        /// The parameter loops test this before each item. When it is false the loop ends early,
        /// but the closing writes that follow the loop are still sent.
        /// </summary>
        public static bool isOpen = false;//串口是否正常打开
        public static System.IO.Ports.SerialPort sp = null;//串口通信端口
        public static string DriverModel = "";
        /// <summary>
        /// Cleared before every request. For two-word reads, index 0 is expected to hold the low
        /// word and index 1 the high word. Parameter keeps a reference to this same list, not a
        /// copy, so every Clear here also empties what Parameter holds.
        /// </summary>
        public static System.Collections.ArrayList receiveResult = new System.Collections.ArrayList();//通信收到的数据
        public static System.Collections.ArrayList receiveResult2 = new System.Collections.ArrayList();//通信收到的数据
        public static string writeResult = null;//写收到的电文

        /// <summary>
        /// addrChecked, addrStatus, checkedCount and NumValue are read together by index from 0 to
        /// interfaceSum - 1, so each needs at least interfaceSum entries. Characters 4 and 5 of an
        /// addrChecked entry must be decimal digits.
        /// </summary>
        public static ArrayList addrChecked = new ArrayList();//选中参数地址
        /// <summary>
        /// "5" means a two-word value. "50" is read as two words but is not written by downloads,
        /// and "10" to "40" are also skipped on download. For "1" and "2", NumValue is sent as
        /// text.
        /// </summary>
        public static ArrayList addrStatus = new ArrayList();//选中参数状态
        /// <summary>
        /// Each entry is parsed with Int32.Parse into Parameter.checkedRowIndex before the matching
        /// read.
        /// </summary>
        public static ArrayList checkedCount = new ArrayList();//选中参数行数
        /// <summary>
        /// Downloads parse entries as decimal integers, except for status "1" and "2", which are
        /// sent unchanged.
        /// </summary>
        public static ArrayList NumValue = new ArrayList();//选中参数修改的值
        /// <summary>
        /// The DefaultParameter, upLoadAll and downLoadAll runs use these entries as the address
        /// after upper-casing them, with no conversion. They are indexed from 0 to interfaceSum -
        /// 1, like the lists above.
        /// </summary>
        public static ArrayList addrList = new ArrayList();
        public static int interfaceNum = 0; //接口号
        /// <summary>
        /// The bound of every parameter loop. At 0, a run sends only its setup and closing writes.
        /// </summary>
        public static int interfaceSum = 0; //总接口

        #region 轴运行调整
        ////////////////////////////////////////////////示波图波形显示赋值
        public static ConcurrentQueue<string> StaticPicQueue = new ConcurrentQueue<string>();
        #endregion


        #region 数字I/O
        public static ConcurrentQueue<string> ReceivedDataQueue = new ConcurrentQueue<string>();
       
        #endregion
      
        #region 参数
        public static int ParameterRowCount = 0;  //表格行数
        public static string passwordStr = "0000";       //默认密码
        #endregion

        #region 通道监视

        public static string Channel_CH1Str = "";  //在线监视通道1变量  
        public static string Channel_CH2Str = "";  //在线监视通道2变量  
        public static string Channel_CH3Str = "";  //在线监视通道3变量  
        public static string Channel_CH4Str = "";  //在线监视通道4变量  
        public static string Channel_ModeStr = ""; //在线监视模式
        public static string Channel_TimeStr = ""; //在线监视时间
        #endregion

        /// <summary>
        /// When true, downLoadParameter reads each written item back 20 ms after the write.
        /// </summary>
        public static bool SetValueRead = false; //写数后是否读取

        public static string JOGSpeedStr = "0000";   //PJOG速度

        #region 数字I/O
        public static ArrayList IODataStrArray = new ArrayList(); //写NETI/O功能位地址
        public static ArrayList IOLevelStrArray = new ArrayList();//写IO电平地址
        #endregion

            //监控状态<---------->

        public static ArrayList IOLevelArray = new ArrayList();
        public static bool firstStartMonitoring = true;

        public static ArrayList monitorNumResult = new ArrayList();
        public static ArrayList monitorAddrResult = new ArrayList();
        public static ArrayList monitorStatusResult = new ArrayList();
        public static ArrayList ErrorGroupNumResult = new ArrayList();
        public static ArrayList ErrorGroupAddrResult = new ArrayList();
        public static ArrayList ErrorGroupStatusResult = new ArrayList();
        /// <summary>
        /// 重连标志
        /// </summary>
        public static int ReconnectionCount = 0;

        #region 自动调谐
        public static string p0C_41 = "0000"; //保存0C41的值
        #endregion

        #region  //示波器

        public static string triggerModeStr = ""; //触发模式字符串
        public static string triggerChannelStr = "";//触发通道字符串
        public static string triggerTypeStr = "";//触发类型字符串
        public static string triggerLevelStr = "";//触发电平
        public static string triggerTimeStr = "";//设置触发时间
        #endregion



        #region  参数分组 
        //自定义组1
        public static ArrayList CustomGroup1 = new ArrayList();
        //自定义组2
        public static ArrayList CustomGroup2 = new ArrayList();
        //自定义组3
        public static ArrayList CustomGroup3 = new ArrayList();
        //自定义组4
        public static ArrayList CustomGroup4 = new ArrayList();
        //组中打钩<地址和用途标识>
        public static ArrayList CustomChecked = new ArrayList();  //存地址
        //自定义组名称数组下标
        public static int CustomNameNum = -1;
        //自定义组名称
        public static string CustomName = "未定义组";
        #endregion

    }
}
