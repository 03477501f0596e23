/*
 * Exchanges parameter values with the drive over the serial link, one request at a time, blocking
 * the calling thread. upLoadParameter and downLoadParameter act on static command flags and stop
 * FunctionTimerUsed.QueryDriverStatusTimer. They then walk the interfaceSum rows held in
 * MainWindow's parallel lists, sending each request through a SerialPortInit and polling the
 * static endParameterData flag while the reply collects in MainWindow.receiveResult. Each value
 * read goes out through the static currentStr and checkedRowIndex, followed by FirstSetInterface.
 * SetParameterProgress reports the row index, and StopThreadUpLoad or StopThreadDownload ends the
 * run. The events are invoked directly, so handlers must be attached before either method is
 * called.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BriteRa
{
    /// <summary>
    /// Instances hold only ReceiveParameterData, errorCount and failedAddrList. All command flags
    /// and result values are static, so runs on two instances at once would share endParameterData,
    /// currentStr, checkedRowIndex and the progress value.
    /// </summary>
    class Parameter
    {
        /// <summary>
        /// After each reply this is pointed at MainWindow.receiveResult itself. The words must
        /// therefore be read before the next receiveResult.Clear, which empties both.
        /// </summary>
        ArrayList ReceiveParameterData = new ArrayList();
        /// <summary>
        /// Reset at the start of each batch and raised once for each request left unanswered. A
        /// batch stops when it reaches 5, or 10 in downLoadAll.
        /// </summary>
        int errorCount = 0; //错误次数
        #region //  参数导入导出模块
        public static Dictionary<string, bool> UpLoadAllMap = new Dictionary<string, bool>(); //全部上传
        public static Dictionary<string, bool> FirstUploadMap = new Dictionary<string, bool>(); //首次上传
        public static bool FirstUpLoad = false;  //首次打开界面的上传命令
        /// <summary>
        /// Neither method does anything unless one of these flags is set. Each run clears only its
        /// own flag when it ends.
        /// </summary>
        public static bool upLoad = false;       //上传标志
        public static bool downLoad = false;      //下传标志
        public static bool upLoadAll = false;      //全系上传命令
        public static bool downLoadAll = false;      //全系下传命令
        /// <summary>
        /// Checked only when upLoad is false. The DefaultParameter run has no 0229 bracketing
        /// writes.
        /// </summary>
        public static bool DefaultParameter = false;//默认参数
        /// <summary>
        /// Set before the first request of a run and cleared after its closing write.
        /// </summary>
        public static bool IsParameterBusy = false;  //线程是否在工作
        /// <summary>
        /// Raised once for each answered read, after currentStr and checkedRowIndex have been set.
        /// The EventArgs carry no data.
        /// </summary>
        public event EventHandler<EventArgs> FirstSetInterface; //地址选择框的赋值
        #endregion
        #region  //上传方法
        /// <summary>
        /// downLoadAll appends the address of each write still unanswered after its resends. For
        /// two-word items, the stored string includes the 000204 suffix.
        /// </summary>
        ArrayList failedAddrList = new ArrayList();
        /// <summary>
        /// upLoadAll is tested with its own if, not an else. A call with upLoad or DefaultParameter
        /// set together with upLoadAll therefore runs both batches back to back in one call.
        /// </summary>
        public void upLoadParameter()
        {
            if (upLoad)
            {
                IsParameterBusy = true;
                // Stopped before the first request and started again only after the last one, so
                // it stays idle for the whole batch.
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                errorCount = 0;
                string addrStr;//地址
                string dataStr;//数据
                //写入法兰西标志位
                addrStr = "0229";
                // The matching write after the loop sends 089B to the same address, so all reads
                // in this branch fall between the two.
                dataStr = "089A";
                SerialPortInit port = new SerialPortInit();
                // Clearing the buffer and lowering the flag before each send keeps data or a
                // finished flag from the previous exchange from being taken as this reply.
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                // Each wait polls up to 50 times with 1 ms sleeps, lasting at least about 50 ms.
                // The reply to this setup write is not examined, and a missing reply here is not
                // counted in errorCount.
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }

                // A closed port ends the loop at the next item, but the closing write below is
                // still sent.
                for (int i = 0; i < MainWindow.interfaceSum; i++)
                {
                    //发送读取参数命令
                    if (!MainWindow.isOpen)
                    {
                        break;
                    }

                    string addr = MainWindow.addrChecked[i].ToString();
                    string addresult = null;
                    // The two decimal digits at positions 4 and 5 become a two-digit hex byte
                    // appended to characters 1 and 2. For example, "12" becomes "0000000C", then
                    // "C", then "0C"; "00" trims to "" and pads to "00". So an entry with 0C at
                    // positions 1 and 2 and 12 at positions 4 and 5 yields 0C0C. The largest
                    // input, 99, gives "63".
                    addresult = Int32.Parse(addr.Substring(4, 2)).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
                    addresult = addr.Substring(1, 2) + addresult;
                    addr = addresult.ToUpper();

                    // Status "5" or "50" asks for two words, and any other status asks for one.
                    // The same test below decides how the reply is joined, so the two tests must
                    // stay in step.
                    if (MainWindow.addrStatus[i].ToString() == "5" || MainWindow.addrStatus[i].ToString() == "50")
                    {
                        dataStr = "0002";
                    }
                    else
                    {
                        dataStr = "0001";
                    }
                    // Set before the read so that whatever FirstSetInterface triggers sees this
                    // item's row.
                    checkedRowIndex = Int32.Parse(MainWindow.checkedCount[i].ToString());
                    // This branch builds a new SerialPortInit for each read, while the setup and
                    // closing writes use port.
                    SerialPortInit sp = new SerialPortInit();
                    MainWindow.receiveResult.Clear();
                    endParameterData = false;
                    sp.ReadFromSerial(addr, dataStr);

                    for (int j = 0; j < 50; j++)
                    {
                        if (endParameterData)
                        {
                            ReceiveParameterData = MainWindow.receiveResult;
                            string lowWord = null;
                            string highWord = null;
                            // Two-word replies are joined high word first. For example, index 0
                            // "1170" and index 1 "0001" give currentStr "00011170".
                            if (MainWindow.addrStatus[i].ToString() == "5" || MainWindow.addrStatus[i].ToString() == "50")
                            {
                                lowWord = ReceiveParameterData[0].ToString();
                                highWord = ReceiveParameterData[1].ToString();
                                currentStr = highWord + lowWord;
                            }
                            else
                            {
                                currentStr = ReceiveParameterData[0].ToString();
                            }
                            // Raised inside the wait loop, so its handlers run on this thread
                            // before the next request is sent.
                            FirstSetInterface(this, new EventArgs());
                            break;

                        }
                        System.Threading.Thread.Sleep(1);
                    }

                    // An item still unanswered after the wait is counted once and not retried. Its
                    // progress is still reported below.
                    if (!endParameterData)
                    {
                        errorCount++;
                    }
                    // errorCount rises by at most one per item, so the equality test catches the
                    // fifth failure. The loop breaks, but the closing 089B write is still sent.
                    if (errorCount == 5)
                    {
                        if (MainWindow.languageFlags == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("传输出错");
                        }
                        else if (MainWindow.languageFlags == "1")
                        {
                            System.Windows.Forms.MessageBox.Show("Transmission error, check online status or reconnect");
                        }
                        
                        break;
                    }
                    MainWindow.receiveResult.Clear();

                    // The zero-based index of the last finished item. With 10 items it ends at 9,
                    // and a break leaves it at the previous item.
                    parameterProgressValue = i;
                    SetParameterProgress(this, new EventArgs());
                }
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089B";
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }

                // The flags are cleared and the timer restarted before StopThreadUpLoad is raised,
                // so its handlers see the run already finished.
                FirstUpLoad = false;

                upLoad = false;

                IsParameterBusy = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
                StopThreadUpLoad(this, new EventArgs());

            }
            else if (DefaultParameter)
            {
                // This branch sends three setup writes and then reads every row from addrList with
                // the same port.
                IsParameterBusy = true;
                //读取参数值之前应先停止监控参数
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                errorCount = 0;
                string addrStr;//地址
                string dataStr;//数据
                addrStr = "2000";
                dataStr = "0000";
                SerialPortInit port = new SerialPortInit();
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                // Progress is set to 0 after the first setup write and before the other two.
                parameterProgressValue = 0;
                SetParameterProgress(this, new EventArgs());
                // The setup writes run in sequence, each waiting up to 50 polls. Their replies are
                // not checked and not counted as errors.
                addrStr = "2000";
                dataStr = "1005";
                endParameterData = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                addrStr = "2001";
                dataStr = "0001";
                endParameterData = false;
                MainWindow.receiveResult.Clear();
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                for (int i = 0; i < MainWindow.interfaceSum; i++)
                {
                    //发送读取参数命令
                    if (!MainWindow.isOpen)
                    {
                        break;
                    }


                    // addrList entries are used as full hex addresses after upper-casing, with no
                    // digit conversion.
                    addrStr = MainWindow.addrList[i].ToString().ToUpper();

                    // Only "5" asks for two words here, so a status "50" row is read as one word
                    // in this branch.
                    if (MainWindow.addrStatus[i].ToString() == "5")
                    {
                        dataStr = "0002";
                    }
                    else
                    {
                        dataStr = "0001";
                    }
                    checkedRowIndex = Int32.Parse(MainWindow.checkedCount[i].ToString());
                    MainWindow.receiveResult.Clear();
                    endParameterData = false;
                    port.ReadFromSerial(addrStr, dataStr);

                    for (int j = 0; j < 50; j++)
                    {
                        if (endParameterData)
                        {
                            ReceiveParameterData = MainWindow.receiveResult;
                            string lowWord = null;
                            string highWord = null;
                            if (MainWindow.addrStatus[i].ToString() == "5")
                            {
                                lowWord = ReceiveParameterData[0].ToString();
                                highWord = ReceiveParameterData[1].ToString();
                                currentStr = highWord + lowWord;
                            }
                            else
                            {
                                currentStr = ReceiveParameterData[0].ToString();
                            }
                            FirstSetInterface(this, new EventArgs());
                            break;

                        }
                        System.Threading.Thread.Sleep(1);
                    }

                    if (!endParameterData)
                    { 
                        errorCount++;
                    }
                    // The same five-failure limit applies. After the break, the branch goes
                    // straight to clearing its flags, since it has no closing write.
                    if (errorCount == 5)
                    {
                        if (MainWindow.languageFlags == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("");
                        }
                        else if (MainWindow.languageFlags == "1")
                        {
                            System.Windows.Forms.MessageBox.Show("Transmission error, check online status or reconnect");
                        }
                        
                        break;
                    }
                    MainWindow.receiveResult.Clear();
                    parameterProgressValue = i;
                    SetParameterProgress(this, new EventArgs());
                }
                // Both FirstUpLoad and DefaultParameter are cleared, so the next call does nothing
                // unless a flag is set again.
                FirstUpLoad = false;
                DefaultParameter = false;
                IsParameterBusy = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
                StopThreadUpLoad(this, new EventArgs());
            }
            // A separate test, so this batch also runs in the same call after an upLoad or
            // DefaultParameter batch.
            if (upLoadAll)
            {
                IsParameterBusy = true;
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                errorCount = 0;
                string addrStr;//地址
                string dataStr;//数据
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089A";
                SerialPortInit port = new SerialPortInit();
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                for (int i = 0; i < MainWindow.interfaceSum; i++)
                {
                    if (!MainWindow.isOpen)
                    {
                        break;
                    }

                    // As in the DefaultParameter branch, the address comes straight from addrList.
                    // Unlike that branch, status "50" is read as two words.
                    addrStr = MainWindow.addrList[i].ToString().ToUpper();

                    if (MainWindow.addrStatus[i].ToString() == "5" || MainWindow.addrStatus[i].ToString() == "50")
                    {
                        dataStr = "0002";
                    }
                    else
                    {
                        dataStr = "0001";
                    }
                    // If a checkedCount entry fails to parse, its address and the error are shown.
                    // The item is still read using the previous checkedRowIndex.
                    try
                    {
                        checkedRowIndex = Int32.Parse(MainWindow.checkedCount[i].ToString());
                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(addrStr + e.Message);
                    }
                    
                    MainWindow.receiveResult.Clear();
                    endParameterData = false;
                    port.ReadFromSerial(addrStr, dataStr);
                    for (int j = 0; j < 50; j++)
                    {
                        if (endParameterData)
                        {
                            ReceiveParameterData = MainWindow.receiveResult;
                            string lowWord = null;
                            string highWord = null;
                            if (MainWindow.addrStatus[i].ToString() == "5" || MainWindow.addrStatus[i].ToString() == "50")
                            {
                                lowWord = ReceiveParameterData[0].ToString();
                                highWord = ReceiveParameterData[1].ToString();
                                currentStr = highWord + lowWord;
                            }
                            else
                            {
                                currentStr = ReceiveParameterData[0].ToString();
                            }
                            FirstSetInterface(this, new EventArgs());
                            break;

                        }
                        System.Threading.Thread.Sleep(1);
                    }

                    if (!endParameterData)
                    {
                        errorCount++;
                        
                    }
                    // The limit here is also 5, followed by the closing 089B write.
                    if (errorCount == 5)
                    {
                        if (MainWindow.languageFlags == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("传输出错，检查驱动器状态");
                        }
                        else if (MainWindow.languageFlags == "1")
                        {
                            System.Windows.Forms.MessageBox.Show("Transmission error, check online status or reconnect");
                        }
                        
                        break;
                    }
                    
                    MainWindow.receiveResult.Clear();
                    parameterProgressValue = i;
                    SetParameterProgress(this, new EventArgs());
                }
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089B";
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                // Cleared in the same order as in the upLoad branch, with StopThreadUpLoad raised
                // last.
                FirstUpLoad = false;
                upLoadAll = false;
                IsParameterBusy = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
                StopThreadUpLoad(this, new EventArgs());
            }
        }
        #endregion


        #region   参数下传模块

        /// <summary>
        /// Raised as the last step of the upLoad, DefaultParameter and upLoadAll runs.
        /// </summary>
        public event EventHandler<EventArgs> StopThreadUpLoad;  //线程结束，更新提示框
        /// <summary>
        /// Raised after each item, with the index in parameterProgressValue.
        /// </summary>
        public event EventHandler<EventArgs> SetParameterProgress;   //进度条赋值
        /// <summary>
        /// Raised as the last step of the downLoad and downLoadAll runs, after the flags are
        /// cleared and the timer restarted.
        /// </summary>
        public event EventHandler<EventArgs> StopThreadDownload; //线程结束，更新提示框
        public static string maxStr = null;
        public static string minStr = null;
        public static string defaultStr = null;
        /// <summary>
        /// The last value read, as the text in the reply. Two-word values put the high word first.
        /// </summary>
        public static string currentStr = null;
        /// <summary>
        /// This class only lowers the flag before each send, or raises it itself for download items
        /// with status 10 to 50. A request counts as answered once the flag turns true within the
        /// wait.
        /// </summary>
        public static bool endParameterData;   //通信应答完成标志
        /// <summary>
        /// Taken from MainWindow.checkedCount before each read.
        /// </summary>
        public static int checkedRowIndex;   //选中参数地址的行数
        /// <summary>
        /// Zero-based index of the item just handled. It is read by SetParameterProgress handlers.
        /// </summary>
        public static int parameterProgressValue; //进度条值
        /// <summary>
        /// Writes the values in MainWindow.NumValue. downLoad converts addrChecked entries as the
        /// upload path does and can read each value back. downLoadAll uses addrList and resends
        /// unanswered writes. The two flags are tested separately, so with both set the downLoad
        /// batch runs first.
        /// </summary>
        public void downLoadParameter()
        {
            if (downLoad)
            {
                IsParameterBusy = true;
                //读取参数值之前应先停止监控参数
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                string addrStr;//地址
                string dataStr;//数据
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089A";
                SerialPortInit port = new SerialPortInit();
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }
                //一键保存写控制代码
                if (ParameterConfig.WriteRom)
                {
                    // With ParameterConfig.WriteRom set, 0C0D gets 0001 here and 0000 after the
                    // loop, so every value write falls between the two.
                    addrStr = "0C0D";
                    dataStr = "0001";
                    MainWindow.receiveResult.Clear();
                    endParameterData = false;
                    port.WriteFromSerial(addrStr, dataStr);
                    for (int i = 0; i < 50; i++)
                    {
                        if (endParameterData)
                        {
                            ReceiveParameterData = MainWindow.receiveResult;
                            break;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                }

                // Reset after the setup writes, so their missing replies never count toward the
                // limit.
                errorCount = 0;

                for (int i = 0; i < MainWindow.interfaceSum; i++)
                {
                    //修改法兰西的接口号
                    string addr = MainWindow.addrChecked[i].ToString();
                    string addresult = null;
                    // Same digit-to-hex address conversion as in upLoadParameter.
                    addresult = Int32.Parse(addr.Substring(4, 2)).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
                    addresult = addr.Substring(1, 2) + addresult;
                    addrStr = addresult.ToUpper();

                    if (MainWindow.addrStatus[i].ToString() == "5")
                    {
                        // Status 5 values go as 32 bits with the low word first. For 70000, x8
                        // gives "00011170", which is sent as "11700001"; -1 gives "FFFFFFFF". The
                        // suffix 000204 is added to the address and the pair goes through
                        // WriteFromSerialFor10.
                        int intbig2 = int.Parse(MainWindow.NumValue[i].ToString());
                        string strhex2 = intbig2.ToString("x8").ToUpper();
                        string str2 = strhex2.Substring(4, 4);
                        string str3 = strhex2.Substring(0, 4);
                        // addrStr is rebuilt from addrChecked at the top of each pass, so the
                        // suffix is added only once per item.
                        addrStr = (addrStr + "000204").ToUpper();
                        dataStr = str2 + str3;
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.WriteFromSerialFor10(addrStr, dataStr);
                        for (int j = 0; j < 50; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                    else if (MainWindow.addrStatus[i].ToString() == "1" || MainWindow.addrStatus[i].ToString() == "2")
                    {
                        // Statuses "1" and "2" send the NumValue text unchanged, with none of the
                        // hex conversion done in the last branch.
                        dataStr = MainWindow.NumValue[i].ToString();
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.WriteFromSerial(addrStr, dataStr);
                        for (int j = 0; j < 50; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                    else if (MainWindow.addrStatus[i].ToString() == "10" || MainWindow.addrStatus[i].ToString() == "20"
                              || MainWindow.addrStatus[i].ToString() == "30" || MainWindow.addrStatus[i].ToString() == "40"
                              || MainWindow.addrStatus[i].ToString() == "50")
                    {
                        // These statuses are not written. Raising the flag here makes the check
                        // below treat the item as answered, so no error is counted and progress
                        // still advances.
                        endParameterData = true;
                    }
                    else
                    {
                        // Other values go as one hex word, the value's low word. 300 gives "0000012C",
                        // trimmed to "12C" and padded to "012C"; -1000 gives "FC18"; zero trims to ""
                        // and pads to "0000".
                        int intbig = int.Parse(MainWindow.NumValue[i].ToString()) & 0xFFFF;
                        dataStr = intbig.ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.WriteFromSerial(addrStr, dataStr);
                        for (int j = 0; j < 50; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                    }

                    if (!endParameterData)
                    {
                        errorCount++;
                    }
                    if (errorCount == 5)
                    {
                        if (MainWindow.languageFlags == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("");
                        }
                        else if (MainWindow.languageFlags == "1")
                        {
                            System.Windows.Forms.MessageBox.Show("Transmission error, check online status or reconnect");
                        }
                        
                        break;
                    }
                    MainWindow.receiveResult.Clear();
                    //写数后是否读取
                    if (MainWindow.SetValueRead)
                    {
                        // Read-back happens only when SetValueRead is set. A closed port here ends
                        // the whole loop without reporting progress for this item, and the closing
                        // writes still run.
                        if (!MainWindow.isOpen)
                        {
                            break;
                        }
                        // A 20 ms pause separates the write from the read-back.
                        System.Threading.Thread.Sleep(20);
                        //发送读取参数命令
                        addr = MainWindow.addrChecked[i].ToString();
                        addresult = null;
                        addresult = Int32.Parse(addr.Substring(4, 2)).ToString("x8").ToUpper().TrimStart('0').PadLeft(2, '0');
                        addresult = addr.Substring(1, 2) + addresult;
                        addr = addresult.ToUpper();
                        // This test includes "50" while the write test uses "5" only, so a status
                        // "50" item is not written but is still read back as two words.
                        if (MainWindow.addrStatus[i].ToString() == "5" || MainWindow.addrStatus[i].ToString() == "50")
                        {
                            dataStr = "0002";
                        }
                        else
                        {
                            dataStr = "0001";
                        }
                        checkedRowIndex = Int32.Parse(MainWindow.checkedCount[i].ToString());
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.ReadFromSerial(addr, dataStr);
                        for (int j = 0; j < 50; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                string lowWord = null;
                                string highWord = null;
                                if (MainWindow.addrStatus[i].ToString() == "5" || MainWindow.addrStatus[i].ToString() == "50")
                                {
                                    lowWord = ReceiveParameterData[0].ToString();
                                    highWord = ReceiveParameterData[1].ToString();
                                    currentStr = highWord + lowWord;
                                }
                                else
                                {
                                    currentStr = ReceiveParameterData[0].ToString();
                                }
                                FirstSetInterface(this, new EventArgs());
                                break;

                            }
                            System.Threading.Thread.Sleep(1);
                        }

                        // Read-back failures add to the same errorCount as write failures, so one
                        // item can count twice. Each increment is followed by the equality test,
                        // so the count cannot pass 5 unnoticed.
                        if (!endParameterData)
                        {
                            errorCount++;
                        }
                        if (errorCount == 5)
                        {
                            if (MainWindow.languageFlags == "0")
                            {
                                System.Windows.Forms.MessageBox.Show("传输出错");
                            }
                            else if (MainWindow.languageFlags == "1")
                            {
                                System.Windows.Forms.MessageBox.Show("Transmission error, check online status or reconnect");
                            }
                            
                            break;
                        }
                        MainWindow.receiveResult.Clear();
                    }


                    parameterProgressValue = i;
                    SetParameterProgress(this, new EventArgs());
                }
                //一键保存写控制代码
                if (ParameterConfig.WriteRom)
                {
                    // Sent only with WriteRom, to undo the 0001 written before the loop.
                    addrStr = "0C0D";
                    dataStr = "0000";
                    MainWindow.receiveResult.Clear();
                    endParameterData = false;
                    port.WriteFromSerial(addrStr, dataStr);
                    for (int i = 0; i < 50; i++)
                    {
                        if (endParameterData)
                        {
                            ReceiveParameterData = MainWindow.receiveResult;
                            break;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                }
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089B";
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }


                // downLoad is cleared before StopThreadDownload is raised. If downLoadAll is also
                // set, its batch starts next in this same call.
                downLoad = false;

                IsParameterBusy = false;

                FunctionTimerUsed.QueryDriverStatusTimer.Start();

                StopThreadDownload(this, new EventArgs());


            }

            // Runs after the downLoad batch when both flags are set. Its limit is 10 failures
            // instead of 5.
            if (downLoadAll)
            {
                IsParameterBusy = true;
                FunctionTimerUsed.QueryDriverStatusTimer.Stop();
                errorCount = 0;
                string addrStr;//地址
                string dataStr;//数据
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089A";
                SerialPortInit port = new SerialPortInit();
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }

                for (int i = 0; i < MainWindow.interfaceSum; i++)
                {

                    if (!MainWindow.isOpen)
                    {
                        break;
                    }
                    // Taken from addrList as-is. For status "5", the suffix is appended to this
                    // fresh value on each pass.
                    addrStr = MainWindow.addrList[i].ToString().ToUpper();

                    if (MainWindow.addrStatus[i].ToString() == "5")
                    {
                        // Same low-word-first layout and 000204 suffix as the status "5" write in
                        // downLoad.
                        int intbig2 = int.Parse(MainWindow.NumValue[i].ToString());
                        string strhex2 = intbig2.ToString("x8").ToUpper();
                        string str2 = strhex2.Substring(4, 4);
                        string str3 = strhex2.Substring(0, 4);
                        addrStr = (addrStr + "000204").ToUpper();
                        dataStr = str2 + str3;
                        // A new SerialPortInit is made for each written item. After the loop, port
                        // is the last one created and carries the WriteRom and closing writes.
                        port = new SerialPortInit();
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.WriteFromSerialFor10(addrStr, dataStr);
                        // The first wait for a two-word write is 100 polls, and each of up to two
                        // resends waits 50, so one item can take about 200 polls.
                        for (int j = 0; j < 100; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                        // The resends are the same two-word write.
                        if (!endParameterData)
                        {
                            port.WriteFromSerialFor10(addrStr, dataStr);
                            for (int j = 0; j < 50; j++)
                            {
                                if (endParameterData)
                                {
                                    ReceiveParameterData = MainWindow.receiveResult;
                                    break;
                                }
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                        if (!endParameterData)
                        {
                            port.WriteFromSerialFor10(addrStr, dataStr);
                            for (int j = 0; j < 50; j++)
                            {
                                if (endParameterData)
                                {
                                    ReceiveParameterData = MainWindow.receiveResult;
                                    break;
                                }
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                    else if (MainWindow.addrStatus[i].ToString() == "1" || MainWindow.addrStatus[i].ToString() == "2")
                    {
                        dataStr = MainWindow.NumValue[i].ToString();
                        port = new SerialPortInit();
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.WriteFromSerial(addrStr, dataStr);
                        for (int j = 0; j < 50; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                        // Status "1" and "2" writes, like the last branch, get one resend of 50
                        // polls.
                        if (!endParameterData)
                        {
                            port.WriteFromSerial(addrStr, dataStr);
                            for (int j = 0; j < 50; j++)
                            {
                                if (endParameterData)
                                {
                                    ReceiveParameterData = MainWindow.receiveResult;
                                    break;
                                }
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }
                    else if (MainWindow.addrStatus[i].ToString() == "10" || MainWindow.addrStatus[i].ToString() == "20"
                              || MainWindow.addrStatus[i].ToString() == "30" || MainWindow.addrStatus[i].ToString() == "40"
                              || MainWindow.addrStatus[i].ToString() == "50")
                    {
                        // Skipped like in downLoad, so these items are neither written nor counted
                        // as failures.
                        endParameterData = true;

                    }
                    else
                    {
                        int intbig = int.Parse(MainWindow.NumValue[i].ToString()) & 0xFFFF;
                        dataStr = intbig.ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
                        port = new SerialPortInit();
                        MainWindow.receiveResult.Clear();
                        endParameterData = false;
                        port.WriteFromSerial(addrStr, dataStr);
                        for (int j = 0; j < 50; j++)
                        {
                            if (endParameterData)
                            {
                                ReceiveParameterData = MainWindow.receiveResult;
                                break;
                            }
                            System.Threading.Thread.Sleep(1);
                        }
                        if (!endParameterData)
                        {
                            port.WriteFromSerial(addrStr, dataStr);
                            for (int j = 0; j < 50; j++)
                            {
                                if (endParameterData)
                                {
                                    ReceiveParameterData = MainWindow.receiveResult;
                                    break;
                                }
                                System.Threading.Thread.Sleep(1);
                            }
                        }
                    }

                    // Reached only after all resends went unanswered. The address is recorded in
                    // failedAddrList and counted as an error.
                    if (!endParameterData)
                    {
                        failedAddrList.Add(addrStr);
                        errorCount++;
                    }
                    // The loop stops on the tenth failed item, and the WriteRom and closing writes
                    // still follow.
                    if (errorCount == 10)
                    {
                        if (MainWindow.languageFlags == "0")
                        {
                            System.Windows.Forms.MessageBox.Show("传输出错，检查驱动器状态");
                        }
                        else if (MainWindow.languageFlags == "1")
                        {
                            System.Windows.Forms.MessageBox.Show("Transmission error, check online status or reconnect");
                        }
                        
                        break;
                    }

                    MainWindow.receiveResult.Clear();
                    parameterProgressValue = i;
                    SetParameterProgress(this, new EventArgs());
                }

                //一键保存写控制代码
                if (ParameterConfig.WriteRom)
                {
                    // With WriteRom, a 100 ms pause is followed by one write of 0001 to 0D08 after
                    // the loop. This branch writes nothing to 0C0D.
                    System.Threading.Thread.Sleep(100);
                    addrStr = "0D08";
                    dataStr = "0001";
                    MainWindow.receiveResult.Clear();
                    endParameterData = false;
                    port.WriteFromSerial(addrStr, dataStr);
                    for (int i = 0; i < 50; i++)
                    {
                        if (endParameterData)
                        {
                            ReceiveParameterData = MainWindow.receiveResult;
                            break;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                }
                //写入法兰西标志位
                addrStr = "0229";
                dataStr = "089B";
                MainWindow.receiveResult.Clear();
                endParameterData = false;
                port.WriteFromSerial(addrStr, dataStr);
                for (int i = 0; i < 50; i++)
                {
                    if (endParameterData)
                    {
                        ReceiveParameterData = MainWindow.receiveResult;
                        break;
                    }
                    System.Threading.Thread.Sleep(1);
                }


                // Cleared in the same order as in the downLoad branch, with StopThreadDownload
                // raised last.
                downLoadAll = false;
                IsParameterBusy = false;
                FunctionTimerUsed.QueryDriverStatusTimer.Start();
                StopThreadDownload(this, new EventArgs());
            }
        }
        #endregion
    }
}
