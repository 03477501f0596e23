/*
 * Handles the form's digital input and output setup: it builds hex codes and level strings from
 * the selectors, reads settings back from the device, and shows live I/O state. When the user
 * writes the setup, getIODataStr turns seven DI/DO selector pairs into fourteen four-character hex
 * strings in IODataStrArray. When IOLevelStrArray holds twelve entries, it also rebuilds twelve
 * level strings in IOLevelArray. Btn_SetIO_Click, ReadIOParameter and ReadErrorGroup each return
 * early when isOpen is false. Otherwise each one disables part of the UI, sets one request flag on
 * FN_Function and starts a new thread running AFFunction.ExecuteAuxiliaryFunction. The two Refresh
 * handlers move onto the UI thread with Invoke, then show FunctionTimerUsed.JOGSpeed or turn the
 * strings in FunctionTimerUsed.QueryIOResult into grid cells and visible button pairs.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Turns one row's DI and DO selector positions into numeric codes, formats each code as
        /// hex and appends the pair to IODataStrArray, DI first. It also overwrites the DIString
        /// and DOString fields on every call, so after getIODataStr finishes they hold the codes
        /// from the last row processed. The two switches are independent lookup tables: a selector
        /// position is not the code itself once the tables start to skip values.
        /// </summary>
        private void DisposeIO(int DIIndex, int DOIndex)
        {
            // Both codes start at zero, but every branch of the two switches below assigns them,
            // so these starting values never reach the formatting step.
            int out1 = 0;
            int out2 = 0;

            // DI lookup: positions 0 to 3 map to themselves. From position 4 the codes skip
            // values, so the table never produces 4, 20 to 23, 29, 30, 33, 39 or 40. Any position
            // outside 0 to 31 falls to the default branch.
            switch (DIIndex)
            {
                case 0:
                    out1 = 0;
                    break;
                case 1:
                    out1 = 1;
                    break;
                case 2:
                    out1 = 2;
                    break;
                case 3:
                    out1 = 3;
                    break;
                case 4:
                    // First position whose code differs from its index: position 4 gives code 5,
                    // which formats as "0005". From here to position 18 the code is the index plus
                    // one.
                    out1 = 5;
                    break;
                case 5:
                    out1 = 6;
                    break;
                case 6:
                    out1 = 7;
                    break;
                case 7:
                    out1 = 8;
                    break;
                case 8:
                    out1 = 9;
                    break;
                case 9:
                    out1 = 10;
                    break;
                case 10:
                    out1 = 11;
                    break;
                case 11:
                    out1 = 12;
                    break;
                case 12:
                    out1 = 13;
                    break;
                case 13:
                    out1 = 14;
                    break;
                case 14:
                    out1 = 15;
                    break;
                case 15:
                    out1 = 16;
                    break;
                case 16:
                    out1 = 17;
                    break;
                case 17:
                    out1 = 18;
                    break;
                case 18:
                    out1 = 19;
                    break;
                case 19:
                    // Position 19 jumps to code 24 (hex 18, formatted "0018"). Positions 19 to 23
                    // then give consecutive codes 24 to 28.
                    out1 = 24;
                    break;
                case 20:
                    out1 = 25;
                    break;
                case 21:
                    out1 = 26;
                    break;
                case 22:
                    out1 = 27;
                    break;
                case 23:
                    out1 = 28;
                    break;
                case 24:
                    // Position 24 jumps again to code 31 (hex 1F, formatted "001F"), and 25 gives
                    // 32.
                    out1 = 31;
                    break;
                case 25:
                    out1 = 32;
                    break;
                case 26:
                    // Position 26 skips code 33 and gives 34 (hex 22). Positions 26 to 30 then
                    // give 34 to 38.
                    out1 = 34;
                    break;
                case 27:
                    out1 = 35;
                    break;
                case 28:
                    out1 = 36;
                    break;
                case 29:
                    out1 = 37;
                    break;
                case 30:
                    out1 = 38;
                    break;
                case 31:
                    // Largest DI code in the table: position 31 gives 41, which formats as "0029".
                    out1 = 41;
                    break;
                default:
                    // A combo box with no selection reports SelectedIndex -1, so an empty DI
                    // selector lands here. It produces the same "0000" as position 0, so the two
                    // cases cannot be told apart in IODataStrArray.
                    out1 = 0;
                    break;
            }

            // DO lookup: positions 0 to 14 map to themselves. From 15 on, every code is the index
            // plus one, so code 15 is never produced. Positions outside 0 to 23, including -1 for
            // no selection, give 0.
            switch (DOIndex)
            {
                case 0:
                    out2 = 0;
                    break;
                case 1:
                    out2 = 1;
                    break;
                case 2:
                    out2 = 2;
                    break;
                case 3:
                    out2 = 3;
                    break;
                case 4:
                    out2 = 4;
                    break;
                case 5:
                    out2 = 5;
                    break;
                case 6:
                    out2 = 6;
                    break;
                case 7:
                    out2 = 7;
                    break;
                case 8:
                    out2 = 8;
                    break;
                case 9:
                    out2 = 9;
                    break;
                case 10:
                    out2 = 10;
                    break;
                case 11:
                    out2 = 11;
                    break;
                case 12:
                    out2 = 12;
                    break;
                case 13:
                    out2 = 13;
                    break;
                case 14:
                    out2 = 14;
                    break;
                case 15:
                    // The shift starts here: position 15 gives code 16, which formats as "0010"
                    // rather than "000F".
                    out2 = 16;
                    break;
                case 16:
                    out2 = 17;
                    break;
                case 17:
                    out2 = 18;
                    break;
                case 18:
                    out2 = 19;
                    break;
                case 19:
                    out2 = 20;
                    break;
                case 20:
                    out2 = 21;
                    break;
                case 21:
                    out2 = 22;
                    break;
                case 22:
                    out2 = 23;
                    break;
                case 23:
                    // Largest DO code: position 23 gives 24, formatted "0018".
                    out2 = 24;
                    break;
                default:
                    // Covers SelectedIndex -1 and any position from 24 up. It yields "0000", the
                    // same as position 0.
                    out2 = 0;
                    break;
            }

            // Formats in four steps: eight lowercase hex digits, upper-cased, leading zeros
            // stripped, then left-padded back to four characters. For example, code 26 becomes
            // "0000001a", then "0000001A", then "1A", then "001A". Code 0 is stripped to an empty
            // string and padded to "0000". Every table value is at most 41, so the result is
            // always exactly four characters.
            DIString = out1.ToString("x8").ToUpper().TrimStart(new char[] { '0' }).PadLeft(4, '0');
            // Same formatting for the DO code. For example, 16 becomes "00000010", then "10", then
            // "0010".
            DOString = out2.ToString("x8").ToUpper().TrimStart(new char[] { '0' }).PadLeft(4, '0');

            // Appending DI before DO keeps IODataStrArray in row order, alternating DI and DO. Row
            // 1 fills entries 0 and 1, row 2 fills entries 2 and 3, and so on.
            IODataStrArray.Add(DIString);
            IODataStrArray.Add(DOString);
        }

        /// <summary>
        /// Rebuilds the write payload from the current selector state. It first fills
        /// IODataStrArray with seven DI/DO pairs, then rebuilds IOLevelArray when the stored level
        /// template is complete. Btn_SetIO_Click checks the list sizes right after this call.
        /// </summary>
        private void getIODataStr()
        {
            // Clearing first matters because DisposeIO only appends. Without it a second click
            // would leave 28 entries and fail the size check of 14 in Btn_SetIO_Click.
            IODataStrArray.Clear();
            // Row 1 produces IODataStrArray entries 0 (DI) and 1 (DO).
            DisposeIO(comboBoxEdit_DIChoose_1.SelectedIndex, comboBoxEdit_DOChoose_1.SelectedIndex);
   
            DisposeIO(comboBoxEdit_DIChoose_2.SelectedIndex, comboBoxEdit_DOChoose_2.SelectedIndex);

            DisposeIO(comboBoxEdit_DIChoose_3.SelectedIndex, comboBoxEdit_DOChoose_3.SelectedIndex);
            

            // Row 4 produces entries 6 and 7. By the end of row 7, entries 12 and 13 are filled,
            // for 14 in total.
            DisposeIO(comboBoxEdit_DIChoose_4.SelectedIndex, comboBoxEdit_DOChoose_4.SelectedIndex);

            DisposeIO(comboBoxEdit_DIChoose_5.SelectedIndex, comboBoxEdit_DOChoose_5.SelectedIndex);

            DisposeIO(comboBoxEdit_DIChoose_6.SelectedIndex, comboBoxEdit_DOChoose_1.SelectedIndex);

            DisposeIO(comboBoxEdit_DIChoose_7.SelectedIndex, comboBoxEdit_DOChoose_1.SelectedIndex);

            // getIOLevelStr reads IOLevelStrArray[0] to [11] directly, so it runs only when
            // exactly twelve template entries exist. Otherwise IOLevelArray is neither cleared nor
            // rebuilt and keeps whatever it held before.
            if (IOLevelStrArray.Count == 12)
            {
                // Cleared inside the guard because getIOLevelStr appends. The twelve calls below
                // must start from an empty list for their positions to match the template indices.
                IOLevelArray.Clear();
                // Positions 0 to 6 are the seven DI levels, each taken from its DI level selector.
                // The second argument picks both the template entry and the polarity used in
                // getIOLevelStr.
                getIOLevelStr(comboBoxEdit_DILevel_1.SelectedIndex, 0);
                getIOLevelStr(comboBoxEdit_DILevel_2.SelectedIndex, 1);
                getIOLevelStr(comboBoxEdit_DILevel_3.SelectedIndex, 2);
                getIOLevelStr(comboBoxEdit_DILevel_4.SelectedIndex, 3);
                getIOLevelStr(comboBoxEdit_DILevel_5.SelectedIndex, 4);
                getIOLevelStr(comboBoxEdit_DILevel_6.SelectedIndex, 5);
                getIOLevelStr(comboBoxEdit_DILevel_7.SelectedIndex, 6);


                // Positions 7 to 11 are the five DO levels. getIOLevelStr sets their last
                // character with the opposite polarity to the DI levels.
                getIOLevelStr(comboBoxEdit_DOLevel_1.SelectedIndex, 7);
                getIOLevelStr(comboBoxEdit_DOLevel_2.SelectedIndex, 8);
                getIOLevelStr(comboBoxEdit_DOLevel_3.SelectedIndex, 9);
                getIOLevelStr(comboBoxEdit_DOLevel_4.SelectedIndex, 10);
                getIOLevelStr(comboBoxEdit_DOLevel_5.SelectedIndex, 11);
            }

        }

        /// <summary>
        /// Copies template entry IOLevelStrArray[num], keeps its first three characters and
        /// replaces everything after them with one level digit chosen from LevelIndex, then appends
        /// the result to IOLevelArray. Because it appends, IOLevelArray ends up in call order. The
        /// template entry must have at least three characters, otherwise Substring throws
        /// ArgumentOutOfRangeException. Characters beyond the fourth are dropped, so the result is
        /// always four characters.
        /// </summary>
        private void getIOLevelStr(int LevelIndex, int num)
        {

            // Used unchanged when num is outside 0 to 11: no case matches, and "0000" is still
            // appended.
            string InString = "0000";
            switch (num)
            {
                //DI1
                case 0:
                    // DI polarity: selector position 0 sets the last digit to "1". Any other
                    // position, including -1 for no selection, sets "0". For example, template
                    // "0A20" with position 0 becomes "0A21".
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[0].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[0].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DI2
                case 1:
                    // Same rule for DI2, using template entry 1. Each DI case differs only in the
                    // index it reads.
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[1].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[1].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DI3
                case 2:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[2].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[2].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DI4
                case 3:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[3].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[3].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DI5
                case 4:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[4].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[4].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DI6
                case 5:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[5].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[5].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DI7
                case 6:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[6].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    else
                    {
                        InString = IOLevelStrArray[6].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    break;
                //DO1
                case 7:
                    // DO polarity is reversed: position 0 sets "0" and any other position sets
                    // "1". For example, template "0101" with position 0 becomes "0100", and with
                    // position 1 it stays "0101".
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[7].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    else
                    {
                        InString = IOLevelStrArray[7].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    break;
                //DO2
                case 8:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[8].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    else
                    {
                        InString = IOLevelStrArray[8].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    break;
                //DO3
                case 9:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[9].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    else
                    {
                        InString = IOLevelStrArray[9].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    break;
                //DO4
                case 10:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[10].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    else
                    {
                        InString = IOLevelStrArray[10].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    break;
                //DO5
                case 11:
                    if (LevelIndex == 0)
                    {
                        InString = IOLevelStrArray[11].ToString();
                        InString = InString.Substring(0, 3) + "0";
                    }
                    else
                    {
                        InString = IOLevelStrArray[11].ToString();
                        InString = InString.Substring(0, 3) + "1";
                    }
                    break;
            }
            // The append happens after the switch, so every call adds exactly one entry, whatever
            // num is.
            IOLevelArray.Add(InString);
        }

        /// <summary>
        /// Writes the current I/O setup to the device. It builds the lists, checks their sizes,
        /// disables the button, raises the IOConfig flag and starts the auxiliary worker thread.
        /// </summary>
        private void Btn_SetIO_Click(object sender, EventArgs e)
        {
            // Without an open connection the click does nothing: no message, no list rebuild, and
            // the button stays as it was.
            if (!isOpen)
            {
                return;
            }

            // Must come before the size check below, because the check reads the lists this call
            // rebuilds.
            getIODataStr();
            // Expects one DI and one DO string for each of the seven rows, plus seven input levels
            // and five output levels. The check runs right after getIODataStr, so it sees the
            // freshly built lists; without them nothing is written and the button stays enabled.
            if (IODataStrArray.Count != (7 * 2) || IOLevelArray.Count != (7 + 5))
            {
                // Shows a message and returns before the button is disabled or any flag is set.
                MessageBox.Show("IO获取失败，请重新获取");
                return;
            }

            // Disabled before the thread starts, so this handler cannot start a second
            // configuration write while the button remains disabled.
            Btn_SetIO.Enabled = false;

            // The request flag is set before Start, so it is already true when ExecuteAuxiliaryFunction
            // begins on the new thread.
            FN_Function.IOConfig = true;
            // Each click creates a new Thread and overwrites the threadStartAF reference. A Thread
            // created this way is a foreground thread by default, so it keeps the process alive
            // until ExecuteAuxiliaryFunction returns.
            threadStartAF = new Thread(AFFunction.ExecuteAuxiliaryFunction);
            threadStartAF.Start();

        }
        /// <summary>
        /// Delegates to ReadIOParameter, which does the isOpen check itself, so this handler has no
        /// guard of its own.
        /// </summary>
        private void Btn_UploadIO_Click(object sender, EventArgs e)
        {
            ReadIOParameter();
        }

        /// <summary>
        /// Has the EventHandler signature so it can be attached to an event. Control.Invoke runs
        /// the lambda on the form's UI thread and blocks the calling thread until the lambda
        /// finishes. The lambda's own parameters are unused.
        /// </summary>
        private void RefreshJOGSpeed(object sender, EventArgs e)
        {
            Invoke(new EventHandler((a, n) =>
            {
                // JOGSpeed is converted with ToString, so the spin edit receives the text of
                // whatever value FunctionTimerUsed holds at the moment the lambda runs on the UI
                // thread.
                spinEdit_JOGSpeed.Text = FunctionTimerUsed.JOGSpeed.ToString();
            }));
        }

        /// <summary>
        /// Asks the auxiliary worker to read the I/O parameters back. It follows the same sequence
        /// as Btn_SetIO_Click but builds no data first. It disables Btn_UploadIO instead of
        /// Btn_SetIO.
        /// </summary>
        private void ReadIOParameter()
        {
            if (!isOpen)
            {
                return;
            }

            // Disabling the upload button before Start stops a second click from starting another
            // read through this path while the button stays disabled.
            Btn_UploadIO.Enabled = false;

            // The flag is raised before Start, so it is already set when ExecuteAuxiliaryFunction
            // begins on the new thread.
            FN_Function.ReadIOParameter = true;
            threadStartAF = new Thread(AFFunction.ExecuteAuxiliaryFunction);
            threadStartAF.Start();
           
        }

        /// <summary>
        /// Requests an error group read through the same flag-then-thread sequence, but it locks
        /// the whole ribbon menu rather than a single button.
        /// </summary>
        private void ReadErrorGroup()
        {

            // When no connection is open, the ribbon is enabled again before returning. A call
            // made while disconnected therefore leaves the menu usable even if an earlier call had
            // disabled it.
            if (!isOpen)
            {
                ribbonControl_MainMenu.Enabled = true;
                return;
            }

            // The whole ribbon is disabled before the worker starts, so no other ribbon command
            // can be used while it stays disabled.
            this.ribbonControl_MainMenu.Enabled = false;

            // Same order as the other requests: set the ReadErrorGroup flag, then create and start
            // the thread.
            FN_Function.ReadErrorGroup = true;
            threadStartAF = new Thread(AFFunction.ExecuteAuxiliaryFunction);
            threadStartAF.Start();

        }

        /// <summary>
        /// Refreshes the monitor grid and the ON/OFF button pairs from QueryIOResult. Nothing
        /// changes unless isQueryIO is set and exactly three strings are present. Index 0 holds
        /// DI1 to DI32, index 1 holds the next inputs, and index 2 holds the outputs.
        /// </summary>
        private void RefreshIOMonitoring(object sender, EventArgs e)
        {
            // The body touches grid cells and button visibility, so it runs on the UI thread
            // through Invoke. The caller is blocked until every update below has been applied.
            Invoke(new EventHandler((a, n) =>
            {
                if (FunctionTimerUsed.isQueryIO)
                {
                    // A list of any other size changes nothing, so the grid and buttons keep their
                    // last values until a full three-entry result arrives.
                    if (FunctionTimerUsed.QueryIOResult.Count == 3)
                    {
                        // The first result string must have at least 32 characters. Substring(31 -
                        // i, 1) for i from 0 to 15 reads positions 31 down to 16, so the rightmost
                        // character is DI1. For example, a string ending in "0110" gives DI1 "0",
                        // DI2 "1", DI3 "1" and DI4 "0".
                        string DI1_16 = FunctionTimerUsed.QueryIOResult[0].ToString();
                        for (int i = 0; i < 16; i++)
                        {
                            // The DataGridView indexer is [column, row], so this writes column 1
                            // of row i. The grid therefore needs at least 16 rows, or the indexer
                            // throws.
                            dataGridView_monitor3[1, i].Value = DI1_16.Substring(31 - i, 1);

                            switch (i)
                            {
                                //DI1                   
                                case 0:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
                                    {
                                    }
                                    break;
                                //DI2
                                case 1:
                                    // From DI2 on, input n drives button pair n - 1, so DI2
                                    // controls Btn_OFFMonitor1 and Btn_ONMonitor1. The character
                                    // "1" shows the OFF button and hides the ON button. Any other
                                    // character shows ON and hides OFF.
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI3
                                case 2:
                                    // DI3 drives pair 2 by the same rule. For example, with the
                                    // string ending in "0110", DI3 reads "1", so Btn_OFFMonitor2
                                    // is shown.
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI4
                                case 3:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI5
                                case 4:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI6
                                case 5:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI7
                                case 6:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI8
                                case 7:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI9
                                case 8:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI10
                                case 9:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI11
                                case 10:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI12
                                case 11:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI13
                                case 12:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI14
                                case 13:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI15
                                case 14:
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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
                                //DI16
                                case 15:
                                    // DI16 drives pair 15, the last pair handled in this loop. The
                                    // offset of one continues into the next loop.
                                    if (DI1_16.Substring(31 - i, 1) == "1")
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

                        // Reads the same first result string again. Positions 15 down to 0 hold
                        // DI17 to DI32, so position 15 is DI17 and the leftmost character is DI32.
                        string DI17_32 = FunctionTimerUsed.QueryIOResult[0].ToString();
                        for (int i = 0; i < 16; i++)
                        {
                            // These sixteen inputs go to column 4 of rows 0 to 15, beside DI1 to
                            // DI16 in column 1.
                            dataGridView_monitor3[4, i].Value = DI17_32.Substring(15 - i, 1);

                            switch (i)
                            {
                                //DI17                   
                                case 0:
                                    // DI17 drives pair 16, continuing the n - 1 offset. For
                                    // example, a "1" at position 15 shows Btn_OFFMonitor16 and
                                    // hides Btn_ONMonitor16.
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI18
                                case 1:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI19
                                case 2:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI20
                                case 3:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI21
                                case 4:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI22
                                case 5:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI23
                                case 6:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI24
                                case 7:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI25
                                case 8:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI26
                                case 9:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI27
                                case 10:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI28
                                case 11:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI29
                                case 12:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI30
                                case 13:
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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
                                //DI31
                                case 14:
                                    // DI31 drives pair 30, read from position 1 of the first
                                    // string.
                                    if (DI17_32.Substring(15 - i, 1) == "1")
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

                        // The second result string is read from position 7 down. It needs at least
                        // eight characters, and its rightmost of those eight is DI33.
                        string DI33_40 = FunctionTimerUsed.QueryIOResult[1].ToString();
                        for (int i = 0; i < 8; i++)
                        {
                            switch (i)
                            {
                                //DI33                   
                                case 0:
                                    // DI33 to DI39 drive the Btn_DI1 to Btn_DI7 pairs (input n
                                    // uses pair n - 32). The character "1" shows Close and hides
                                    // Open, and any other character shows Open.
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI1Close.Visible = true;
                                        Btn_DI1Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI1Close.Visible = false;
                                        Btn_DI1Open.Visible = true;
                                    }
                                    break;
                                //DI34
                                case 1:
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI2Close.Visible = true;
                                        Btn_DI2Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI2Close.Visible = false;
                                        Btn_DI2Open.Visible = true;
                                    }
                                    break;
                                //DI35
                                case 2:
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI3Close.Visible = true;
                                        Btn_DI3Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI3Close.Visible = false;
                                        Btn_DI3Open.Visible = true;
                                    }
                                    break;
                                //DI36
                                case 3:
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI4Close.Visible = true;
                                        Btn_DI4Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI4Close.Visible = false;
                                        Btn_DI4Open.Visible = true;
                                    }
                                    break;
                                //DI37
                                case 4:
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI5Close.Visible = true;
                                        Btn_DI5Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI5Close.Visible = false;
                                        Btn_DI5Open.Visible = true;
                                    }
                                    break;
                                //DI38
                                case 5:
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI6Close.Visible = true;
                                        Btn_DI6Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI6Close.Visible = false;
                                        Btn_DI6Open.Visible = true;
                                    }
                                    break;
                                //DI39
                                case 6:
                                    if (DI33_40.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DI7Close.Visible = true;
                                        Btn_DI7Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DI7Close.Visible = false;
                                        Btn_DI7Open.Visible = true;
                                    }
                                    break;
                            }
                        }

                        // The third result string holds the outputs, also read from position 7
                        // down. DO1 is at position 7 and DO5 at position 3.
                        string DO1_8 = FunctionTimerUsed.QueryIOResult[2].ToString();
                        for (int i = 0; i < 6; i++)
                        {
                            switch (i)
                            {
                                //DO1                   
                                case 0:
                                    // DO1 to DO5 drive the Btn_DO1 to Btn_DO5 pairs. "1" shows
                                    // Close and hides Open. For example, a third string whose
                                    // eighth character is "1" shows Btn_DO1Close.
                                    if (DO1_8.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DO1Close.Visible = true;
                                        Btn_DO1Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DO1Close.Visible = false;
                                        Btn_DO1Open.Visible = true;
                                    }
                                    break;
                                //DO2
                                case 1:
                                    if (DO1_8.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DO2Close.Visible = true;
                                        Btn_DO2Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DO2Close.Visible = false;
                                        Btn_DO2Open.Visible = true;
                                    }
                                    break;
                                //DO3
                                case 2:
                                    if (DO1_8.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DO3Close.Visible = true;
                                        Btn_DO3Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DO3Close.Visible = false;
                                        Btn_DO3Open.Visible = true;
                                    }
                                    break;
                                //DO4
                                case 3:
                                    if (DO1_8.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DO4Close.Visible = true;
                                        Btn_DO4Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DO4Close.Visible = false;
                                        Btn_DO4Open.Visible = true;
                                    }
                                    break;
                                //DO5
                                case 4:
                                    if (DO1_8.Substring(7 - i, 1) == "1")
                                    {
                                        Btn_DO5Close.Visible = true;
                                        Btn_DO5Open.Visible = false;
                                    }
                                    else
                                    {
                                        Btn_DO5Close.Visible = false;
                                        Btn_DO5Open.Visible = true;
                                    }
                                    break;
                            }
                        }
                    }


                }
            }));
        }

    }
}
