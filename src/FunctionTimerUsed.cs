/*
 * Sends every frame to the drive under one lock and runs three kinds of work through it: one-shot
 * commands that UsedTimer takes from the static request flags, a 500 ms status poll, and a 1000 ms
 * pass over the monitor registers. Each frame goes out through Write or Read. Both clear the
 * receive buffer and endTimerUsed, then wait briefly for the reply. The timers' Elapsed handlers
 * go to whichever instance last asked for status or monitoring, and a tick skips its turn when it
 * cannot take the lock within 200 ms. Results land in static fields, and the events announcing
 * them are raised only after the lock is released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

namespace BriteRa
{
    /// <summary>
    /// 功能定时器类：JOG、复位、伺服使能、驱动器状态查询、监控和IO监控
    /// </summary>
    /// <remarks>
    /// Runs the job whose static flag is set, as FN_Function.ExecuteAuxiliaryFunction does: the status
    /// timer is stopped, each frame goes through SerialPortInit and waits on endTimerUsed, and the
    /// job's event is raised. The status timer polls the chosen drive; the monitoring timer reads
    /// the monitor list.</remarks>
    class FunctionTimerUsed
    {
        #region 寄存器
        private const string JOGSpeedAddr = "0604";      //P06-04 JOG速度(rpm)
        private const string SoftResetAddr = "0D00";     //P0D-00 软件复位，写1
        private const string AlarmResetAddr = "0D01";    //P0D-01 故障复位，写1
        private const string ServoOnAddr = "0D02";       //P0D-02 伺服使能(JOG)，1使能/0关闭
        private const string JOGCommandAddr = "0D03";    //P0D-03 JOG指令，1正转/2反转/0停止
        private const string StatusAddr = "0B1E";        //P0B-30 伺服状态字，P0B-31 当前报警，P0B-32 DI端子，P0B-33 DO端子：一次读4个
        private const string IOStatusAddr = "3A00";      //DI功能状态，32位，低字在前，功能无效的位为1
        #endregion

        #region 静态变量
        /// <summary>
        /// UsedTimer clears each request flag just before its frame goes out. A flag set after its
        /// check has run waits for the next call. Flags set together run in the fixed order of the
        /// checks in UsedTimer.
        /// </summary>
        public static bool JOG_ForwardPress = false;
        public static bool JOG_ForwardRelease = false;
        public static bool JOG_ReversalPress = false;
        public static bool JOG_ReversalRelease = false;
        public static bool JOG_Stop = false;
        public static bool JOG_SetSpeed = false;
        public static bool JOG_ReadSpeed = false;
        public static bool JOG_ServoOn = false;
        public static bool JOG_ServoOff = false;
        public static bool SetSoftReset = false;
        public static bool SetAlarmReset = false;
        public static bool QueryDriverStatus = false;
        public static bool StartMonitoring = false;
        public static bool IsMonitoring = false;//监控界面
        public static bool isQueryIO = false;//IO实时监控
        public static bool OnlineFlags = false;//在线标志
        /// <summary>
        /// Read and Write set this false before sending, then poll it, and take a change to true as
        /// the reply having arrived in MainWindow.receiveResult.
        /// </summary>
        public static bool endTimerUsed = false;//功能返回
        public static int JOGSpeed = 0;
        /// <summary>
        /// "0000" means no current alarm, because QueryStatus compares the alarm word against it.
        /// </summary>
        public static string AlarmNumber = "0000";//当前报警号
        /// <summary>
        /// A new list replaces this one at the end of each full monitoring pass rather than being
        /// filled in place, so a reader sees one pass's complete set. Its entries mix int, short,
        /// ushort and string, by format.
        /// </summary>
        public static ArrayList MonitoringValueResult = new ArrayList();
        /// <summary>
        /// Refilled inside the lock with three bit strings: the 32 DI function states, then the low
        /// 8 bits of the DI and DO terminal words.
        /// </summary>
        public static ArrayList QueryIOResult = new ArrayList();
        /// <summary>
        /// Intervals are in milliseconds. The status timer is restarted at the end of every
        /// UsedTimer pass, but its ticks do nothing until statusOwner is set.
        /// </summary>
        public static QueryTimer QueryDriverStatusTimer = new QueryTimer(500);
        public static QueryTimer MonitoringTimer = new QueryTimer(1000);
        #endregion

        #region 变量
        /// <summary>
        /// Each instance sends through its own port object, and the timer ticks use the port of
        /// statusOwner or monitorOwner.
        /// </summary>
        private SerialPortInit port = new SerialPortInit();
        /// <summary>
        /// Held around every Write and Read, so only one frame and its wait are in flight at a
        /// time. It also guards the online and alarm state below.
        /// </summary>
        private static readonly object sync = new object();
        private static FunctionTimerUsed statusOwner;//开始状态查询的实例
        private static FunctionTimerUsed monitorOwner;//开始监控的实例
        /// <summary>
        /// Counts the status reads in a row that got fewer than four words. Any full reply resets
        /// it, and so does choosing a new drive.
        /// </summary>
        private static int lostCount = 0;
        /// <summary>
        /// Set when an online drive went offline, so the next full reply raises the reconnection
        /// event rather than the plain online event.
        /// </summary>
        private static bool wasLost = false;
        /// <summary>
        /// True while an alarm code is shown. It lets QueryStatus raise the alarm events once per
        /// new code and the online event once when the alarm clears.
        /// </summary>
        private static bool hasAlarm = false;
        #endregion

        /// <summary>
        /// A timer whose Stop also waits for a poll already running to end, so the worker that
        /// stops it talks alone. A poll ends at its next request once a timer it runs under stops.
        /// </summary>
        public class QueryTimer : System.Timers.Timer
        {
            /// <summary>
            /// interval is in milliseconds. AutoReset keeps its default of true, so Elapsed repeats
            /// on thread-pool threads and two ticks can overlap; the TryEnter in each tick settles
            /// which one runs.
            /// </summary>
            public QueryTimer(double interval) : base(interval) { }

            /// <summary>
            /// This hides Timer.Stop rather than overriding it. The wait therefore happens only
            /// when Stop is called through a QueryTimer reference, which is how both static fields
            /// are typed.
            /// </summary>
            public new void Stop()
            {
                base.Stop();
                // A caller that already holds sync, such as UsedTimer, goes on at once. Any other
                // caller blocks in the empty lock until the tick holding sync has sent its frames.
                if (!Monitor.IsEntered(sync))
                {
                    lock (sync) { }
                }
            }
        }

        public event EventHandler<EventArgs> ReadJOGSpeed;
        public event EventHandler<EventArgs> StartMonitoringValue;
        public event EventHandler<EventArgs> sendOnlineFlags;
        public event EventHandler<EventArgs> sendOnlineFlagsReconnection;
        public event EventHandler<EventArgs> sendHasAlarm;
        public event EventHandler<EventArgs> sendShowAlarm;
        public event EventHandler<EventArgs> SendQueryIOResult;

        static FunctionTimerUsed()
        {
            // All instances share both timers, so these handlers are attached once. A tick does
            // nothing until UsedTimer names an owner.
            QueryDriverStatusTimer.Elapsed += (s, e) => { if (statusOwner != null) statusOwner.QueryStatusTick(); };
            MonitoringTimer.Elapsed += (s, e) => { if (monitorOwner != null) monitorOwner.MonitoringTick(); };
        }

        #region 功能
        /// <summary>
        /// Holds sync for every frame it sends, so status and monitoring ticks wait or skip until
        /// it is done.
        /// </summary>
        public void UsedTimer()
        {
            //主窗体关闭后不执行任何功能
            if (!MainWindow.isOpen)
            {
                // With the main window closed, polling halts and no request flag is taken, so
                // flags set earlier stay set.
                QueryDriverStatusTimer.Stop();
                return;
            }
            // Events are raised after the lock, so a handler's Invoke never waits on a UI thread
            // that is stopping a timer.
            List<EventHandler<EventArgs>> raise = new List<EventHandler<EventArgs>>();
            lock (sync)
            {
                // This thread holds sync, so Stop returns at once. No new status tick fires while
                // the commands below use the port.
                QueryDriverStatusTimer.Stop();
                if (JOG_ForwardPress)
                {
                    JOG_ForwardPress = false;
                    Write(JOGCommandAddr, "0001");
                }
                if (JOG_ForwardRelease)
                {
                    JOG_ForwardRelease = false;
                    Write(JOGCommandAddr, "0000");
                }
                if (JOG_ReversalPress)
                {
                    JOG_ReversalPress = false;
                    Write(JOGCommandAddr, "0002");
                }
                if (JOG_ReversalRelease)
                {
                    JOG_ReversalRelease = false;
                    Write(JOGCommandAddr, "0000");
                }
                if (JOG_Stop)
                {
                    JOG_Stop = false;
                    Write(JOGCommandAddr, "0000");
                }
                if (JOG_SetSpeed)
                {
                    JOG_SetSpeed = false;
                    Write(JOGSpeedAddr, MainWindow.JOGSpeedStr);
                }
                if (JOG_ReadSpeed)
                {
                    JOG_ReadSpeed = false;
                    ArrayList result = Read(JOGSpeedAddr, "0001");
                    if (result.Count > 0)
                    {
                        // The word is parsed as unsigned hex into an int, so "01F4" gives 500 and
                        // "FFFF" gives 65535, never a negative speed.
                        JOGSpeed = Int32.Parse(result[0].ToString(), System.Globalization.NumberStyles.HexNumber);
                        raise.Add(ReadJOGSpeed);
                    }
                }
                if (JOG_ServoOn)
                {
                    JOG_ServoOn = false;
                    // The jog speed is written before the enable, so the drive already holds
                    // MainWindow.JOGSpeedStr when the servo turns on.
                    Write(JOGSpeedAddr, MainWindow.JOGSpeedStr);
                    Write(ServoOnAddr, "0001");
                }
                if (JOG_ServoOff)
                {
                    JOG_ServoOff = false;
                    // The jog command is written as zero before the enable register is cleared.
                    Write(JOGCommandAddr, "0000");
                    Write(ServoOnAddr, "0000");
                }
                if (SetSoftReset)
                {
                    SetSoftReset = false;
                    Write(SoftResetAddr, "0001");
                }
                if (SetAlarmReset)
                {
                    SetAlarmReset = false;
                    Write(AlarmResetAddr, "0001");
                }
                if (QueryDriverStatus)
                {
                    //选择驱动器后开始查询其状态
                    QueryDriverStatus = false;
                    // Choosing a drive clears the online and alarm state, so the first full reply
                    // raises sendOnlineFlags rather than the reconnection event. The first read
                    // runs here at once instead of waiting for a tick.
                    statusOwner = this;
                    OnlineFlags = false;
                    wasLost = false;
                    hasAlarm = false;
                    lostCount = 0;
                    QueryStatus(raise);
                }
                if (StartMonitoring)
                {
                    //监控数值由监控定时器读取
                    StartMonitoring = false;
                    // The monitoring timer keeps running after this pass, and each of its ticks
                    // reads through this instance's port.
                    monitorOwner = this;
                    MonitoringTimer.Start();
                }
                // Restarted on every pass, whichever flags were set, so polling resumes after any
                // command.
                QueryDriverStatusTimer.Start();
            }
            Raise(raise);
        }

        private void Raise(List<EventHandler<EventArgs>> raise)
        {
            foreach (EventHandler<EventArgs> handler in raise)
            {
                // A delegate captured while it had no subscribers is null here and is skipped.
                handler?.Invoke(this, new EventArgs());
            }
        }
        #endregion

        #region 状态查询
        private void QueryStatusTick()
        {
            List<EventHandler<EventArgs>> raise = new List<EventHandler<EventArgs>>();
            // A tick that cannot get the port within 200 ms is dropped, not queued; the timer
            // brings the next one.
            if (!Monitor.TryEnter(sync, 200)) return;
            try
            {
                // Checked after taking the lock, because Stop may have run while this tick waited.
                if (!QueryDriverStatusTimer.Enabled || !MainWindow.isOpen) return;
                QueryStatus(raise);
            }
            finally
            {
                Monitor.Exit(sync);
            }
            Raise(raise);
        }

        /// <summary>
        /// Reads the status word, the current alarm and the DI/DO terminals in one request; three
        /// unanswered polls in a row mark the drive offline. While isQueryIO holds it also reads
        /// the DI function states for the IO monitor.
        /// </summary>
        private void QueryStatus(List<EventHandler<EventArgs>> raise)
        {
            // The words come back in register order: status word, current alarm, DI terminals, DO
            // terminals.
            ArrayList result = Read(StatusAddr, "0004");
            if (result.Count < 4)
            {
                lostCount++;
                // The drive is marked offline on the third short reply in a row, and only once,
                // because OnlineFlags is false after that. lostCount keeps growing while the drive
                // stays offline.
                if (lostCount >= 3 && OnlineFlags)
                {
                    OnlineFlags = false;
                    wasLost = true;
                    hasAlarm = false;
                    raise.Add(sendOnlineFlags);
                }
                return;
            }
            lostCount = 0;
            // The first full reply bumps MainWindow.ReconnectionCount and raises the reconnection
            // event only when the drive had gone offline after being online. Otherwise it raises
            // sendOnlineFlags.
            if (!OnlineFlags)
            {
                OnlineFlags = true;
                if (wasLost)
                {
                    wasLost = false;
                    MainWindow.ReconnectionCount++;
                    raise.Add(sendOnlineFlagsReconnection);
                }
                else
                {
                    raise.Add(sendOnlineFlags);
                }
            }
            string alarm = result[1].ToString();
            if (alarm != "0000")
            {
                // A nonzero code raises both alarm events once. The same code read again raises
                // nothing, and a different nonzero code raises them again.
                if (!hasAlarm || alarm != AlarmNumber)
                {
                    hasAlarm = true;
                    AlarmNumber = alarm;
                    raise.Add(sendHasAlarm);
                    raise.Add(sendShowAlarm);
                }
            }
            else if (hasAlarm)
            {
                //报警已清除，恢复在线显示
                hasAlarm = false;
                // AlarmNumber goes back to "0000", and the online event brings back the normal
                // display.
                AlarmNumber = alarm;
                raise.Add(sendOnlineFlags);
            }
            if (isQueryIO)
            {
                ArrayList io = Read(IOStatusAddr, "0002");
                if (io.Count > 1)
                {
                    // The low word comes first, so the words are joined high word first. "FFFE"
                    // then "FFFF" gives "FFFFFFFE", which parses as -2, and Bits turns that into
                    // 31 ones followed by a 0.
                    int function = Int32.Parse(io[1].ToString() + io[0].ToString(), System.Globalization.NumberStyles.HexNumber);
                    int input = Int32.Parse(result[2].ToString(), System.Globalization.NumberStyles.HexNumber);
                    int output = Int32.Parse(result[3].ToString(), System.Globalization.NumberStyles.HexNumber);
                    QueryIOResult.Clear();
                    QueryIOResult.Add(Bits(function, 32));
                    // Only the low 8 bits of the DI and DO terminal words reach the display.
                    QueryIOResult.Add(Bits(input, 8));
                    QueryIOResult.Add(Bits(output, 8));
                    raise.Add(SendQueryIOResult);
                }
            }
        }

        /// <summary>
        /// Bit i of value at character width - 1 - i, so the last character is bit 0.
        /// </summary>
        private static string Bits(int value, int width)
        {
            // Example: Bits(5, 8) gives "00000101".
            string bits = "";
            for (int i = width - 1; i >= 0; i--)
            {
                bits += ((value >> i) & 1) == 1 ? "1" : "0";
            }
            return bits;
        }
        #endregion

        #region 监控
        /// <summary>
        /// Reads each register of MainWindow.monitorAddrResult in its format (monitorStatusResult):
        /// "0" raw hex, "1" Int16, "2" Int32 in two words with the low word first, "3" UInt16.
        /// An entry that gets no reply holds "0000", so value i stays with entry i. The pass ends
        /// early when either timer stops, and then raises nothing.
        /// </summary>
        private void MonitoringTick()
        {
            ArrayList values = new ArrayList();
            if (!Monitor.TryEnter(sync, 200)) return;
            try
            {
                for (int i = 0; i < MainWindow.monitorAddrResult.Count; i++)
                {
                    // Checked before every register, so a Stop from another thread ends the pass
                    // after at most one more frame.
                    if (!MonitoringTimer.Enabled || !QueryDriverStatusTimer.Enabled || !MainWindow.isOpen) return;
                    string status = MainWindow.monitorStatusResult[i].ToString();
                    // monitorStatusResult must hold a format for every index of monitorAddrResult.
                    // Format "2" reads two words, and every other format reads one.
                    ArrayList result = Read(MainWindow.monitorAddrResult[i].ToString(), status == "2" ? "0002" : "0001");
                    if (status == "2" && result.Count == 2)
                    {
                        // Example: "0001" then "0000" joins to "00000001", which is 1; "FFFF" then
                        // "FFFF" gives -1.
                        values.Add(Int32.Parse(result[1].ToString() + result[0].ToString(), System.Globalization.NumberStyles.HexNumber));
                    }
                    else if (status == "1" && result.Count == 1)
                    {
                        // "FFFF" gives -1 here, while format "3" below gives 65535 for the same
                        // word.
                        values.Add(Int16.Parse(result[0].ToString(), System.Globalization.NumberStyles.HexNumber));
                    }
                    else if (status == "3" && result.Count == 1)
                    {
                        values.Add(UInt16.Parse(result[0].ToString(), System.Globalization.NumberStyles.HexNumber));
                    }
                    else if (status == "0" && result.Count == 1)
                    {
                        values.Add(result[0].ToString());
                    }
                    else
                    {
                        // Also taken when a reply has the wrong word count or the format is
                        // unknown, which keeps value i at index i.
                        values.Add("0000");
                    }
                }
            }
            finally
            {
                Monitor.Exit(sync);
            }
            MonitoringValueResult = values;
            // Raised after the lock is released, on the timer's thread.
            StartMonitoringValue?.Invoke(this, new EventArgs());
        }
        #endregion

        #region 收发
        private void Write(string addr, string value)
        {
            // Cleared before sending, so a flag left over from an earlier reply cannot end this
            // wait.
            endTimerUsed = false;
            MainWindow.receiveResult.Clear();
            port.WriteFromSerial(addr, value);
            // Waits at most 50 sleeps of at least 1 ms. A write with no reply simply returns after
            // that, and the caller goes on to its next frame.
            for (int i = 0; i < 50; i++)
            {
                if (endTimerUsed)
                {
                    break;
                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Returns a copy of the words read, or an empty list when no reply came.
        /// </summary>
        private ArrayList Read(string addr, string count)
        {
            endTimerUsed = false;
            MainWindow.receiveResult.Clear();
            port.ReadFromSerial(addr, count);
            for (int i = 0; i < 50; i++)
            {
                if (endTimerUsed)
                {
                    // Copied, so that the next Clear of receiveResult cannot change the list the
                    // caller holds.
                    return new ArrayList(MainWindow.receiveResult);
                }
                Thread.Sleep(1);
            }
            // All callers check Count before indexing, so an empty list reads as no reply in time.
            return new ArrayList();
        }
        #endregion
    }
}
