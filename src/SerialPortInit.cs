/*
 * Builds command frames as hex strings, appends a Modbus CRC-16 with the low byte first, converts
 * them to bytes and writes them to MainWindow.sp. There are two frame shapes. One starts with the
 * two-digit address taken from QueryHead.HeadStr, followed by function 03, 06 or 10. The other
 * starts with a fixed lead such as AC3x, AC41, AC43, AC46, AC50 or A5CD10. Every send stores the
 * frame and an expected length in static fields, then clears the shared receive list and the
 * port's unread input before writing. Exceptions are caught and dropped, so a failed send shows up
 * only as a missing reply.
 */
using System;
using System.Text;

namespace BriteRa
{
    /// <summary>
    /// Instances hold no data of their own; all the state shared with the receive side is static.
    /// </summary>
    class SerialPortInit
    {
        /// <summary>
        /// The last frame string built, replaced by each send.
        /// </summary>
        private static string sendData;
         
        /// <summary>
        /// For function 03 and AC43 frames this is the register count parsed from data as hex, for
        /// example "0001" gives 1 and "000A" gives 10. Every other frame except
        /// ReadStaticValueFromSerial's sets the fixed value 1.5.
        /// </summary>
        public static double dataLength;
        /// <summary>
        /// True after an AC-prefixed frame is sent, and false after the 03, 06 and 10 frames or a
        /// failed AC send. ReadStaticValueFromSerial leaves it as it was.
        /// </summary>
        public static bool startACPic;

        /// <summary>
        /// Computes the Modbus CRC-16. It starts at 0xFFFF, XORs in each byte read as two hex
        /// digits, then shifts right eight times, XORing in 0xA001 whenever the bit shifted out was
        /// 1. The input has to be an even number of hex digits with no spaces.
        /// </summary>
        private string RtuCheck(string str,string CRC_STR)
        {
            //Init checkCode.
            ulong Order; ushort Data;
            int n = 0;
            int i = 0;
            Order = 0xFFFF;
            //Get checkCode
            n = 0;
            while (n < str.Trim().Length)
            {
                Data = Convert.ToUInt16((str.Substring(n, 2)), 16);
                Data = (ushort)(Data & 0xFF);
                Order = Data ^ Order;

                i = 0;
                while (i < 8)
                {
                    if ((Order & 0x01) != 0)
                    {
                        Order >>= 1;
                        Order ^= 0xA001;
                    }
                    else
                    {
                        Order >>= 1;
                    }
                    i = i + 1;
                }
                n += 2;
            }
            Byte[] bytes2;
            // On a little-endian machine bytes2[0] is the low byte. Each byte is formatted to
            // eight hex digits and only the last two are kept, so Order 0x1234 returns "34"
            // followed by "12", giving "3412".
            bytes2 = BitConverter.GetBytes(Order);
            string LL = bytes2[0].ToString("x8"); string HH = bytes2[1].ToString("x8");
            return LL.Substring(LL.Length - 2, 2).ToUpper() + HH.Substring(HH.Length - 2, 2).ToUpper();
        }
        /// <summary>
        /// Computes the same CRC but returns it high byte first, so Order 0x1234 gives "1234". LL
        /// and HH are both eight characters long, so each Substring keeps the last two digits.
        /// </summary>
        private string RtuCheck2(string str, string CRC_STR)
        {
            //Init checkCode.
            ulong Order; ushort Data;
            int n = 0;
            int i = 0;
            Order = 0xFFFF;
            //Get checkCode
            n = 0;
            while (n < str.Trim().Length)
            {
                Data = Convert.ToUInt16((str.Substring(n, 2)), 16);
                Data = (ushort)(Data & 0xFF);
                Order = Data ^ Order;

                i = 0;
                while (i < 8)
                {
                    if ((Order & 0x01) != 0)
                    {
                        Order >>= 1;
                        Order ^= 0xA001;
                    }
                    else
                    {
                        Order >>= 1;
                    }
                    i = i + 1;
                }
                n += 2;
            }
            Byte[] bytes2;
            bytes2 = BitConverter.GetBytes(Order);
            string LL = bytes2[0].ToString("x8"); string HH = bytes2[1].ToString("x8");
            return HH.Substring(LL.Length - 2, 2).ToUpper() + LL.Substring(HH.Length - 2, 2).ToUpper() ;
        }
        /// <summary>
        /// C#字符串转换成16进制Byte[]
        /// </summary>
        /// <param name="s">需要转换的字符串</param>
        /// <returns>转换后的Byte[]</returns>
        public static byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, so "AC 34" and "AC34" both give the bytes 0xAC, 0x34. An
            // odd number of digits makes the last Substring throw.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }

            /// <summary>
        /// 读写串口帧，读数据
        /// </summary>
        /// <param name="addr">命令地址序号</param>
        /// <param name="data">读取命令的数量</param>
        public void ReadFromSerial(string addr,string data)
        {
            try
            {
                string CRC_STR = "";
                // The address is the last two characters of HeadStr, so "0A" stays "0A" and "12C"
                // becomes "2C". For example, HeadStr "01", addr "0101" and data "0001" give
                // "010301010001" before the CRC is added.
                string str = QueryHead.HeadStr.Substring(QueryHead.HeadStr.Length - 2, 2) + "03";
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                // For this frame, data is both the register count sent and the expected length. It
                // is parsed as hex before anything is written.
                dataLength = int.Parse(data,System.Globalization.NumberStyles.HexNumber);
                sendData = str + CRC_STR;
                startACPic = false;

                byte[] sent = HexStringToByteArray(sendData);
                // Clearing the shared list and the port's input buffer before the write keeps
                // bytes from an earlier exchange out of this reply. Every send method repeats this
                // order.
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);                                 
            }
            catch (Exception ex)
            {

            }
        }
        public void ReadFromSerialFor43(string addr, string data)
        {
            try
            {
                string CRC_STR = "";
                // Uses the fixed lead AC43 with no HeadStr address. Like ReadFromSerial, it takes
                // dataLength from data.
                string str ="AC43";
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                dataLength = int.Parse(data, System.Globalization.NumberStyles.HexNumber);
                sendData = str + CRC_STR;
                startACPic = true;

                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch (Exception ex)
            {
                startACPic = false;
            }
        }
        public void ReadFromSerialFor41(string addr, string data)
        {
            try
            {
                string CRC_STR = "";
                string str = "AC41";
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                // Sets dataLength to the fixed value and does not parse data.
                dataLength = 1.5;
                sendData = str + CRC_STR;
                startACPic = true;

                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch (Exception ex)
            {
                startACPic = false;
            }
        }

        public void WriteFromSerialFor46(string addr, string data)
        {
            try
            {
                string CRC_STR = "";
                string str = "AC46";
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                dataLength = 1.5;
                sendData = str + CRC_STR;
                startACPic = true;
                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch (Exception ex)
            {
                startACPic = false;
            }
        }
        public void WriteFromSerialFor50(string addr, string data,string num)
        {
            try
            {
                string CRC_STR = "";
                string str = "AC50";
                // Here num goes between addr and data: addr "0010", num "02" and data "00FF" give
                // "AC50001002" followed by "00FF".
                str = str + addr + num + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                dataLength = 1.5;
                sendData = str + CRC_STR;
                startACPic = true;
                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch (Exception ex)
            {
                startACPic = false;
            }
        }
        public void WriteFromSerialFor3X(string addr, string data,string num)
        {
            try
            {
                string CRC_STR = "";
                // num completes the lead: "4" gives "AC34", the probe QueryHead sends with addr
                // and data both "0000".
                string str = "AC3"+num;
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                dataLength = 1.5;
                sendData = str + CRC_STR;
                startACPic = true;
                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch (Exception ex)
            {
                startACPic = false;
            }
        }

        /// <summary>
        /// 读写串口帧，写数据
        /// </summary>
        /// <param name="addr">命令地址序号</param>
        /// <param name="data">写入命令的数据</param>
        public void WriteFromSerial(string addr, string data)
        {
            try
            {
                string CRC_STR = "";
                //写单个寄存器
                string str = QueryHead.HeadStr.Substring(QueryHead.HeadStr.Length - 2, 2) + "06";
                // Function 06 frame to the HeadStr address. data is appended as given with no
                // length check, so its digits are exactly what the drive receives.
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                sendData = str + CRC_STR;
                startACPic = false;
                dataLength = 1.5;
                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch
            {

            }
        }
        public void WriteFromSerialFor10(string addr, string data)
        {
            try
            {
                string CRC_STR = "";

                //写多个寄存器
                string str = QueryHead.HeadStr.Substring(QueryHead.HeadStr.Length - 2, 2) + "10";
                // Function 10 frame to the HeadStr address. Nothing here adds a count or byte
                // count, so data must already hold whatever follows the start address.
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                sendData = str + CRC_STR;
                startACPic = false;
                dataLength = 1.5;
                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch
            {

            }
        }
        public void ReadStaticValueFromSerial(string addr, string data)
        {
            try
            {
                string CRC_STR = "";
                // Uses the fixed lead A5CD10 with no HeadStr address. dataLength is set to the
                // fixed value even though data is sent.
                string str = "A5CD10";
                str += addr + data;
                CRC_STR = RtuCheck(str, CRC_STR);
                sendData = str + CRC_STR;
                dataLength = 1.5;
                byte[] sent = HexStringToByteArray(sendData);
                MainWindow.receiveResult.Clear();                                           //串口返回数组清除
                MainWindow.sp.DiscardInBuffer();
                MainWindow.sp.Write(sent, 0, sent.Length);
            }
            catch
            {

            }
        }
    }
}
