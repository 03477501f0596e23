/*
 * Takes bytes that arrive on the serial port and updates the form from the results that worker
 * code leaves in shared fields. Sp_DataReceived picks one of three parse paths from
 * SerialPortInit.startACPic and StaticPicture.StartRealTimeSampling. In each path it turns the
 * bytes into an uppercase hex string, joins fragments in pasteDataStr until a packet of the
 * expected length is complete, fills receiveResult and raises completion flags such as
 * StaticPicture.endStaticPic or Parameter.endParameterData for other code to poll. In real-time
 * sampling mode, raw 68-byte blocks go to StaticPicQueue instead, and a thread running
 * AFFunction.dealDataThread is started for each block. The Refresh handlers run their work on the
 * form's thread through Invoke and read shared state such as QueryHead, Parameter, dt and sp to
 * update the grid, progress bar, baud setting and parameter tree. The remaining methods handle
 * password entry and set up the picture and chart controls.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraBars;
using System.IO.Ports;
using static BriteRa.FN_Function;

namespace BriteRa
{
    public partial class MainWindow :
        DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /* Receive packet the function. Is Invoked when something appears on the serial port. */
        private void Sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Read All the buffer data.
            byte[] buff = new byte[sp.BytesToRead];
            // Starts as null rather than empty. If no bytes were read, it stays null, buffDataStr
            // becomes null and every parse path below returns at its empty check. Concatenating
            // onto null works as if the string were empty.
            string receiveStr = null; // Received packet raw hex data as string.

            /* Static Pic protocol. */
            if (SerialPortInit.startACPic & StaticPicture.StartRealTimeSampling)
            {
                // Under 68 waiting bytes, less than one packet, nothing is read here, so the bytes
                // stay in the port buffer for a later event. Since the hex conversion below is
                // skipped in this mode, buffDataStr becomes null and the method returns at the
                // empty check.
                if (buff.Length >= 68)
                {
                    // Reads exactly one 68-byte block even when more bytes are waiting. The rest
                    // stays in the port buffer for the next event. buff was sized to BytesToRead,
                    // so it can hold the 68 bytes.
                    sp.Read(buff, 0, 68);
                    for (int i = 0; i <= 67; i++)
                    {
                        // Each byte is queued as a decimal string, because ToString is called
                        // without a format. A byte 0xA5 is queued as "165", not "A5".
                        StaticPicQueue.Enqueue(buff[i].ToString());
                    }
                    // Cleared before the worker thread is started for this block.
                    canStop = false;
                    // A new thread is created for every 68-byte block read. threadStartAF ends up
                    // referring only to the most recently started one.
                    threadStartAF = new Thread(new ThreadStart(AFFunction.dealDataThread));
                    threadStartAF.Start();
                    // Returning here keeps the block out of the hex conversion and packet parsing
                    // below.
                    return;
                }
            }
            else
            {
                // In every other mode, all waiting bytes are read in one go. A packet can
                // therefore arrive split across several events, or share an event with the next
                // one.
                sp.Read(buff, 0, buff.Length);
            }

            /* Convert received HEX bytes to strings. */
            if (SerialPortInit.startACPic & StaticPicture.StartRealTimeSampling) { }
            else {
                // For each byte we read, convert it to its hex value and
                // accumulate into the receiveStr string output.
                for (int i = 0; i <= buff.Length - 1; i++)
                {
                    // X2 gives two uppercase hex digits per byte, so bytes 0xA5 0xCD 0x01 become
                    // "A5CD01". The string length is always twice the byte count, which is why the
                    // packet lengths below are counted in characters, for example 136 characters
                    // for 68 bytes.
                    receiveStr = receiveStr + buff[i].ToString("X2");
                }
            }
            // buffDataStr is a field, so the last event's text stays visible to the rest of the
            // form after this method returns.
            buffDataStr = receiveStr; // The string conversion of our adc data.
             
            // Expects a 136-character packet: a 4-character header, a frame count in characters 4
            // and 5, and 32 four-character words from character 6. The last word ends at character
            // 133.
            if (SerialPortInit.startACPic & StaticPicture.StartRealTimeSampling) // Static Pic packet parse.
            {
                // Only this path clears receiveResult, so here it holds just the latest packet's
                // values. The other two paths append to whatever it already contains.
                receiveResult.Clear();

                if (!string.IsNullOrEmpty(buffDataStr)) // Not a blank string. Our string data is ADC data. 
                {
                    // A fragment without the "A5CD" header is accepted only when part of a packet
                    // is already waiting in pasteDataStr, so stray text between packets is
                    // dropped.
                    if ((!buffDataStr.Contains("A5CD")) & (string.IsNullOrEmpty(pasteDataStr)))
                    {
                        return; // No header and nothing pending, return.
                    }
                }
                else
                {
                    return;
                }

                // This is the first piece of a packet that did not arrive at exactly 136
                // characters. It is stored as the pending fragment, for example an 80-character
                // first piece from 40 bytes.
                if ((buffDataStr.Contains("A5CD")) & (string.IsNullOrEmpty(pasteDataStr)) & (!(buffDataStr.Length == 136)))
                {
                    // If you reach here, there is not enough data in buffDataStr.
                    pasteDataStr = null;
                    // Assigning null and then appending leaves pasteDataStr equal to buffDataStr.
                    pasteDataStr += buffDataStr;
                }
                else
                {
                    // Add to the end if has started, not started.
                    if (!string.IsNullOrEmpty(pasteDataStr))
                    {
                        // Appends the new fragment only while the pending text is short of 136
                        // characters. For example, 80 pending plus a 56-character fragment makes
                        // 136.
                        if (pasteDataStr.Length < 136)
                        {
                            pasteDataStr += buffDataStr;
                        }

                    }
                    if (!string.IsNullOrEmpty(pasteDataStr))
                    {
                        // With 136 characters pending, the fragment is appended once more and the
                        // whole text becomes readData. The extraction below reads only characters
                        // 0 to 133, so any text past them does not change the results.
                        if (pasteDataStr.Length == 136 & (buffDataStr.Length <= pasteDataStr.Length))
                        {
                            pasteDataStr += buffDataStr;
                            readData = pasteDataStr;
                            
                            // Characters 4 and 5 are the third byte, parsed as hex. A packet
                            // starting "A5CD0A" gives 10. That int is the first item in
                            // receiveResult and is also recorded in frameCountList.
                            int packetResult = int.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                            receiveResult.Add(packetResult); 
                            StaticPicture.frameCountList.Add(packetResult);

                            // byte swap
                            for (int i = 0; i < 32; i++)
                            {
                                string str1, str2, str3 = "";
                                // Word i covers characters 6 + 4i to 9 + 4i, so i = 0 reads
                                // characters 6 to 9 and i = 31 reads characters 130 to 133. The
                                // two bytes of each word are swapped, turning "1234" into "3412".
                                // receiveResult ends with 33 items: the frame count, then 32
                                // swapped word strings.
                                str1 = readData.Substring(6 + i * 4, 4);
                                str2 = str1.Substring(0, 2);
                                str3 = str1.Substring(2, 2);
                                str1 = str3 + str2;
                                receiveResult.Add(str1);
                            }

                            // The pending text is cleared so the next packet starts from its
                            // header. endStaticPic tells whatever is waiting that receiveResult is
                            // complete.
                            pasteDataStr = null;
                            StaticPicture.endStaticPic = true;
                            return;
                        }

                    }
                    // The whole 136-character packet arrived in this single event, so it is parsed
                    // directly without using the pending buffer.
                    if (buffDataStr.Contains("A5CD") & (buffDataStr.Length == 136))
                    {
                        // If you reach here, there is enough data in buffDataStr.
                        pasteDataStr = null;
                        // The assignment alone replaces the null set just before, so pasteDataStr
                        // and readData both hold this packet.
                        pasteDataStr = buffDataStr;
                        readData = pasteDataStr;

                        int packetResult = int.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber); // Get packet value.
                        receiveResult.Add(packetResult);
                        StaticPicture.frameCountList.Add(packetResult);

                        // byte swap
                        for (int i = 0; i < 32; i++)
                        {
                            string str1, str2, str3 = "";
                            str1 = readData.Substring(6 + i * 4, 4);
                            // byte swap.
                            str2 = str1.Substring(0, 2);
                            str3 = str1.Substring(2, 2);
                            str1 = str3 + str2;
                            receiveResult.Add(str1);
                        }

                        pasteDataStr = null;
                        StaticPicture.endStaticPic = true;
                    }
                }

            }

            // Enter Static Image realtime amplitude sampling function
            else if (SerialPortInit.startACPic & !StaticPicture.StartRealTimeSampling)
            {
                // Expects dataLength * 4 + 10 characters, which is dataLength * 2 + 5 bytes. For
                // example, a dataLength of 2 gives 18 characters. The header test looks for the
                // text "AC" anywhere in the fragment.
                if (!string.IsNullOrEmpty(buffDataStr))
                {
                    if ((!buffDataStr.Contains("AC")) & (string.IsNullOrEmpty(pasteDataStr)))
                    {
                        return; // Return if the packet does not have 0xac in it
                    }
                }
                else
                {
                    return;
                }

                // A fragment that contains "AC" but is not the full expected length starts a new
                // pending packet, just as in the first path.
                if ((buffDataStr.Contains("AC")) & (string.IsNullOrEmpty(pasteDataStr)) & (!(buffDataStr.Length == SerialPortInit.dataLength * 4 + 10)))
                {
                    pasteDataStr = null;
                    pasteDataStr += buffDataStr;
                }
                else
                {
                    if (!string.IsNullOrEmpty(pasteDataStr))
                    {
                        // A fragment is appended only while the pending text is below the expected
                        // length. A piece that would overshoot is still appended if the text was
                        // short before it.
                        if (pasteDataStr.Length < SerialPortInit.dataLength * 4 + 10)
                        {
                            pasteDataStr += buffDataStr;
                        }
                    }
                    if (!string.IsNullOrEmpty(pasteDataStr))
                    {
                        // Same completion rule as in the first path. Once the pending text is
                        // exactly the expected length, the new fragment is appended and the result
                        // is used as readData.
                        if (pasteDataStr.Length == SerialPortInit.dataLength * 4 + 10 & (buffDataStr.Length <= pasteDataStr.Length))
                        {
                            pasteDataStr += buffDataStr;
                            readData = pasteDataStr;
                            // A 16-character reply, which is 8 bytes, is kept whole in writeResult
                            // and not split into words. No items are added to receiveResult for
                            // it.
                            if ((SerialPortInit.dataLength * 4 + 10) == 16) // The head has received a returned packet with a packet length of 8
                            {
                                writeResult = readData;
                                StaticPicture.endStaticPic = true;
                            }
                            else
                            {
                                // The third byte gives a byte count and byteCount / 2 words are
                                // taken from character 6 onward. A count of 04 gives two words,
                                // characters 6 to 13. Integer division drops an odd last byte.
                                int byteCount = int.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber); // Data length from hex
                                for (int i = 0; i < byteCount / 2; i++)
                                {
                                    // Unlike the first path, words are copied as they appear,
                                    // without swapping their bytes.
                                    receiveResult.Add(readData.Substring(6 + i * 4, 4));
                                }
                                pasteDataStr = null;
                                StaticPicture.endStaticPic = true;
                            }
                            // Returning here means a completed pending packet is never parsed a
                            // second time by the single-event check below.
                            return;
                        }
                    }
                    // Handles a packet that arrived complete in one event and also contains "AC".
                    if ((buffDataStr.Contains("AC")) & (buffDataStr.Length == SerialPortInit.dataLength * 4 + 10))
                    {
                        pasteDataStr = null;
                        pasteDataStr = buffDataStr;
                        readData = pasteDataStr;
                        if ((SerialPortInit.dataLength * 4 + 10) == 16)  // The head received a return packet with a packet length of 8
                        {
                            writeResult = readData;
                            StaticPicture.endStaticPic = true;
                        }
                        else
                        {
                            // For example, a third byte of 06 takes three words from characters 6,
                            // 10 and 14, so readData needs at least 18 characters.
                            int byteCount = int.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber); // Parse data frame size from hex
                            for (int i = 0; i < byteCount / 2; i++)
                            {
                                // Add response receiveResults
                                receiveResult.Add(readData.Substring(6 + i * 4, 4));
                            }
                            pasteDataStr = null;
                            StaticPicture.endStaticPic = true;
                        }
                    }
                    else
                    {
                        // Reached when the fragment neither completed a pending packet nor was a
                        // whole packet by itself. endReceiveData is cleared so code waiting on it
                        // keeps waiting.
                        QueryHead.endReceiveData = false;
                    }
                }
            }

            /* Parameter Packet Response */
            else
            {
                // For parameter and query replies, the header text is QueryHead.HeadStr instead of
                // a fixed value. It is matched anywhere in the fragment.
                if (!string.IsNullOrEmpty(buffDataStr))
                {
                    if ((!buffDataStr.Contains(QueryHead.HeadStr)) & (string.IsNullOrEmpty(pasteDataStr)))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

                // The expected length uses the same dataLength * 4 + 10 rule as the sampling path.
                // A short or long fragment with the header becomes the pending text.
                if ((buffDataStr.Contains(QueryHead.HeadStr)) & (string.IsNullOrEmpty(pasteDataStr)) & (!(buffDataStr.Length == SerialPortInit.dataLength * 4 + 10)))
                {
                    pasteDataStr = null;
                    pasteDataStr += buffDataStr;
                }
                else
                {
                    if (!string.IsNullOrEmpty(pasteDataStr))
                    {
                        // Fragments are joined only while the pending text is below the expected
                        // length.
                        if (pasteDataStr.Length < SerialPortInit.dataLength * 4 + 10)
                        {
                            pasteDataStr += buffDataStr;
                        }
                    }
                    if (!string.IsNullOrEmpty(pasteDataStr))
                    {
                        // packet size matches
                        if (pasteDataStr.Length == SerialPortInit.dataLength * 4 + 10 & (buffDataStr.Length <= pasteDataStr.Length))
                        {
                            pasteDataStr += buffDataStr;
                            readData = pasteDataStr;
                            // An 8-byte reply goes to writeResult. Only the parameter,
                            // auxiliary-function and timer flags are raised. endReceiveData is
                            // left unchanged on this path.
                            if ((SerialPortInit.dataLength * 4 + 10) == 16) // Packet length of 8 received
                            {
                                writeResult = readData;
                                Parameter.endParameterData = true;
                                FN_Function.endAFFunction = true;
                                FunctionTimerUsed.endTimerUsed = true;
                            }
                            else
                            {
                                // The try surrounds the whole loop, so the first word that runs
                                // past the end of readData stops extraction. The words already
                                // added stay in receiveResult.
                                int byteCount = int.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber); // Parse data frame size from hex
                                try
                                {
                                    for (int i = 0; i < byteCount / 2; i++)
                                    {
                                        receiveResult.Add(readData.Substring(6 + i * 4, 4));
                                    }
                                }
                                catch { }
                                 
                                pasteDataStr = null;
                                // All four flags are raised together after a data reply. Each one
                                // is read by a different part of the program that is waiting for
                                // this response.
                                QueryHead.endReceiveData = true;
                                Parameter.endParameterData = true;
                                FN_Function.endAFFunction = true;
                                FunctionTimerUsed.endTimerUsed = true;
                            }
                            // Returning keeps the whole-packet check below from handling the same
                            // text again.
                            return;
                        }
                    }
                    // Handle 1 data packet
                    if ((buffDataStr.Contains(QueryHead.HeadStr)) & (buffDataStr.Length == SerialPortInit.dataLength * 4 + 10))
                    {
                        pasteDataStr = null;
                        pasteDataStr = buffDataStr;
                        readData = pasteDataStr;
                        if ((SerialPortInit.dataLength * 4 + 10) == 16) // Packet response with packet length of 8
                        {
                            writeResult = readData;
                            Parameter.endParameterData = true;
                            FN_Function.endAFFunction = true;
                            FunctionTimerUsed.endTimerUsed = true;
                        }
                        else
                        {
                            // For example, a count of 08 asks for four words at characters 6, 10,
                            // 14 and 18. A reply of only 18 characters yields three of them, and
                            // the fourth is skipped by the catch.
                            int byteCount = int.Parse(readData.Substring(4, 2), System.Globalization.NumberStyles.HexNumber); // Parse data frame size from hex
                            for (int i = 0; i < byteCount / 2; i++)
                            {
                                // Here the catch sits inside the loop, so each word that is out of
                                // range is skipped on its own and the loop runs to byteCount / 2.
                                try
                                {
                                    receiveResult.Add(readData.Substring(6 + i * 4, 4));
                                }
                                catch { }

                            }
                            pasteDataStr = null;
                            QueryHead.endReceiveData = true;
                            Parameter.endParameterData = true;
                            FN_Function.endAFFunction = true;
                            FunctionTimerUsed.endTimerUsed = true;
                        }
                    }
                    else
                    {
                        // Cleared when the fragment was neither a completed pending packet nor a
                        // whole packet by itself.
                        QueryHead.endReceiveData = false;
                    }
                }
            }
        }

        private void comboBoxEdit_ConnectType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEdit_ConnectType.SelectedIndex == (int)ConnectTypeSelect.RS232)
            {
            }
            
        }

        /* Update the interface grid table with connected servos. After a query
         * operation. That is, update the grid with connected servo packets. */
        private void RefreshGridControl(object sender, EventArgs e)
        {
            // Invoke runs the body on the thread that owns the form and waits for it, so the grid
            // and dt are changed on the form's thread.
            this.Invoke(new EventHandler((a, n) =>
            {
                try
                {
                    if (QueryHead.endQuery)  // Query finished
                    {
                        // Setting DataSource to null first makes the grid rebind, even though dt
                        // is the same object as before.
                        gridControl_Driver.DataSource = null;
                        gridControl_Driver.DataSource = dt;
                        gridView_Driver.RefreshData();

                        // The progress bar is hidden once progressSearchValue reaches addrEnd.
                        if (QueryHead.progressSearchValue >= addrEnd)
                        {
                            this.SearchProgressBar.Visible = false;
                        }
                    }
                    else
                    {
                        // A row is added only when queryResult has exactly three items: address at
                        // index 0, model at 1 and connect flags at 2. A non-string item makes the
                        // cast throw, which leads to the message in the catch.
                        if (QueryHead.queryResult.Count == 3)
                        {
                            DataRow dr = dt.NewRow();
                            // Model, Address, Connect
                            dr["Model"] = (string)QueryHead.queryResult[1];
                            dr["Address"] = (string)QueryHead.queryResult[0];
                            dr["ConnectFlags"] = (string)QueryHead.queryResult[2];
                        
                            dt.Rows.Add(dr);
                        }
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Please try again");
                }
            }));
        }

        /* Update the progress bar while conducting a search to reflect
         * progress through the search. */
        private void RefreshSearchProgress(object sender, EventArgs e)
        {
            this.Invoke(new EventHandler((a, n) =>
            {
                // Position is set on every call, before the visibility checks.
                SearchProgressBar.Position = QueryHead.progressSearchValue;
                
                /* Once a search has been conducted, we can stop updating the
                 * progress bar.*/
                if (addrStart == addrEnd)
                {
                    // A search over a single address is treated as finished after 7 progress
                    // steps.
                    if (QueryHead.progressSearchValue >= 7)
                    {
                        this.SearchProgressBar.Visible = false;
                    }
                }
                else
                {
                    // Allows 7 steps per address across the inclusive range. For example,
                    // addresses 1 to 3 give 7 * 2 + 7 = 21.
                    if (QueryHead.progressSearchValue >= 7 * (addrEnd - addrStart) + 7)
                    {
                        this.SearchProgressBar.Visible = false;
                    }
                }

            }));
        }

        /* Updates the selected COM port baud rate after the servo
         * relays the new baud rate to us. */
        private void RefreshBaudRate(object sender, EventArgs e)
        {
            // Reads the baud rate already set on sp and stores it under section "Serial", key
            // "Baud" in the ini file, so the setting persists.
            this.Invoke(new EventHandler((a, n) =>
            {
                // Grabs the baud rate of the open COM port.
                comboBoxEdit_BaudRate.Text = sp.BaudRate.ToString();
                // Saves the new baud to the .ini file.
                iniPort.IniWriteValue("Serial", "Baud", comboBoxEdit_BaudRate.Text);
            }));
        }

        /* Enables the search button after a search is completed for a new search.*/
        private void RefreshSearchBtn(object sender, EventArgs e)
        {
            this.Invoke(new EventHandler((a, n) =>
            {
                // Hides the search progress bar.
                this.SearchProgressBar.Visible = false;
            }));
        }

        /* Updates the interface before a parameter upload. */
        private void RefreshParameter(object sender, EventArgs e)
        {
            // When isOpen is false, nothing in the tree is touched.
            if (!isOpen)
            {
                return;
            }
            else
            {
                this.Invoke(new EventHandler((a, n) => 
                {
                    // If we're uploading...
                    if (Parameter.FirstUpLoad)
                    {
                        // Each call fills the row at ParameterRowCount from the current Parameter
                        // strings and then moves on one row. Once the count reaches the number of
                        // nodes, further calls change nothing.
                        if (ParameterRowCount < treeList1.Nodes.Count)
                        {
                            try
                            {
                                // For flags 1 and 2, the four characters from index 4 are stored
                                // as text. If no string is longer than 7 characters, the row is
                                // not advanced and is tried again on the next call. If one string
                                // is long enough but another is shorter than 8, Substring throws,
                                // the catch shows the message and the row stays in place.
                                if (treeList1.Nodes[ParameterRowCount].GetValue("DisposeFlag").ToString() == "1")
                                {
                                    if (Parameter.maxStr.Length > 7 || Parameter.minStr.Length > 7 || Parameter.defaultStr.Length > 7 || Parameter.currentStr.Length > 7)
                                    {
                                        // Changes value of treeview
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMaxValue", Parameter.maxStr.Substring(4, 4));
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMinValue", Parameter.minStr.Substring(4, 4));
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "DefaultValues", Parameter.defaultStr.Substring(4, 4));
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaValue", Parameter.currentStr.Substring(4, 4));
                                        ParameterRowCount++;
                                    }
                                }
                                else if (treeList1.Nodes[ParameterRowCount].GetValue("DisposeFlag").ToString() == "2")
                                {
                                    if (Parameter.maxStr.Length > 7 || Parameter.minStr.Length > 7 || Parameter.defaultStr.Length > 7 || Parameter.currentStr.Length > 7)
                                    {
                                        // Changes value of treeview
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMaxValue", Parameter.maxStr.Substring(4, 4));
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMinValue", Parameter.minStr.Substring(4, 4));
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "DefaultValues", Parameter.defaultStr.Substring(4, 4));
                                        treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaValue", Parameter.currentStr.Substring(4, 4));
                                        ParameterRowCount++;
                                    }
                                }
                                else if (treeList1.Nodes[ParameterRowCount].GetValue("DisposeFlag").ToString() == "3")
                                {
                                    // HexNumber parses as two's complement, so "FFFE" gives -2 for
                                    // this signed flag 3.
                                    int maxInt16Value = Int16.Parse(Parameter.maxStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Max param hex value
                                    int minInt16Value = Int16.Parse(Parameter.minStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Min param hex value
                                    int defaultInt16Value = Int16.Parse(Parameter.defaultStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Default param hex value
                                    int currentInt16Value = Int16.Parse(Parameter.currentStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Current param hex value

                                    // Update node values in treeview
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMaxValue", maxInt16Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMinValue", minInt16Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "DefaultValues", defaultInt16Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaValue", currentInt16Value);
                                    ParameterRowCount++;
                                }
                                else if (treeList1.Nodes[ParameterRowCount].GetValue("DisposeFlag").ToString() == "4")
                                {
                                    // For flag 4, the same "FFFE" gives 65534, because the value
                                    // is parsed as unsigned.
                                    int maxUInt16Value = UInt16.Parse(Parameter.maxStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Max param hex value
                                    int minUInt16Value = UInt16.Parse(Parameter.minStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Min param hex value
                                    int defaultUInt16Value = UInt16.Parse(Parameter.defaultStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Default param hex value
                                    int currentUInt16Value = UInt16.Parse(Parameter.currentStr.Substring(4, 4), System.Globalization.NumberStyles.HexNumber); // Parse Current param hex value

                                    // Update node values in treeview
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMaxValue", maxUInt16Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMinValue", minUInt16Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "DefaultValues", defaultUInt16Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaValue", currentUInt16Value);
                                    ParameterRowCount++;
                                }
                                else
                                {
                                    // Any other flag parses the whole string rather than
                                    // characters 4 to 7. For example, "FFFFFFFE" gives -2. Text
                                    // with more than 8 significant hex digits overflows and ends
                                    // in the catch.
                                    int maxInt32Value = Int32.Parse(Parameter.maxStr, System.Globalization.NumberStyles.HexNumber); // Parse Max param hex value
                                    int minInt32Value = Int32.Parse(Parameter.minStr, System.Globalization.NumberStyles.HexNumber); // Parse Min param hex value
                                    int defaultInt32Value = Int32.Parse(Parameter.defaultStr, System.Globalization.NumberStyles.HexNumber); // Parse Default param hex value
                                    int currentInt32Value = Int32.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber); // Parse Current param hex value

                                    // Update node values in treeview
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMaxValue", maxInt32Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaMinValue", minInt32Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "DefaultValues", defaultInt32Value);
                                    treeList1.SetRowCellValue(treeList1.Nodes[ParameterRowCount], "PaValue", currentInt32Value);
                                    ParameterRowCount++;

                                }
                            }
                            catch (Exception disposeExpt)
                            {
                                System.Windows.Forms.MessageBox.Show(disposeExpt.Message);
                            }

                        }


                    }
                    // Upload was triggered.
                    else if (Parameter.upLoad || Parameter.upLoadAll || Parameter.downLoad)
                    {
                        // After an upload or download, only the row at checkedRowIndex changes.
                        // currentStr is used whole, with no Substring. Flags 1, 2 and 10 store
                        // text; 3 and 30 are signed 16-bit; 4 and 40 are unsigned 16-bit; 5 and 50
                        // are Int32. Other flags leave the row as it is. These parses are not
                        // inside a try, so a parse exception comes out of the Invoke call.
                        if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "5")
                        {
                            int currentInt32Value = Int32.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentInt32Value);
                        }
                        // DisposeFlag 1
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "1")
                        {
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", Parameter.currentStr);
                        }
                        // DisposeFlag 2
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "2")
                        {
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", Parameter.currentStr);
                        }
                        // DisposeFlag 3
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "3")
                        {
                            int currentInt16Value = Int16.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentInt16Value);
                        }
                        // DisposeFlag 4
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "4")
                        {
                            int currentUInt16Value = UInt16.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentUInt16Value);
                        }
                        // DisposeFlag 40
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "40")
                        {
                            int currentUInt16Value = UInt16.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentUInt16Value);
                        }
                        // DisposeFlag 30
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "30")
                        {
                            int currentInt16Value = Int16.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentInt16Value);
                        }
                        // DisposeFlag 10
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "10")
                        {
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", Parameter.currentStr);
                        }
                        // DisposeFlag 50
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "50")
                        {
                            int currentInt32Value = Int32.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentInt32Value);
                        }

                    }
                    else if (Parameter.DefaultParameter)
                    {
                        // Each base flag is handled together with its tenfold variant: 5 with 50,
                        // 1 with 10, 2 with 20, 3 with 30 and 4 with 40. The conversions match the
                        // upload branch.
                        if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "5" || treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "50")
                        {
                            int currentInt32Value = Int32.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentInt32Value);
                        }
                        // DisposeFlag 1
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "1" || treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "10")
                        {
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", Parameter.currentStr);
                        }
                        // DisposeFlag 2
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "2" || treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "20")
                        {
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", Parameter.currentStr);
                        }
                        // DisposeFlag 3
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "3" || treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "30")
                        {
                            int currentInt16Value = Int16.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentInt16Value);
                        }
                        // DisposeFlag 4
                        else if (treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "4" || treeList1.Nodes[Parameter.checkedRowIndex].GetValue("DisposeFlag").ToString() == "40")
                        {
                            int currentUInt16Value = UInt16.Parse(Parameter.currentStr, System.Globalization.NumberStyles.HexNumber);
                            treeList1.Nodes[Parameter.checkedRowIndex].SetValue("PaValue", currentUInt16Value);
                        }
                    }
                }));
            }
        }

        /* On ribbon item clicked, show the user input page. */
        private void Title_UserLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the password entry page.
            this.xtraTabControl_ALL.SelectedTabPage = this.xtraTabPage_UserInput;
        }
        /* Once the user input is valid. */
        private void Btn_PasswordInputOK_Click(object sender, EventArgs e)
        {
            // When isOpen is false, the input is ignored without any message.
            if (!isOpen)
            {
                return;
            }
            else
            {
                // The text is checked against the list before parsing, the advanced and normal
                // access codes taken from the settings (AdvancedCode, NormalCode).
                if (!(textEdit_passWord.Text == "2201" | textEdit_passWord.Text == AdvancedCode | textEdit_passWord.Text == NormalCode | textEdit_passWord.Text == "3301"))
                {
                    System.Windows.Forms.MessageBox.Show("密码/用户错误"); // Invalid User/Password
                    return;
                }
                try
                {
                    // For example, "2201" parses to 2201, becomes "00000899" in hex, loses its
                    // leading zeros to "899" and is padded to "0899". An input of 0 trims to an
                    // empty string and pads to "0000". The catch below does not return, so the
                    // flags are set and the thread is started either way.
                    passwordStr = int.Parse(textEdit_passWord.Text).ToString("x8").ToUpper().TrimStart('0').PadLeft(4, '0');
                }
                catch
                {

                    // Shown when the accepted text is not a plain integer.
                    System.Windows.Forms.MessageBox.Show("格式错误");
                }
                // We go here if the user/password is VALID.
                FN_Function.IsSetPassWord = false;
                FN_Function.Password = true;
                threadStartAF = new Thread(new ThreadStart(AFFunction.ExecuteAuxiliaryFunction));
                threadStartAF.Start(); 
            }
        }


        /// <summary>
        /// Fills the interval list, hides the sampling panel, sets up the four Y axes of the chart
        /// and sets the default sampling mode. It then calls the combo-box and trigger setup, which
        /// need xydiagram to be assigned already.
        /// </summary>
        private void InitPictureInterface()
        {
            // The first item is an empty string, so the item indexes are shifted by one from the
            // numbers.
            comboBoxEdit_PicInterval.Properties.Items.Add("");
            comboBoxEdit_PicInterval.Properties.Items.Add("2");
            comboBoxEdit_PicInterval.Properties.Items.Add("4");
            comboBoxEdit_PicInterval.Properties.Items.Add("6");
            comboBoxEdit_PicInterval.Properties.Items.Add("8");
            comboBoxEdit_PicInterval.Properties.Items.Add("10");
            comboBoxEdit_PicInterval.Properties.Items.Add("12");
            comboBoxEdit_PicInterval.Properties.Items.Add("14");
            comboBoxEdit_PicInterval.Properties.Items.Add("16");
            comboBoxEdit_PicInterval.Properties.Items.Add("18");
            // Index 2 selects "4", because index 0 is the empty entry and index 1 is "2".
            comboBoxEdit_PicInterval.SelectedIndex = 2;
            dockPanel_sampling.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            // The cast throws if the chart's diagram is not an XYDiagram. Later code uses
            // xydiagram, so this must run first.
            xydiagram = (XYDiagram)chartControl_graph.Diagram;
            xydiagram.EnableAxisXScrolling = true;
            xydiagram.EnableAxisYScrolling = true;
            xydiagram.EnableAxisXZooming = true;
            xydiagram.EnableAxisYZooming = true;
            // The primary axis and myAxisY2 to myAxisY4 all get the same settings: no side
            // margins, and a visible title centred on the axis.
            xydiagram.AxisY.VisualRange.SideMarginsValue = 0;
            xydiagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xydiagram.AxisY.Title.Alignment = System.Drawing.StringAlignment.Center;
            myAxisY2.VisualRange.SideMarginsValue = 0;
            myAxisY2.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            myAxisY2.Title.Alignment = System.Drawing.StringAlignment.Center;
            myAxisY3.VisualRange.SideMarginsValue = 0;
            myAxisY3.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            myAxisY3.Title.Alignment = System.Drawing.StringAlignment.Center;
            myAxisY4.VisualRange.SideMarginsValue = 0;
            myAxisY4.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            myAxisY4.Title.Alignment = System.Drawing.StringAlignment.Center;
            // Turning off AlwaysShowZeroLevel lets each axis range fit its data instead of always
            // reaching down to zero.
            xydiagram.AxisY.WholeRange.AlwaysShowZeroLevel = false;
            myAxisY2.WholeRange.AlwaysShowZeroLevel = false;
            myAxisY3.WholeRange.AlwaysShowZeroLevel = false;
            myAxisY4.WholeRange.AlwaysShowZeroLevel = false;

            // The literal must match the mode text used wherever barEditItem_SamplingMode is read.
            barEditItem_SamplingMode.EditValue = "扫描模式";

            // Must come after xydiagram is assigned above, because PictureTriggerInit sets its X
            // axis.
            PictureComboBoxInit();
            PictureTriggerInit();       

        }


        /// <summary>
        /// Fills the trigger edge, channel and type lists, selects the first item of each, checks
        /// channel 2 and sets the chart's X axis to fit its data without margins.
        /// </summary>
        private void PictureTriggerInit()
        {
            comboBoxEdit_triggerModeType.Properties.Items.Add("上升沿");
            comboBoxEdit_triggerModeType.Properties.Items.Add("下降沿");
            // Index 0 selects the first of the two edge entries added just above.
            comboBoxEdit_triggerModeType.SelectedIndex = 0;
            comboBoxEdit_triggerChannel.Properties.Items.Add("通道1");
            comboBoxEdit_triggerChannel.Properties.Items.Add("通道2");
            comboBoxEdit_triggerChannel.Properties.Items.Add("通道3");
            comboBoxEdit_triggerChannel.Properties.Items.Add("通道4");
            // The four channel entries are added in order, so index 0 is the first channel.
            comboBoxEdit_triggerChannel.SelectedIndex = 0;
            // The numbers in each trigger type entry add up to 64, for example 32 + 16 + 16.
            comboBoxEdit_triggerType.Properties.Items.Add("16-16-16-16");
            comboBoxEdit_triggerType.Properties.Items.Add("32-16-16");
            comboBoxEdit_triggerType.Properties.Items.Add("16-32-16");
            comboBoxEdit_triggerType.Properties.Items.Add("16-16-32");
            comboBoxEdit_triggerType.Properties.Items.Add("32-32");
            comboBoxEdit_triggerType.SelectedIndex = 0;

            // Channel 2 starts checked.
            checkEdit_CH2.Checked = true;

            // With Auto on and side margins set to zero, the X range fits the plotted data edge to
            // edge.
            xydiagram.AxisX.WholeRange.Auto = true;
            xydiagram.AxisX.WholeRange.AutoSideMargins = false;
            xydiagram.AxisX.WholeRange.SideMarginsValue = 0;
        }

    }
}
