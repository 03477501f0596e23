/*
 * Exchanges requests and replies with a device through a SerialPortInit, and also assembles
 * sampled frames for a live chart. ExecuteAuxiliaryFunction checks a fixed sequence of static
 * request flags that other code sets. For each flag that is set, it sends reads or writes to
 * register addresses one at a time and waits on the shared endAFFunction flag for each reply. It
 * then copies the reply values into a static result list, raises an event for the screen, clears
 * the flag and restarts FunctionTimerUsed.QueryDriverStatusTimer. Replies are read from
 * MainWindow.receiveResult, which is cleared before every request, so a batch's requests cannot
 * overlap. dealDataThread takes byte values from MainWindow.StaticPicQueue 68 at a time, rebuilds
 * 136-character hex frames and splits each into a count and 32 words in
 * MainWindow.ReceivedDataQueue; after enough frames it starts StaticPicture processing on another
 * thread.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Collections.Generic;
using System.Text;

namespace BriteRa
{
    /// <summary>
    /// 功能类
    /// </summary>
    /// <remarks>
    /// 创建时间：2018年5月27日</remarks>
	class FN_Function
	{
		#region 静态变量
		/// <summary>
		/// ExecuteAuxiliaryFunction reads the request flags Password, ReadIOParameter, IOConfig,
		/// set0C_41, SetTriggerSet, SetTriggerRead and ReadErrorGroup, in that order. For each one
		/// that is set, it runs the matching batch and sets the flag back to false, so setting a
		/// flag asks for one run of that batch on the next call.
		/// </summary>
		public static bool Password = false; //是否需要输入密码
        /// <summary>
        /// When set, the next call writes the five trigger strings held in MainWindow to the
        /// device, waiting for each reply before sending the next; nothing is read back in that
        /// batch.
        /// </summary>
        public static bool SetTriggerSet = false;//是否发送设置
        public static bool HadRecover = false; //是否已经恢复初始值
        public static bool readCounterValue = false; 
        public static int Pn103before = 0;//保存惯量前的惯量值
        /// <summary>
        /// The batch for this flag comes before the trigger write and trigger read batches in
        /// ExecuteAuxiliaryFunction, and it sets SetTriggerRead itself.
        /// </summary>
        public static bool set0C_41 = false;//发送完盒子自动发送0C 29 0001
		/// <summary>
		/// Reply handshake: every request sets it to false and then polls it. Nothing in this file
		/// sets it to true, so a wait loop ends early only when the receive side elsewhere sets it
		/// after filling MainWindow.receiveResult.
		/// </summary>
		public static bool endAFFunction = false;//辅助功能返回
        public static ArrayList TuneInstructionBefore = new ArrayList();//刚打开软件时的第一次参数（用于比较值是否更改）
        /// <summary>
        /// When set, the next call reads 24 single-word IO registers (0302 to 030F, then 0400 to
        /// 0409) and the two-word 3A00 status into IOParameterResult, then raises SetIOParameter.
        /// </summary>
        public static bool ReadIOParameter = false;
        /// <summary>
        /// When set, the next call reads one value per entry of MainWindow.ErrorGroupNumResult into
        /// ErrorGroupReadResult and then raises sendErrorGroupValue.
        /// </summary>
        public static bool ReadErrorGroup = false;
        public static int PointerValue = -1;//断点值
        public static int progressPoint = -1;
        public static bool IsJOG = false;//是否讲JOG
        public static bool IsProgramJOG = false;//判断是否软件强制JOG
        public static int EncoderResolution = 2;//记录编码器分辨率,增量式为2，绝对值式为4
        public static double defaultRotationalInertia = 0;//默认转动惯量的值的保存
        public static double ratedTorque = 0;
        public static int WriteRatio = 300;//发送惯量比前先发送300惯量比避免错误
        /// <summary>
        /// Holds the IO read results as strings, in request order: up to 24 register values, then
        /// the 32-character bit string from 3A00. A register that gives no value within its wait
        /// adds nothing, so the later entries move down one place; positions are fixed only when
        /// every read answered.
        /// </summary>
        public static ArrayList IOParameterResult = new ArrayList();
        /// <summary>
        /// When set, the next call writes all 24 IO registers from MainWindow.IODataStrArray and
        /// MainWindow.IOLevelArray and raises sendIOWriteInterface. The write replies are waited
        /// for but their content is not inspected.
        /// </summary>
        public static bool IOConfig = false;
        /// <summary>
        /// When set, the next call reads the five trigger registers into TriggerReadResult and
        /// raises ReadTriggerValue; the 0C29 batch also sets it during the same call.
        /// </summary>
        public static bool SetTriggerRead = false;
        /// <summary>
        /// Set to true in the password batch once the device answers the write. Nothing in this
        /// file sets it back to false.
        /// </summary>
        public static bool IsSetPassWord = false;
        /// <summary>
        /// Reply strings for 0C2B, 0C2A, 0C2C, 0C2E and 0C2D, in that order. The list is cleared at
        /// the start of each trigger read, and a read that gets no value leaves no entry.
        /// </summary>
        public static ArrayList TriggerReadResult = new ArrayList();
        /// <summary>
        /// One entry per error-group register, whose type depends on that entry's status: uint,
        /// int, ushort or string. An entry that times out is stored as the string "0000".
        /// </summary>
        public static ArrayList ErrorGroupReadResult = new ArrayList();
        #endregion

        #region 变量
        /// <summary>
        /// Each FN_Function instance owns its own SerialPortInit, and every request in
        /// ExecuteAuxiliaryFunction goes through it as an address string plus a value or word-count
        /// string.
        /// </summary>
        private SerialPortInit port = new SerialPortInit();// 串口初始化
        private ArrayList ReceiveAFData = new ArrayList();//辅助功能下数据
        #region 标志位
        #endregion
        #region 惯量辨识

        private double RotationalInertiaValue = 0;
        private Int16 RotationalInertiaExponent = 0;
        private short ratedTorqueValue = 0;
        private short ratedTorqueExponent = 0;
        private int TorqueServoForwardTorqueValue = 0;
        private int TorqueServoReversalTorqueValue = 0;
        private int TorqueServoTorqueValue = 0;
        private short speedIndex = 0;
        private short torqueIndex = 0;
        #endregion

        #region 动态图表变量
        /// <summary>
        /// 处理数据的线程
        /// </summary>
        private Thread threadStartPicDeal;
        /// <summary>
        /// 串口获取的数据
        /// </summary>
        private string buffDataStr = null;
        /// <summary>
        /// 实际处理数据
        /// </summary>
        private string readData = null;
        /// <summary>
        /// 线程是否继续
        /// </summary>
        public static bool canStop = false;
        /// <summary>
        /// 递归出现的问题，临时替代方案
        /// </summary>
        private string pasteDataStr;
        /// <summary>
        /// 判断createFlags
        /// </summary>
        private int isFirstSet = 0;
        /// <summary>
        /// 画图
        /// </summary>
        private StaticPicture PicDeal = new StaticPicture();
        /// <summary>
        /// 判断邁圖傳送
        /// </summary>
        private int createFlags = 0;
        #endregion
        #endregion
        /// <summary>
        /// 停止动态图线程
        /// </summary>
        public event EventHandler<EventArgs> stopAFThread;
        /// <summary>
        /// IO信号监视界面数据显示方法
        /// </summary>
        public event EventHandler<EventArgs> sendIOWriteInterface;
        /// <summary>
        /// 设置IO界面参数
        /// </summary>
        public event EventHandler<EventArgs> SetIOParameter;
        /// <summary>
        /// 显示动态图界面的事件
        /// </summary>
        public event EventHandler<EventArgs> SetPicDeal;
        /// <summary>
        /// 设置细节参数界面
        /// </summary>
        public event EventHandler<EventArgs> ReadTriggerValue;
        /// <summary>
        /// 特殊密码输入成功后的子机状态和驱动器报警显示
        /// </summary>
        public event EventHandler<EventArgs> SetPassWordForParameter;
        /// <summary>
        /// 故障组显示
        /// </summary>
        public event EventHandler<EventArgs> sendErrorGroupValue;
        #region 功能
        /// <summary>
        /// 辅助功能
        /// </summary>
        /// <remarks>
        /// 创建时间：2018年6月1日</remarks>
       public void ExecuteAuxiliaryFunction()
        {
            //主窗体关闭后不执行任何功能
            if (!MainWindow.isOpen)
            {
                // Returning here leaves the status timer stopped. With the main window closed, no
                // batch runs, so nothing starts the timer again.
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                return;
            }
            // The timer stays stopped while a batch runs, and each batch starts it again when it
            // finishes. If no flag is set, the method returns with the timer still stopped. When
            // several flags are set, every batch after the first runs with the timer already
            // running again.
            FunctionTimerUsed.QueryDriverStatusTimer.Stop();
            #region 特殊密码录入
            if (Password)
            {
                // Writes a fixed value to 0229 and then reads 0229 back as one word. IsSetPassWord
                // is set only if the write is answered within its wait.
                string Addr = "0229";
                string SetValue = "2203";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(Addr, SetValue);
                // Reply wait used throughout: up to 50 checks of endAFFunction, with
                // Thread.Sleep(1) between them, so a timeout takes at least 50 ms and longer when
                // the system timer makes each sleep coarser. On a timeout the loop simply ends and
                // the batch goes on to its next request without retrying.
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        // This assigns the same ArrayList object, not a copy. The next
                        // receiveResult.Clear() empties ReceiveAFData too, so each value is turned
                        // into a string and stored in a result list before the next request.
                        ReceiveAFData = MainWindow.receiveResult;
                        IsSetPassWord = true;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //读取0229
                Addr = "0229";
                SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                // When SetPassWordForParameter is raised just below, MainWindow.receiveResult
                // still holds this read's reply, or nothing on a timeout; this batch keeps no
                // other copy of it.
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                // The events in this class are raised without a null check, so a handler must be
                // attached before the matching flag is set, or this call throws
                // NullReferenceException.
                SetPassWordForParameter(this, new EventArgs());

                // The flag is cleared only after the event handlers return, so during
                // SetPassWordForParameter the Password flag still reads true.
                Password = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion
            #region IO参数读取
            if (ReadIOParameter)
            {
                // Cleared first so that every run starts from an empty list. The single-word reads
                // below then append in address order.
                IOParameterResult.Clear();
                string addr = "0302";
                string value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                // Each read asks for one word ("0001") from one address. The same request-and-wait
                // pattern repeats for every address up to 030F, then for 0400 to 0409.
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        // Only the first reply value is kept. A reply with no values, or no reply
                        // at all, adds nothing to IOParameterResult.
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0303";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0304";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0305";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0306";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0307";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0308";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0309";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030A";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030B";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030C";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030D";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030E";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030F";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                // Second register range. Together with 0302 to 030F, it makes the 24 single-word
                // reads that come before the 3A00 status read.
                addr = "0400";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0401";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0402";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0403";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0404";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0405";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0406";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0407";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0408";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0409";
                value = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            IOParameterResult.Add((ReceiveAFData[0]).ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }

                // Reads two words and stores them as a 32-character bit string from DataIOStatus,
                // as the last entry of IOParameterResult.
                addr = "3A00";
                value = "0002";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        // Both words are needed. A reply with fewer than two values adds no bit
                        // string, so IOParameterResult then ends with the last register value
                        // instead.
                        if ((ReceiveAFData.Count) > 1)
                        {
                            string lowValueString = (ReceiveAFData[0]).ToString();
                            string highValueString = (ReceiveAFData[1]).ToString();
                            // The second reply value is the high word. For example, low "0005" and
                            // high "0001" join to "00010005", which parses to 65541 and gives a
                            // string with ones at bits 16, 2 and 0. Each word must arrive as four
                            // hex digits for the two halves to line up.
                            string valueString = highValueString + lowValueString;
                            // Eight hex digits parse into an int even above 0x7FFFFFFF; the result
                            // is negative but keeps all 32 bits for DataIOStatus. A non-hex reply
                            // throws FormatException.
                            IOParameterResult.Add(DataIOStatus(Int32.Parse(valueString, System.Globalization.NumberStyles.HexNumber)));
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                // Cleared before SetIOParameter is raised, unlike the password batch, so these
                // handlers already see ReadIOParameter as false.
                ReadIOParameter = false;
                SetIOParameter(this, new EventArgs());
                // The 50 ms pause comes after the handlers return and before the status timer is
                // started again.
                Thread.Sleep(50);//等待框显示
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion
            #region IO参数设置
            if (IOConfig)
            {
                //设置互换的信号
                string addr = "0302";
                // Even addresses from 0302 to 030E take IODataStrArray[0], [2] … [12], and odd
                // addresses from 0303 to 030F take IOLevelArray[0] to [6]. The 0400 range
                // continues with IODataStrArray[1], [3] … [9] and IOLevelArray[7] to [11]. So
                // IODataStrArray needs at least 13 entries and IOLevelArray at least 12, or an
                // index exception is thrown after the earlier writes have already gone out.
                string value = MainWindow.IODataStrArray[0].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                // A write reply only ends the wait. Its content is not checked, and on a timeout
                // the next write is sent anyway.
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //设置互换的信号极性
                addr = "0303";
                value = MainWindow.IOLevelArray[0].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0304";
                value = MainWindow.IODataStrArray[2].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0305";
                value = MainWindow.IOLevelArray[1].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0306";
                value = MainWindow.IODataStrArray[4].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0307";
                value = MainWindow.IOLevelArray[2].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0308";
                value = MainWindow.IODataStrArray[6].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0309";
                value = MainWindow.IOLevelArray[3].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030A";
                value = MainWindow.IODataStrArray[8].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030B";
                value = MainWindow.IOLevelArray[4].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030C";
                value = MainWindow.IODataStrArray[10].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030D";
                value = MainWindow.IOLevelArray[5].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030E";
                value = MainWindow.IODataStrArray[12].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "030F";
                value = MainWindow.IOLevelArray[6].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                // From here the IODataStrArray index switches to odd values, starting at 1. The
                // IOLevelArray index keeps counting up from 7.
                addr = "0400";
                value = MainWindow.IODataStrArray[1].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0401";
                value = MainWindow.IOLevelArray[7].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0402";
                value = MainWindow.IODataStrArray[3].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0403";
                value = MainWindow.IOLevelArray[8].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0404";
                value = MainWindow.IODataStrArray[5].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0405";
                value = MainWindow.IOLevelArray[9].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0406";
                value = MainWindow.IODataStrArray[7].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0407";
                value = MainWindow.IOLevelArray[10].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0408";
                value = MainWindow.IODataStrArray[9].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                addr = "0409";
                value = MainWindow.IOLevelArray[11].ToString();
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addr, value);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                // Raised once after all 24 writes, whether or not each write was answered within
                // its wait.
                sendIOWriteInterface(this, new EventArgs());

                IOConfig = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion
            #region 发送完0C41后重发0C29
            if (set0C_41)
            {
                string Addr = "0C29";
                // MainWindow.p0C_41 is sent unchanged as the value for 0C29, and the register is
                // then read back as one word.
                string SetValue = MainWindow.p0C_41;

                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //读取0C29
                Addr = "0C29";
                SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        // The read-back value is not copied anywhere. It stays in
                        // MainWindow.receiveResult only until the trigger read in this same call
                        // clears that list.
                        ReceiveAFData = MainWindow.receiveResult;

                        break;
                    }
                    Thread.Sleep(1);
                }
                set0C_41 = false;
                // Because the trigger read batch comes later in this method, setting the flag here
                // makes that read run during this same call.
                SetTriggerRead = true;  //08.08
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion

            #region 盒子1读取标志位0C2B---0C2D,0C2E0002
            // Runs after the 0C29 batch and before the trigger read. A call with both
            // SetTriggerSet and SetTriggerRead set writes the values first and then reads them
            // back.
            if (SetTriggerSet)
            {


                //0C2B
                string Addr = "0C2B";
                // The five trigger values go out in the order 0C2B, 0C2A, 0C2C, 0C2E, 0C2D, and
                // each waits for its reply before the next is sent. The strings are taken from
                // MainWindow unchanged.
                string SetValue = MainWindow.triggerModeStr;
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2A
                Addr = "0C2A";
                SetValue = MainWindow.triggerChannelStr;
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2C
                Addr = "0C2C";
                SetValue = MainWindow.triggerTypeStr;
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2E
                Addr = "0C2E000204";
                SetValue = MainWindow.triggerLevelStr;
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                // Unlike the other trigger values, this one is sent with WriteFromSerialFor10, using a
                // longer address string than the four-digit addresses elsewhere.
                port.WriteFromSerialFor10(Addr, SetValue);//0504盒子1
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2D
                Addr = "0C2D";
                SetValue = MainWindow.triggerTimeStr;
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;

                        break;
                    }
                    Thread.Sleep(1);
                }
                // The flag is cleared without a read-back. TriggerReadResult changes only when
                // SetTriggerRead is set.
                SetTriggerSet = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion

            #region 盒子2读取标志位并且显示
            if (SetTriggerRead)
            {
                // Cleared first. Entries are appended in the same address order that the trigger
                // write uses, one string per answered read.
                TriggerReadResult.Clear();
                //0C2B
                string Addr = "0C2B";
                string SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            TriggerReadResult.Add(ReceiveAFData[0].ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2A
                Addr = "0C2A";
                SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            TriggerReadResult.Add(ReceiveAFData[0].ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2C
                Addr = "0C2C";
                SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            TriggerReadResult.Add(ReceiveAFData[0].ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2E
                Addr = "0C2E";
                SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            TriggerReadResult.Add(ReceiveAFData[0].ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                //0C2D
                Addr = "0C2D";
                SetValue = "0001";
                endAFFunction = false;
                MainWindow.receiveResult.Clear();
                port.ReadFromSerial(Addr, SetValue);
                for (int i = 0; i < 50; i++)
                {
                    if (endAFFunction)
                    {
                        ReceiveAFData = MainWindow.receiveResult;
                        if ((ReceiveAFData.Count) > 0)
                        {
                            TriggerReadResult.Add(ReceiveAFData[0].ToString());
                        }
                        break;
                    }
                    Thread.Sleep(1);
                }
                // TriggerReadResult holds up to five entries when this event is raised. A missing
                // reply shortens the list, so its length alone does not show which address failed
                // to answer.
                ReadTriggerValue(this, new EventArgs());

                SetTriggerRead = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion

            #region 发送故障组值
            // Runs last in the method, after any other batches requested in the same call.
            if (ReadErrorGroup)
            {
                // There is a 100 ms pause before reading, with 500 ms more while
                // FunctionTimerUsed.IsMonitoring is set.
                Thread.Sleep(100);//等待数据更新
                if (FunctionTimerUsed.IsMonitoring)
                {
                    Thread.Sleep(500);
                }
                ErrorGroupReadResult.Clear();
                // noReplyCount counts the entries that timed out. noReply is set to true before
                // each request and cleared only when a reply arrives.
                int noReplyCount = 0;
                bool noReply = false;
                string AddrString;
                string ValueNumberString;
                // The loop runs over ErrorGroupNumResult.Count but indexes ErrorGroupAddrResult
                // and ErrorGroupStatusResult, so both of those must hold at least as many entries
                // as ErrorGroupNumResult.
                for (int i = 0; i < MainWindow.ErrorGroupNumResult.Count; i++)
                {
                    AddrString = MainWindow.ErrorGroupAddrResult[i].ToString();
                    string statusString = MainWindow.ErrorGroupStatusResult[i].ToString();
                    // Status "2" asks for two words. Every other status, including unknown ones,
                    // asks for one.
                    if (statusString == "2")
                    {
                        ValueNumberString = "0002";
                    }
                    else
                    {
                        ValueNumberString = "0001";
                    }
                   
              
                    endAFFunction = false;
                    noReply = true;
                    // Clearing the shared reply list before each entry's request means each entry
                    // sees only its own reply.
                    MainWindow.receiveResult.Clear();
                    port.ReadFromSerial(AddrString, ValueNumberString);
                    // Up to 100 checks here, twice the wait used by the other batches.
                    for (int j = 0; j < 100; j++)
                    {
                        if (endAFFunction)
                        {
                            ReceiveAFData = MainWindow.receiveResult;
                            noReply = false;
                            if (statusString == "2")
                            {
                                // A two-word reply is joined high word first and parsed as
                                // unsigned. For example, "1234" then "ABCD" gives "ABCD1234",
                                // stored as the uint 2882343476. Any other count adds nothing for
                                // this entry, and because noReply is already false, no placeholder
                                // is added either.
                                if ((ReceiveAFData.Count) == 2)
                                {
                                    string lowValueString = (ReceiveAFData[0]).ToString();
                                    string highValueString = (ReceiveAFData[1]).ToString();
                                    string valueString = highValueString + lowValueString;
                                    ErrorGroupReadResult.Add(uint.Parse(valueString, System.Globalization.NumberStyles.HexNumber));
                                }
                            }
                            else if (statusString == "1")
                            {
                                if ((ReceiveAFData.Count) == 1)
                                {
                                    // Parsed as a signed 16-bit hex value and stored as an int:
                                    // "FFFF" becomes -1 and "0010" becomes 16. More than four
                                    // significant hex digits throw OverflowException.
                                    int valueInt = Int16.Parse((ReceiveAFData[0]).ToString(), System.Globalization.NumberStyles.HexNumber);
                                    ErrorGroupReadResult.Add(valueInt);
                                }

                            }
                            else if (statusString == "0")
                            {
                                if ((ReceiveAFData.Count) == 1)
                                {
                                    // The reply text is stored unchanged, so the list holds a
                                    // string here where other statuses hold numbers.
                                    ErrorGroupReadResult.Add((ReceiveAFData[0]).ToString());
                                }
                            }
                            else if (statusString == "3")
                            {
                                if ((ReceiveAFData.Count) == 1)
                                {
                                    // In the default unchecked context the cast to ushort keeps
                                    // the bit pattern, so "FFFF" becomes 65535 instead of -1. The
                                    // boxed value is a ushort, not an int.
                                    ErrorGroupReadResult.Add((ushort)Int16.Parse((ReceiveAFData[0]).ToString(), System.Globalization.NumberStyles.HexNumber));
                                }

                            }
                            // Any reply ends the wait. This includes a reply whose status matches
                            // none of the four cases; such an entry adds nothing to the list.
                            break;
                        }
                        Thread.Sleep(1);
                    }
                    
                    if (noReply)
                    {
                        noReplyCount++;
                        // The "0000" placeholder keeps a timed-out entry at its index, so the
                        // results stay in step with the error-group lists even when the device
                        // does not answer.
                        ErrorGroupReadResult.Add("0000");
                    }
                    if (noReplyCount > 6)
                    {
                    }
                }
                // Raised after every entry has been tried. The list length equals the entry count
                // only when each reply had the expected number of values and a known status.
                sendErrorGroupValue(this, new EventArgs());
                ReadErrorGroup = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
            }
            #endregion
        }
        #endregion

        #region 读取警告框对应值
        /// <summary>
        /// 读取警告框对应值
        /// </summary>
        /// <remarks>
        /// 创建时间：2018年5月27日</remarks>
        /// <param name="warning">对应报警</param>
        private void readAlarmFile(string warning)
        {
            string WarningString = "";
            if (MainWindow.languageFlags == "1")
            {
                WarningString = "";
            }
            //将建好的文件添加到流
            Assembly assm = Assembly.GetExecutingAssembly();
            using Stream stream = assm.GetManifestResourceStream(WarningString);
            //获得文件流
            using StreamReader mysrList = new StreamReader(stream, Encoding.Default);
            int searchFlags = 0;
            // Every line is read to the end of the stream, even after a match; searchFlags only
            // records whether any line's first comma-separated field equals warning. The using
            // declarations above dispose the reader and then the stream when the method returns.
            while (!mysrList.EndOfStream)
            {
                string nextWarning = mysrList.ReadLine();
                // A line without a comma gives a single field, which is still compared, and an
                // empty line gives one empty field.
                string[] warningString = nextWarning.Split(',');//分开','左边的为警告框，右边的为警报，用‘，’分开
                if (warning == warningString[0])
                {
                    searchFlags = 1;//检测已经退出
                }
            }
            if (searchFlags == 0)
            {

            }

        }
        #endregion

        #region IO信号监视步骤
        /// <summary>
        /// IO信号监视步骤
        /// </summary>
        /// <remarks>
        /// 创建时间：2018年7月5日
        /// 修改备注：</remarks>
        /// <param name="value"></param>
        private string DataIOStatus(int value)
        {
            // Builds a 32-character string of '0' and '1' with bit 31 first and bit 0 last, the
            // same as the zero-padded binary form. For example, 65541 (0x00010005) gives
            // "00000000000000010000000000000101". The starting "-" never reaches the result,
            // because every bit is either 0 or 1.
            string IOStatus = "-";
            string IN1low = "0";
            string IN2low = "0";
            string IN3low = "0";
            string IN4low = "0";
            string IN5low = "0";
            string IN6low = "0";
            string IN7low = "0";
            string IN8low = "0";
            string IN9low = "0";
            string IN10low = "0";
            string IN11low = "0";
            string IN12low = "0";
            string IN13low = "0";
            string IN14low = "0";
            string IN15low = "0";
            string IN16low = "0";
            string IN1high = "0";
            string IN2high = "0";
            string IN3high = "0";
            string IN4high = "0";
            string IN5high = "0";
            string IN6high = "0";
            string IN7high = "0";
            string IN8high = "0";
            string IN9high = "0";
            string IN10high = "0";
            string IN11high = "0";
            string IN12high = "0";
            string IN13high = "0";
            string IN14high = "0";
            string IN15high = "0";
            string IN16high = "0";
            int bit;
            for (int i = 0; i < 32; i++)
            {
                // For i = 31 the mask 1 << 31 is int.MinValue, and the arithmetic right shift
                // turns a set sign bit into -1. The & 1 then brings it back to 1, so a negative
                // value still gives the correct top bit.
                bit = value & (1 << i);
                bit = (bit >> i) & 1;
                if (bit == 0)
                {
                    IOStatus = "0";
                }
                else if (bit == 1)
                {
                    IOStatus = "1";
                }
                // IN1low to IN16low take bits 0 to 15, and IN1high to IN16high take bits 16 to 31.
                switch (i)
                {
                    case 0: IN1low = IOStatus;
                        break;
                    case 1: IN2low = IOStatus;
                        break;
                    case 2: IN3low = IOStatus;
                        break;
                    case 3: IN4low = IOStatus;
                        break;
                    case 4: IN5low = IOStatus;
                        break;
                    case 5: IN6low = IOStatus;
                        break;
                    case 6: IN7low = IOStatus;
                        break;
                    case 7: IN8low = IOStatus;
                        break;
                    case 8: IN9low = IOStatus;
                        break;
                    case 9: IN10low = IOStatus;
                        break;
                    case 10: IN11low = IOStatus;
                        break;
                    case 11: IN12low = IOStatus;
                        break;
                    case 12: IN13low = IOStatus;
                        break;
                    case 13: IN14low = IOStatus;
                        break;
                    case 14: IN15low = IOStatus;
                        break;
                    case 15: IN16low = IOStatus;
                        break;
                    case 16: IN1high = IOStatus;
                        break;
                    case 17: IN2high = IOStatus;
                        break;
                    case 18: IN3high = IOStatus;
                        break;
                    case 19: IN4high = IOStatus;
                        break;
                    case 20: IN5high = IOStatus;
                        break;
                    case 21: IN6high = IOStatus;
                        break;
                    case 22: IN7high = IOStatus;
                        break;
                    case 23: IN8high = IOStatus;
                        break;
                    case 24: IN9high = IOStatus;
                        break;
                    case 25: IN10high = IOStatus;
                        break;
                    case 26: IN11high = IOStatus;
                        break;
                    case 27: IN12high = IOStatus;
                        break;
                    case 28: IN13high = IOStatus;
                        break;
                    case 29: IN14high = IOStatus;
                        break;
                    case 30: IN15high = IOStatus;
                        break;
                    case 31: IN16high = IOStatus;
                        break;
                }
            }
            // Joined from IN16high down to IN1low, so the leftmost character is bit 31 and the
            // rightmost is bit 0.
            IOStatus = IN16high + IN15high + IN14high + IN13high + IN12high + IN11high + IN10high + IN9high + IN8high + IN7high + IN6high + IN5high + IN4high + IN3high + IN2high + IN1high + IN16low + IN15low + IN14low + IN13low + IN12low + IN11low + IN10low + IN9low + IN8low + IN7low + IN6low + IN5low + IN4low + IN3low + IN2low + IN1low;
            return IOStatus;
        }
        #endregion

        #region 动态图表函数

        #region 发送动态图表并显示事件
        /// <summary>
        /// 发送动态图表并显示事件
        /// </summary>
        /// <remarks>
        /// 创建时间：2018/8/22
        /// 修改备注：</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendPicToShow(object sender, EventArgs e)
        {
            // Forwards StaticPicture's SendDataToShow as SetPicDeal with this instance as the
            // sender. The original sender and arguments are dropped.
            SetPicDeal(this, new EventArgs());
        }
        #endregion
 
        #region 处理动态图表的线程函数
        /// <summary>
        /// 处理动态图表的线程函数
        /// </summary>
        /// <remarks>
        /// 创建时间：2018/8/22
        /// 修改备注：</remarks>
        public void dealDataThread()
        {
            // The isFirstSet guard subscribes sendPicToShow only on the first call on this
            // instance, so calling dealDataThread again does not raise SetPicDeal twice for one
            // SendDataToShow.
            if (isFirstSet == 0)
            {
                PicDeal.SendDataToShow += new EventHandler<EventArgs>(sendPicToShow);
                isFirstSet = 1;
            }
            // dealStr is declared outside the loop and never reset inside it, so each batch of 68
            // values is appended after whatever earlier passes collected.
            string dealStr = null;
            List<byte> dealByte = new List<byte>();

            // Every path inside the sampling check below returns, so the loop repeats only while
            // SerialPortInit.startACPic or StaticPicture.StartRealTimeSampling is false, and it
            // repeats without pausing. If canStop is already true on entry, the body never runs.
            while (!canStop)
            {
                // A frame is taken only when at least 68 values are queued; 68 values become 136
                // hex characters.
                if (MainWindow.StaticPicQueue.Count >= 68)
                {
                    string valueString;
                    for (int i = 0; i <= 67; i++)
                    {
                        MainWindow.StaticPicQueue.TryDequeue(out valueString);
                        // Each queued item is a decimal string written as at least two uppercase
                        // hex digits: "165" becomes "A5" and "5" becomes "05". A value above 255
                        // gives three or more digits and makes the string longer than 136, and a
                        // non-numeric item throws FormatException.
                        dealStr = dealStr + Int32.Parse(valueString).ToString("X2");
                    }
                }
                // buffDataStr is refreshed on every pass, even when fewer than 68 values were
                // queued; in that case it keeps the text gathered so far.
                buffDataStr = dealStr;
                if (SerialPortInit.startACPic && StaticPicture.StartRealTimeSampling)
                {
                    #region 相关判断
                    //如果buff为空而且pasteDataStr为空返回
                    if (!String.IsNullOrEmpty(buffDataStr))
                    {
                        // Text without the A5CD marker is ignored unless a partial frame is
                        // already being pieced together in pasteDataStr.
                        if (!buffDataStr.Contains("A5CD") & String.IsNullOrEmpty(pasteDataStr))
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                    //A5CD问题（buff含A5CD但长度不是136，pasteDataStr空，先保存后返回）
                    if (buffDataStr.Contains("A5CD") & String.IsNullOrEmpty(pasteDataStr) & buffDataStr.Length != 136)
                    {
                        // Marked text whose length is not 136 starts a new partial frame.
                        // pasteDataStr becomes a copy of buffDataStr, and the method returns so a
                        // later call can add to it.
                        pasteDataStr = null;
                        pasteDataStr += buffDataStr;

                        return;
                    }
                    //核心问题（pasteDataStr有值，但不足136，复制数据要小心）
                    if (!String.IsNullOrEmpty(pasteDataStr))
                    {
                        // A partial frame shorter than 136 characters gets the current buffer
                        // appended. When that makes it exactly 136, the next check parses it in
                        // this same call.
                        if (pasteDataStr.Length < 136)
                        {
                            pasteDataStr += buffDataStr;
                        }
                    }
                    if (!String.IsNullOrEmpty(pasteDataStr))
                    {
                        // When the stored frame is exactly 136 characters, buffDataStr is appended
                        // once more and the combined text is parsed from its start. Only
                        // characters 0 to 133 are read, so anything past the first frame is
                        // dropped.
                        if (pasteDataStr.Length == 136 & buffDataStr.Length <= pasteDataStr.Length)
                        {
                            pasteDataStr += buffDataStr;
                            readData = pasteDataStr;
                            // Characters 4 and 5 are the third byte, read as the frame count:
                            // "A5CD0A…" gives 10. The offsets assume the frame starts at index 0,
                            // while the checks above only require A5CD somewhere in the string.
                            int NumDataValue = Int32.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                            // The count and the 32 words are added to MainWindow.receiveResult as
                            // well, and that list is cleared again at the end of this path.
                            MainWindow.receiveResult.Add(NumDataValue);
                            // Queued for display as a whole frame is: the count, then the words.
                            MainWindow.ReceivedDataQueue.Enqueue((NumDataValue).ToString());
                            StaticPicture.frameCountList.Add(NumDataValue);
                            for (int i = 0; i < 32; i++)
                            {

                                string stringByte;
                                string stringByteFirst;
                                string stringByteLast = "";
                                // Word i occupies characters 6 + 4i to 9 + 4i, so the 32 words
                                // span characters 6 to 133. Its two bytes are swapped, so "3412"
                                // becomes "1234". The last of the 68 bytes, characters 134 and
                                // 135, is not read.
                                stringByte = readData.Substring(6 + i * 4, 4);
                                stringByteFirst = stringByte.Substring(0, 2);
                                stringByteLast = stringByte.Substring(2, 2);
                                stringByte = stringByteLast + stringByteFirst;
                                MainWindow.receiveResult.Add(stringByte);
                                MainWindow.ReceivedDataQueue.Enqueue((stringByte));
                            }
                            // After this clear the frame remains only in ReceivedDataQueue. The
                            // single-buffer path below leaves it in receiveResult and
                            // receiveResult2 too.
                            MainWindow.receiveResult.Clear();
                            pasteDataStr = null;
                            StaticPicture.endStaticPic = true;
                            // With canStop set, any later call returns at once until other code
                            // sets it back to false.
                            canStop = true;
                            return;
                        }

                    }
                    //如果收到的数据包含A5CD而且长度为136表示有数据
                    if (buffDataStr.Contains("A5CD") & buffDataStr.Length == 136)
                    {
                        // A complete 136-character marked buffer is parsed on its own. Any partial
                        // frame held in pasteDataStr is discarded.
                        pasteDataStr = null;
                        pasteDataStr = buffDataStr;
                        readData = pasteDataStr;
                        int NumDataValue = Int32.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                        MainWindow.receiveResult.Add(NumDataValue);
                        // Only this path also copies the count and the words into
                        // MainWindow.receiveResult2.
                        MainWindow.receiveResult2.Add(NumDataValue);
                        MainWindow.ReceivedDataQueue.Enqueue((NumDataValue).ToString());
                        StaticPicture.frameCountList.Add(NumDataValue);
                        for (int i = 0; i < 32; i++)
                        {

                            string stringByte;
                            string stringByteFirst;
                            string stringByteLast = "";
                            stringByte = readData.Substring(6 + i * 4, 4);
                            stringByteFirst = stringByte.Substring(0, 2);
                            stringByteLast = stringByte.Substring(2, 2);
                            stringByte = stringByteLast + stringByteFirst;//这种方式速度
                            MainWindow.receiveResult.Add(stringByte);
                            MainWindow.receiveResult2.Add(stringByte);
                            MainWindow.ReceivedDataQueue.Enqueue((stringByte));
                        }
                        pasteDataStr = null;
                        canStop = true;
                        // isExecuteProcess is true only while a processing thread was just started
                        // from a full queue.
                        StaticPicture.isExecuteProcess = false;
                        // Each frame adds 33 entries (the count plus 32 words), so the queue first
                        // reaches 680 after 21 frames (21 × 33 = 693), if nothing else removes
                        // entries in between. Only then is processRealTimeData started.
                        if (MainWindow.ReceivedDataQueue.Count >= 680)
                        {
                            StaticPicture.isExecuteProcess = true;
                            StaticPicture.endStaticPic = true;
                            // A new thread is created each time the threshold is met, and
                            // threadStartPicDeal is overwritten with the newest one without
                            // waiting on the previous thread.
                            threadStartPicDeal = new Thread(PicDeal.processRealTimeData);
                            threadStartPicDeal.Start();
                        }
                        else
                        {
                            // endStaticPic is set on both branches, so it marks that a frame was
                            // parsed, not that processing started.
                            StaticPicture.endStaticPic = true;
                        }
                        return;
                    }
                    // Reached when a partial frame was extended but is not yet complete, or when a
                    // buffer cannot be stored or parsed. pasteDataStr is an instance field, so the
                    // next call continues from the partial frame it holds.
                    return;
                    #endregion
                }
            }
        }
        #endregion

        #endregion
    }
}
