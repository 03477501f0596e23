/*
 * Checks the program's timer-driven jobs against a Drive. Each test connects, changes the drive
 * through drive.Command, and waits up to 5000 ms with Ui.Until for the UI to follow. What the
 * program sent is read back from the drive's log file with Log and Writes. Two of the tests give
 * the drive a fresh GUID-named temp log and delete it once the drive is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace BriteRa.Tests
{
    /// <summary>The jobs of FunctionTimerUsed (issue 8): status polling, resets, JOG, monitoring and IO monitoring.</summary>
    public class TimerJobTests
    {
        /// <summary>Everything the drive stand-in logged to path (--log).</summary>
        public static string Log(string path)
        {
            // A missing log yields an empty string, so Writes then returns an empty list instead
            // of throwing.
            if (!File.Exists(path)) return "";
            // Sharing ReadWrite and Delete lets the log be read while another handle still has it
            // open for writing.
            using (StreamReader r = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                return r.ReadToEnd();
        }

        /// <summary>The values written to register reg (06 frames to station 1) in the order the stand-in got them.</summary>
        public static List<string> Writes(string path, string reg)
        {
            // For reg 0604 the head is "<- 01060604". The four characters after it are the written
            // value, so a logged "<- 01060604012C" yields "012C".
            string head = "<- 0106" + reg;
            return Log(path).Split('\n').Where(l => l.Contains(head)).Select(l => l.Substring(l.IndexOf(head) + head.Length, 4)).ToList();
        }

        static string Status(Ui ui) => ui.Control<Label>("label_ShowDriverStatus").Text;

        [Fact]
        public void StatusShowsOnlineAlarmsResetsAndLoss()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            using (Drive drive = new Drive("--log", log))
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    Ui.Until(() => Status(ui) == "在线", 5000, "online");
                    drive.Command("alarm 0110");
                    // The status label must show the alarm code given to drive.Command, "报警 0110"
                    // here, and turn red.
                    Ui.Until(() => Status(ui) == "报警 0110", 5000, "the alarm");
                    Assert.Equal(System.Drawing.Color.Red, ui.Control<Label>("label_ShowDriverStatus").ForeColor);
                    ui.Click("Title_AlarmReset");
                    Ui.Until(() => Status(ui) == "在线", 5000, "the alarm reset");
                    // The whole list must equal a single element, so the alarm reset must write
                    // 0001 to 0D01 exactly once.
                    Assert.Equal(new[] { "0001" }, Writes(log, "0D01"));

                    drive.Command("alarm 0220");
                    Ui.Until(() => Status(ui) == "报警 0220", 5000, "the second alarm");
                    ui.Click("Title_SoftReset");
                    Ui.Until(() => Status(ui) == "在线", 5000, "the soft reset");
                    Assert.Equal(new[] { "0001" }, Writes(log, "0D00"));

                    // Once the drive is on station 2, the status must fall to "离线". Moving it back
                    // must bring a status that begins with "在线 重连 ", and the text after that
                    // prefix is not checked.
                    drive.Command("station 2");
                    Ui.Until(() => Status(ui) == "离线", 5000, "the lost drive");
                    drive.Command("station 1");
                    Ui.Until(() => Status(ui).StartsWith("在线 重连 "), 5000, "the reconnection");
                });
            File.Delete(log);
        }

        [Fact]
        public void JogRunsWhileHeldStopsAndSetsAndReadsItsSpeed()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            using (Drive drive = new Drive("--log", log))
                Ui.Run(ui =>
                {
                    // This is set before connecting so that the first read of P06-04 finds 0x00C8,
                    // which is 200 in the speed box.
                    drive.Command("set 0604 00C8");
                    ConnectTests.Connect(ui, drive);
                    ui.Click("Title_JOG");
                    SpinEdit speed = ui.Control<SpinEdit>("spinEdit_JOGSpeed");
                    Ui.Until(() => speed.Text == "200", 5000, "the JOG speed read");
                    Assert.Equal(200, speed.Value);

                    // Typed into the focused box, then the button takes the focus and is clicked, as a user does.
                    Action<string> typeAndSet = text =>
                    {
                        speed.Focus();
                        ((Control)Ui.Get(speed, "txtView")).Text = text;
                        ui.Control<Control>("Btn_SetJOGSpeed").Focus();
                        ui.Click("Btn_SetJOGSpeed");
                    };
                    typeAndSet("300");
                    // 300 is 0x012C, so the last write to 0604 must read "012C".
                    Ui.Until(() => Writes(log, "0604").LastOrDefault() == "012C", 5000, "the JOG speed write");
                    // Emptied and left, the box shows its speed again, and that speed is sent.
                    typeAndSet("");
                    // An emptied box must not send zero: a second write appears, and both that
                    // write and the box carry 300 again.
                    Ui.Until(() => Writes(log, "0604").Count == 2, 5000, "the shown speed's write");
                    Assert.Equal("300", speed.Text);
                    Assert.Equal("012C", Writes(log, "0604").Last());
                    // The servo switch toggles: this click must write 0001 to 0D02, and the second
                    // click further down writes 0000.
                    ui.Click("toggleSwitch_JOGServo");
                    Ui.Until(() => Writes(log, "0D02").LastOrDefault() == "0001", 5000, "servo on");

                    MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                    Func<string> jog = () => string.Join(",", Writes(log, "0D03"));
                    // Jog commands go to 0D03. Pressing forward writes 0001, pressing reverse
                    // writes 0002, and releasing or stopping writes 0000, so the joined list grows
                    // by one value per step.
                    Ui.Raise(ui.Control<Control>("Btn_JOGForward"), "OnMouseDown", mouse);
                    Ui.Until(() => jog() == "0001", 5000, "forward");
                    Ui.Raise(ui.Control<Control>("Btn_JOGForward"), "OnMouseUp", mouse);
                    Ui.Until(() => jog() == "0001,0000", 5000, "forward released");
                    Ui.Raise(ui.Control<Control>("Btn_JOGReversal"), "OnMouseDown", mouse);
                    Ui.Until(() => jog() == "0001,0000,0002", 5000, "reverse");
                    ui.Click("Btn_JOGStop");
                    Ui.Until(() => jog() == "0001,0000,0002,0000", 5000, "stop");
                    // Releasing reverse after Btn_JOGStop still writes a further 0000, giving five
                    // writes in all.
                    Ui.Raise(ui.Control<Control>("Btn_JOGReversal"), "OnMouseUp", mouse);
                    Ui.Until(() => jog() == "0001,0000,0002,0000,0000", 5000, "reverse released");

                    ui.Click("toggleSwitch_JOGServo");
                    Ui.Until(() => Writes(log, "0D02").LastOrDefault() == "0000", 5000, "servo off");
                });
            File.Delete(log);
        }

        [Fact]
        public void MonitoringShowsTheDrivesValuesAndFollowsAChange()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    // 0x0140 is 320, so P0B-26 must show "320" once the monitor page reads it.
                    drive.Command("set 0B1A 0140");
                    ConnectTests.Connect(ui, drive);
                    ui.Click("Title_StatusMonitor");
                    // Entry i of the monitor list is grid i / 19, row i % 19: P0B-26 bus voltage, P0B-34 control mode (P00-00), P0B-55 station.
                    Func<string, int, string> value = (grid, row) => ((DataTable)ui.Control<DataGridView>(grid).DataSource).Rows[row]["Value"].ToString();
                    // P0B-26 is entry 26 = 19 + 7, which is row 7 of dataGridView_monitor2. P0B-34
                    // gives monitor2 row 15, and P0B-55 (55 = 2 × 19 + 17) gives monitor3 row 17,
                    // so the grid number is i / 19 + 1.
                    Ui.Until(() => value("dataGridView_monitor2", 7) == "320", 5000, "the monitor values");
                    Assert.Equal("0", value("dataGridView_monitor2", 15));
                    Assert.Equal("1", value("dataGridView_monitor3", 17));
                    // Writing 2 to register 0000 changes P00-00, and the control-mode row must
                    // follow it while the page stays open.
                    drive.Command("set 0000 0002");
                    Ui.Until(() => value("dataGridView_monitor2", 15) == "2", 5000, "the changed value");
                    // Leaving the page stops the monitoring timer, which would go on in the next window.
                    ui.Click("Title_WaveMonitor");
                });
        }

        [Fact]
        public void IOMonitoringFollowsTheDrivesInputs()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    ui.Click("Title_IOMonitor");
                    ui.Click("simpleButton_IOStartMonitoring");
                    // DI2 (terminal 2, active high) carries DI function 2: the terminal pair and the function pair follow it.
                    Func<bool> on = () => ui.Control<Control>("Btn_DI2Close").Visible && !ui.Control<Control>("Btn_DI2Open").Visible
                        && !ui.Control<Control>("Btn_OFFMonitor1").Visible && ui.Control<Control>("Btn_ONMonitor1").Visible;
                    // Each predicate checks all four buttons, so a display in which only one pair
                    // has changed satisfies neither.
                    Func<bool> off = () => !ui.Control<Control>("Btn_DI2Close").Visible && ui.Control<Control>("Btn_DI2Open").Visible
                        && ui.Control<Control>("Btn_OFFMonitor1").Visible && !ui.Control<Control>("Btn_ONMonitor1").Visible;
                    // "di 2 1" sets input 2 and "di 2 0" clears it, and the buttons must show each
                    // state within 5000 ms.
                    drive.Command("di 2 1");
                    Ui.Until(on, 5000, "DI2 on");
                    drive.Command("di 2 0");
                    Ui.Until(off, 5000, "DI2 off");
                    ui.Click("simpleButton_IOStopMonitoring");
                });
        }
    }
}
