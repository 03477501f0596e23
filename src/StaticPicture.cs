using System;
using System.Collections.Generic;
using System.Threading;

namespace BriteRa
{
    /// <summary>
    /// 波形采样：发送通道设置、开始和停止采样，把收到的数据分到四个通道
    /// </summary>
    /// <remarks>
    /// The settings and the start and stop go in AC frames. Once started the drive streams 68-byte
    /// frames, each with eight records of CH1-CH4, until its next request.</remarks>
    class StaticPicture
    {
        #region 采样命令
        private const string ChannelAddr = "0000";   //AC50：CH1-CH4通道号，4个字
        private const string ModeAddr = "0004";      //AC46：采样模式
        private const string IntervalAddr = "0005";  //AC46：采样间隔
        private const string SamplingCommand = "1";  //AC31：0001开始采样，0000停止采样
        #endregion

        #region 静态变量
        public static bool StartRealTimeSampling = false;//实时采样中
        public static bool endStaticPic = false;//AC帧返回
        public static bool staticPic = false;
        public static bool isExecuteProcess = false;
        public static List<int> frameCountList = new List<int>();
        public static List<string> PicDataCH1 = new List<string>();
        public static List<string> PicDataCH2 = new List<string>();
        public static List<string> PicDataCH3 = new List<string>();
        public static List<string> PicDataCH4 = new List<string>();
        #endregion

        private SerialPortInit port = new SerialPortInit();
        private static readonly object processLock = new object();

        public event EventHandler<EventArgs> SendDataToShow;
        public event EventHandler<EventArgs> SendSamplingStopped;

        /// <summary>
        /// 开始采样：发送通道、模式和间隔，开始采样，等待停止后发送停止
        /// </summary>
        public void StartSampling()
        {
            // The stream would end at any other request, so status polling waits until the stop.
            FunctionTimerUsed.QueryDriverStatusTimer.Stop();
            frameCountList.Clear();
            lock (processLock)
            {
                PicDataCH1.Clear();
                PicDataCH2.Clear();
                PicDataCH3.Clear();
                PicDataCH4.Clear();
            }
            string channels = "00" + MainWindow.Channel_CH1Str + "00" + MainWindow.Channel_CH2Str + "00" + MainWindow.Channel_CH3Str + "00" + MainWindow.Channel_CH4Str;
            endStaticPic = false;
            port.WriteFromSerialFor50(ChannelAddr, channels, "04");
            WaitReply();
            endStaticPic = false;
            port.WriteFromSerialFor46(ModeAddr, MainWindow.Channel_ModeStr);
            WaitReply();
            endStaticPic = false;
            port.WriteFromSerialFor46(IntervalAddr, "00" + MainWindow.Channel_TimeStr);
            WaitReply();
            endStaticPic = false;
            port.WriteFromSerialFor3X("0000", "0001", SamplingCommand);
            WaitReply();
            //Sp_DataReceived接收68字节数据帧
            StartRealTimeSampling = true;
            while (StartRealTimeSampling && MainWindow.isOpen)
            {
                Thread.Sleep(10);
            }
            StartRealTimeSampling = false;
            // Frames still arriving can share a read with the acknowledgement, so the stop is sent
            // again when it gets none.
            for (int i = 0; i < 3; i++)
            {
                endStaticPic = false;
                port.WriteFromSerialFor3X("0000", "0000", SamplingCommand);
                if (WaitReply())
                {
                    break;
                }
            }
            // Ends a data thread that started as sampling stopped.
            FN_Function.canStop = true;
            staticPic = false;
            FunctionTimerUsed.QueryDriverStatusTimer.Start();
            SendSamplingStopped?.Invoke(this, new EventArgs());
        }

        private bool WaitReply()
        {
            for (int i = 0; i < 50; i++)
            {
                if (endStaticPic)
                {
                    return true;
                }
                Thread.Sleep(1);
            }
            return false;
        }

        /// <summary>
        /// 处理实时数据：每帧33项，帧计数和32个字，依次为8组CH1-CH4
        /// </summary>
        public void processRealTimeData()
        {
            lock (processLock)
            {
                string value;
                bool added = false;
                // Whole frames only: one frame is the 33 entries after the previous one.
                while (MainWindow.ReceivedDataQueue.Count >= 33)
                {
                    MainWindow.ReceivedDataQueue.TryDequeue(out value);
                    for (int i = 0; i < 8; i++)
                    {
                        MainWindow.ReceivedDataQueue.TryDequeue(out value);
                        PicDataCH1.Add(value);
                        MainWindow.ReceivedDataQueue.TryDequeue(out value);
                        PicDataCH2.Add(value);
                        MainWindow.ReceivedDataQueue.TryDequeue(out value);
                        PicDataCH3.Add(value);
                        MainWindow.ReceivedDataQueue.TryDequeue(out value);
                        PicDataCH4.Add(value);
                    }
                    added = true;
                }
                if (added)
                {
                    SendDataToShow?.Invoke(this, new EventArgs());
                }
            }
        }
    }
}
