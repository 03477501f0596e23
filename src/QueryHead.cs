/*
 * Scans the drive addresses MainWindow.addrStart through addrEnd over the shared serial port
 * MainWindow.sp and stops at the first address that answers. For each address it sends a probe
 * frame at 115200 baud, then a one-register read. If the read gets no reply, it repeats the read
 * at lower baud rates. State passes through static fields: HeadStr gives SerialPortInit's frame
 * builders the address, endReceiveData is reset before each send and polled for a reply, and
 * queryResult carries the outcome to OnInput subscribers. Progress, the baud rate that answered
 * and a no-drive result are reported through events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriteRa
{
    /// <summary>
    /// The public fields are static, so every instance and SerialPortInit share them; two scans
    /// running at once would write the same HeadStr, flags and result list.
    /// </summary>
    class QueryHead
    {
        /// <summary>
        /// Refers to the list last taken from MainWindow.receiveResult. Its Count decides whether
        /// the baud-rate retries run and whether the address counts as found.
        /// </summary>
        private ArrayList searchResult = new ArrayList();
        /// <summary>
        /// Query result head.
        /// </summary>
        public static string HeadStr = "01";
        /// <summary>
        /// The data is end or not
        /// </summary>
        public static bool endReceiveData = false;
        /// <summary>
        /// Query driver is end or not.
        /// </summary>
        public static bool endQuery = false;
        /// <summary>
        /// All four events are raised by calling them directly with no null check, so each needs a
        /// subscriber before QueryHeadStr runs.
        /// </summary>
        public event EventHandler<EventArgs> OnInput;
        public event EventHandler<EventArgs> searchProgress;
        public event EventHandler<EventArgs> SendBaudRate;
        public event EventHandler<EventArgs> NoDriveFound;
        /// <summary>
        /// Holds a copy of progressStep that is set just before each searchProgress event. Handlers
        /// get the progress from this field, because the EventArgs they receive carries nothing.
        /// </summary>
        public static int progressSearchValue = 0;
        /// <summary>
        /// After a reply it holds three entries in this order: the address string, a model name,
        /// and the prompt asking the user to pick a model and double-click to connect. It is not
        /// cleared when a scan starts or ends.
        /// </summary>
        public static ArrayList queryResult = new ArrayList();
        /// <summary>
        /// Reset only at the start of QueryHeadStr, so the count keeps growing across addresses.
        /// </summary>
        int progressStep = 0;
        /// <summary>
        /// Runs the whole scan on the calling thread and blocks in Thread.Sleep while polling and
        /// after each OnInput. For one address, a hit on the first read adds 3 progress steps and a
        /// complete miss adds 7: one after the probe, one after the read, four for the failed baud
        /// rates and one at the end of the loop.
        /// </summary>
        public void QueryHeadStr()
        {
            // The status timer is stopped before any frame is sent, and this method does not start
            // it again.
            FunctionTimerUsed.QueryDriverStatusTimer.Stop();
            System.Data.DataTable dtlb = new System.Data.DataTable("OneEmployee");
            dtlb.Columns.Add("Model", System.Type.GetType("System.String"));
            dtlb.Columns.Add("Address", System.Type.GetType("System.String"));
            progressStep = 0;
            // The range includes both ends. The break after a hit leaves this loop, so at most one
            // drive is registered per call.
            for (int i = MainWindow.addrStart; i <= MainWindow.addrEnd; i++)
            {
                // endQuery stays false while addresses are being tried and becomes true only after
                // the loop. This lets a handler tell the final OnInput apart from the per-reply
                // ones.
                endQuery = false;
                //1、把地址转成16进制，代替01
                HeadStr = i.ToString("X8").TrimStart(new char[] { '0' });
                // X8 followed by trimming the zeros leaves the shortest hex form, and only a
                // one-digit result is padded. Address 10 gives "0000000A", then "A", then "0A".
                // Address 300 gives "12C", and the frame builders use only its last two
                // characters, "2C".
                if (HeadStr.Length == 1)
                {
                    HeadStr = "0" + HeadStr;
                }
                // A new SerialPortInit is made for each address. It holds no per-instance data
                // because its frame state is static.
                SerialPortInit port = new SerialPortInit();
                //2、发送第一阶段查询帧
                MainWindow.sp.BaudRate = 115200;
                // In the first stage, WriteFromSerialFor3X with num "4" sends "AC34", then these
                // two groups of zeros, then a CRC. This frame has a fixed lead and does not carry
                // the HeadStr address.
                string addr = "0000";
                string data = "0000";
                // The flag is reset before the send, so only a completion signalled after this
                // point ends the wait below.
                endReceiveData = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerialFor3X(addr, data,"4");
                //3、法函探测查询帧
                for (int j = 0; j < 30; j++)
                {
                    // Waits for endReceiveData through up to 30 one-millisecond sleeps, which is
                    // at least 30 ms. A timeout leaves searchResult unchanged and the scan goes on
                    // to the register read.
                    if (endReceiveData)
                    {
                        searchResult = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                // Progress advances after the probe whether or not it was answered.
                progressStep++;                                                                //进度条增加
                progressSearchValue = progressStep;
                searchProgress(this, new EventArgs());
                //----------------------------------------------------
                //----------------------------------------------------
                //----------------------------------------------------
                //7、发送01天问帧
                addr = "0101";
                // ReadFromSerial sends this as function 03 to the HeadStr address, register 0101
                // hex, count 1, and sets dataLength to 1.
                data = "0001";
                endReceiveData = false;                                                          
                port.ReadFromSerial(addr, data);
                // The register read gets a longer window of 50 polls. Any completion ends the
                // wait, but only a non-empty reply is classified and reported.
                for (int j = 0; j < 50; j++)
                {
                    if (endReceiveData)
                    {
                        searchResult = MainWindow.receiveResult;
                        if (searchResult.Count > 0)
                        {
                            // The first reply item picks the model name. 0201 gives SED0020T2,
                            // 0202 SED0040T2, 0203 SED0075T2, 0204 SED0080T2, 0205 SED0100T2, 0207
                            // SED0150T2, 0208 SED0200T2, 0309 SED0250T2, 0401 SED0100T4, and both
                            // 0402 and 0403 give SED0150T4.
                            if (searchResult[0].ToString() == "0201" ||
                                searchResult[0].ToString() == "0202" ||
                                searchResult[0].ToString() == "0203" ||
                                searchResult[0].ToString() == "0204" ||
                                searchResult[0].ToString() == "0205" ||
                                searchResult[0].ToString() == "0207" ||
                                searchResult[0].ToString() == "0208" ||
                                searchResult[0].ToString() == "0309" ||
                                searchResult[0].ToString() == "0401" ||
                                searchResult[0].ToString() == "0402" ||
                                searchResult[0].ToString() == "0403")
                            {
                                // The list is cleared and rebuilt as address, model, prompt before
                                // OnInput, so handlers see only this reply. Each branch then
                                // pauses 100 ms before the poll loop is left.
                                queryResult.Clear();
                                queryResult.Add(HeadStr);
                                if (searchResult[0].ToString() == "0201")
                                {
                                    queryResult.Add("SED0020T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0202")
                                {
                                    queryResult.Add("SED0040T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                               else if (searchResult[0].ToString() == "0203")
                                {
                                    queryResult.Add("SED0075T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0204")
                                {
                                    queryResult.Add("SED0080T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0205")
                                {
                                    queryResult.Add("SED0100T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0207")
                                {
                                    queryResult.Add("SED0150T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0208")
                                {
                                    queryResult.Add("SED0200T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0309")
                                {
                                    queryResult.Add("SED0250T2");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0401")
                                {
                                    queryResult.Add("SED0100T4");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0402")
                                {
                                    queryResult.Add("SED0150T4");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                                else if (searchResult[0].ToString() == "0403")
                                {
                                    queryResult.Add("SED0150T4");
                                    queryResult.Add("请选择型号，双击连接");
                                    OnInput(this, new EventArgs());
                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                            else
                            {
                                // Any other non-empty reply still counts as a drive. It is
                                // reported under the generic name "SED" so the user can choose the
                                // model.
                                queryResult.Clear();
                                queryResult.Add(HeadStr);
                                queryResult.Add("SED");
                                queryResult.Add("请选择型号，双击连接");
                                OnInput(this, new EventArgs());
                                System.Threading.Thread.Sleep(100);
                            }

                        }
                        // Leaves the poll after the first completion, even if the reply list was
                        // empty.
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }

                // This step is counted whether or not the read was answered.
                progressStep++;                                                                //进度条增加
                progressSearchValue = progressStep;
                searchProgress(this, new EventArgs());

                //---------------------------------------------------
                if (searchResult.Count == 0)//若发送01查询帧时驱动器无回应，则切换波特率重新发送01查询帧
                {
                    // Repeats the read at 115200, 57600, 19200 and 9600, in that order. The first
                    // rate that yields a non-empty searchResult ends the loop and stays set on
                    // MainWindow.sp. An exception raised here, including one from an event
                    // handler, is discarded; the retries stop and control moves to the found
                    // check.
                    try
                    {
                        for (int m = 0; m < 4; m++)
                        {
                            // m chooses the rate, so the first retry sends again at 115200, the
                            // rate the read above already used.
                            if (m == 0)
                            {
                                MainWindow.sp.BaudRate = 115200;
                            }
                            else if (m == 1)
                            {
                                MainWindow.sp.BaudRate = 57600;
                            }
                            else if (m == 2)
                            {
                                MainWindow.sp.BaudRate = 19200;
                            }
                            else if (m == 3)
                            {
                                MainWindow.sp.BaudRate = 9600;
                            }
                            addr = "0101";
                            data = "0001";
                            endReceiveData = false;
                            port.ReadFromSerial(addr, data);
                            for (int j = 0; j < 50; j++)
                            {
                                if (endReceiveData)
                                {
                                    searchResult = MainWindow.receiveResult;
                                    if (searchResult.Count > 0)
                                    {
                                        // Uses the same code-to-model mapping and the same
                                        // queryResult layout as the first read.
                                        if (searchResult[0].ToString() == "0201" ||
                                        searchResult[0].ToString() == "0202" ||
                                        searchResult[0].ToString() == "0203" ||
                                        searchResult[0].ToString() == "0204" ||
                                        searchResult[0].ToString() == "0205" ||
                                        searchResult[0].ToString() == "0207" ||
                                        searchResult[0].ToString() == "0208" ||
                                        searchResult[0].ToString() == "0309" ||
                                        searchResult[0].ToString() == "0401" ||
                                        searchResult[0].ToString() == "0402" ||
                                        searchResult[0].ToString() == "0403")
                                        {
                                            queryResult.Clear();
                                            queryResult.Add(HeadStr);
                                            if (searchResult[0].ToString() == "0201")
                                            {
                                                queryResult.Add("SED0020T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0202")
                                            {
                                                queryResult.Add("SED0040T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0203")
                                            {
                                                queryResult.Add("SED0075T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0204")
                                            {
                                                queryResult.Add("SED0080T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0205")
                                            {
                                                queryResult.Add("SED0100T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0207")
                                            {
                                                queryResult.Add("SED0150T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0208")
                                            {
                                                queryResult.Add("SED0200T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0309")
                                            {
                                                queryResult.Add("SED0250T2");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0401")
                                            {
                                                queryResult.Add("SED0100T4");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0402")
                                            {
                                                queryResult.Add("SED0150T4");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                            else if (searchResult[0].ToString() == "0403")
                                            {
                                                queryResult.Add("SED0150T4");
                                                queryResult.Add("请选择型号，双击连接");
                                                OnInput(this, new EventArgs());
                                                System.Threading.Thread.Sleep(100);
                                            }
                                        }
                                        else
                                        {
                                            queryResult.Clear();
                                            queryResult.Add(HeadStr);
                                            queryResult.Add("SED");
                                            queryResult.Add("请选择型号，双击连接");
                                            OnInput(this, new EventArgs());
                                            System.Threading.Thread.Sleep(100);
                                        }

                                    }
                                    break;
                                }
                                System.Threading.Thread.Sleep(1);
                            }
                            if (searchResult.Count != 0)//循环查询不同波特率下的是否有返回
                            {
                                // A hit at this rate leaves before the progress step below, so a
                                // hit on the m-th retry adds m steps here.
                                break;
                            }
                            // Only failed rates are counted, so a complete miss adds four steps.
                            progressStep++;                                                            //进度条增加
                            progressSearchValue = progressStep;
                            searchProgress(this, new EventArgs());
                        }
                    }
                    catch
                    {

                    }
                }
                // On a hit, the steps are: one more progress step, registry entries keyed by
                // HeadStr, then SendBaudRate. When SendBaudRate is raised, MainWindow.sp still
                // holds the rate that answered.
                if (searchResult.Count != 0)//查询到则退出，并将改地址的窗口存储
                {
                    progressStep++;                                                            //进度条增加
                    progressSearchValue = progressStep;
                    searchProgress(this, new EventArgs());

                    // Builds a fresh tree list for the drive that was found and stores it in
                    // MainWindow.treelistMap under the same address string.
                    DataModel dm = new DataModel();                                     //调用字典助理，将驱动器地址与sinamc文件数据写入
                    List<TreeModelList> treeModels = dm.InitTreeList();
                    // All three maps use the padded hex address as the key, for example "0A" for
                    // address 10, not the decimal loop value.
                    Parameter.UpLoadAllMap.Add(HeadStr, false);                         //每次登录窗体,上传驱动器全参数为false
                    Parameter.FirstUploadMap.Add(HeadStr, true);                        //每次登录窗体，该驱动器为第一次上传
                    MainWindow.treelistMap.Add(HeadStr, treeModels);
                    SendBaudRate(this, new EventArgs());                                  //查询后发送查询到的波特率
                    // Ends the address loop, so no later address in the range is probed in this
                    // call.
                    break;
                }
                else
                {
                    // With no reply at any rate, a message box shows the decimal address and says
                    // its serial task is occupied and the user should reconnect. The scan waits
                    // until the box is closed.
                    MessageBox.Show("轴" + i.ToString() + "串口任务占用，请重新连接");
                    // Because a hit breaks out of the loop, reaching the last address here means
                    // every address failed. Only then is NoDriveFound raised.
                    if (i == MainWindow.addrEnd)
                        NoDriveFound(this, new EventArgs());
                }
                //---------------------------------------------------
                progressStep++;                                                                //进度条增加
                // The end-of-address step is reached only on a miss, since a hit has already
                // broken out.
                progressSearchValue = progressStep;
                searchProgress(this, new EventArgs());
            }
            // Reached after a hit or after the whole range. The final OnInput comes with endQuery
            // true, and queryResult still holds the last reply's entries or whatever it held
            // before the call.
            endQuery = true;
            OnInput(this, new EventArgs());
        }
        public void AddDataTOGrid()
        {
        }
    }
}
