/*
 * Runs the oscilloscope page against a simulated Drive that logs to a temp file. Channels chosen
 * in the combo boxes and check boxes are sampled into chart series, stopped, saved to a GraphData
 * file and loaded back. TimerJobTests.Log and Writes read the log to confirm the stream and
 * trigger frames the program sent. The chart's points and axis ranges, and a private list in
 * StaticPicture, are read directly. Each test waits with Ui.Until on visible state rather than
 * sleeping for a fixed time.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace BriteRa.Tests
{
    /// <summary>The oscilloscope page (issue 9): sampling to the chart, saving and loading a waveform, the trigger settings.</summary>
    public class SamplingTests
    {
        /// <summary>
        /// Takes the first value of each point in order, so a series compares as a plain array.
        /// </summary>
        static double[] Values(Series s) => Enumerable.Range(0, s.Points.Count).Select(i => s.Points[i].Values[0]).ToArray();

        [Fact]
        public void SamplingDrawsTheDrivesChannelsStopsAndTheWaveformSavesAndLoads()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".GraphData");
            using (Drive drive = new Drive("--log", log))
                Ui.Run(ui =>
                {
                    // 0140 is 320, 0004 is 4 and FFFD is -3 as a 16-bit two's complement. These
                    // are the constant values CH1 to CH3 must plot.
                    foreach (string line in new[] { "set 0B1A 0140", "set 0B15 0004", "set 0B16 FFFD" }) drive.Command(line);
                    ConnectTests.Connect(ui, drive);
                    ui.Click("Title_WaveMonitor");
                    // Channel list indexes: 27 bus voltage, 22 AI1, 23 AI2, 31 the item "54:随动偏差计数器L"; CH2 is ticked from the start.
                    int[] codes = { 27, 22, 23, 31 };
                    for (int i = 0; i < 4; i++) ui.Control<ComboBoxEdit>("comboBoxEdit_CH" + (i + 1)).SelectedIndex = codes[i];
                    ui.Click("checkEdit_CH1");
                    ui.Click("checkEdit_CH3");
                    ChartControl chart = ui.Control<ChartControl>("chartControl_graph");
                    // A channel ticked while its series is still empty is on the chart at once.
                    ui.Click("checkEdit_CH2");
                    // The two clicks untick CH2 and tick it again before any sample, so its empty
                    // series must already be back on the chart.
                    ui.Click("checkEdit_CH2");
                    Assert.NotNull(chart.Series["series2"]);
                    ui.Click("barButtonItem_StartSampling");
                    // Waits up to ten seconds until each ticked series has at least 16 points.
                    Ui.Until(() => new[] { "series1", "series2", "series3" }.All(n => chart.Series[n] != null && chart.Series[n].Points.Count >= 16), 10000, "the samples");
                    // Each channel goes as the number of its item, not its place in the list.
                    Assert.Contains("stream started: channels 27 22 23 54, mode 0, interval 2", TimerJobTests.Log(log));
                    // CH4 was never ticked, so no series4 is added.
                    Assert.Null(chart.Series["series4"]);

                    ui.Click("barButtonItem_StopSampling");
                    Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_StartSampling").Enabled, 5000, "the stop");
                    // The stop frame in the log shows the stop reached the drive.
                    Assert.Contains("<- AC3100000000", TimerJobTests.Log(log));
                    // Once sampling has stopped, saving and channel choice are enabled again.
                    Assert.True(ui.Control<BarButtonItem>("Btn_SavePicData").Enabled && ui.Control<CheckEdit>("checkEdit_CH1").Enabled);
                    // Each series ranges its own axis, 10 beyond its values.
                    foreach (var (series, axis, value) in new[] { ("series1", ((XYDiagram)chart.Diagram).AxisY, 320.0), ("series2", Ui.Get(ui.Window, "myAxisY2"), 4.0), ("series3", Ui.Get(ui.Window, "myAxisY3"), -3.0) })
                    {
                        Assert.Equal(new[] { value }, Values(chart.Series[series]).Distinct());
                        Range range = (Range)Ui.Get(axis, "WholeRange");
                        // The range is the value ± 10, so series1 at 320 spans 310 to 330.
                        Assert.Equal((value - 10, value + 10), ((double)range.MinValue, (double)range.MaxValue));
                    }

                    // count is kept so the load can be checked to restore every saved point.
                    int count = chart.Series["series1"].Points.Count;
                    ui.FileNames.Enqueue(file);
                    ui.Click("Btn_SavePicData");
                    // Row 7 of the file holds CH1's samples as comma-separated values.
                    Assert.StartsWith("320,320,", File.ReadAllLines(file)[7]);
                    ui.Click("checkEdit_CH1");
                    ui.Click("checkEdit_CH1");
                    // Unticking and ticking again empties series1, so its points after the load
                    // can only come from the file.
                    Assert.Equal(0, chart.Series["series1"].Points.Count);
                    ui.FileNames.Enqueue(file);
                    ui.Click("Btn_LoadPicData");
                    Assert.Equal(Enumerable.Repeat(320.0, count), Values(chart.Series["series1"]));
                    Assert.Empty(ui.Messages);
                });
            File.Delete(log);
            File.Delete(file);
        }

        [Fact]
        public void EachFrameIsTakenWholeAndAFullChartDropsItsOldestPoints()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".GraphData");
            using (Drive drive = new Drive("--log", log))
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    ui.Click("Title_WaveMonitor");
                    ChartControl chart = ui.Control<ChartControl>("chartControl_graph");
                    // A saved waveform with CH1 at 2990 points 0, 1, 2 ... and the interval 18 (a frame of eight samples each 144 ms).
                    ui.FileNames.Enqueue(file);
                    ui.Click("Btn_SavePicData");
                    string[] rows = File.ReadAllLines(file, Encoding.Default);
                    // Replaces only the first field of row 3 with 18 and keeps the rest of the
                    // row.
                    rows[3] = "18" + rows[3].Substring(rows[3].IndexOf(','));
                    // 2990 points leave room for one frame of eight (2998). The second frame
                    // passes 3000 and forces the first drop.
                    rows[7] = string.Concat(Enumerable.Range(0, 2990).Select(i => i + ","));
                    File.WriteAllLines(file, rows, Encoding.Default);
                    ui.FileNames.Enqueue(file);
                    ui.Click("Btn_LoadPicData");
                    ui.Click("checkEdit_CH1");
                    Series series1 = chart.Series["series1"];
                    Assert.Equal(2990, series1.Points.Count);

                    ui.Click("barButtonItem_StartSampling");
                    // Waits until samples have been added after the loaded ramp.
                    Ui.Until(() => series1.Points.Count > 2990, 15000, "the first samples");
                    ui.Click("barButtonItem_StopSampling");
                    Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_StartSampling").Enabled, 5000, "the stop");
                    // Past 3000 points the eight oldest go, from every series: the loaded ramp goes on unbroken.
                    double[] values = Values(series1);
                    // The ramp starts at 0, so dropping whole groups of eight leaves a first point
                    // that is a positive multiple of 8.
                    Assert.True(values[0] >= 8 && values[0] % 8 == 0, "first point " + values[0]);
                    // The next 16 points must still rise by one each, so no loaded point was lost
                    // between drops.
                    Assert.Equal(Enumerable.Range((int)values[0], 16).Select(i => (double)i), values.Take(16));
                    // Each frame is taken as soon as it is whole: at most the one arriving as the stop is sent is missed.
                    int sent = int.Parse(Regex.Match(TimerJobTests.Log(log), @"stream stopped after (\d+) frames").Groups[1].Value);
                    // Pumping for 200 ms lets any frame already received reach the window before
                    // the count.
                    Ui.Pump(200);
                    // frameCountList is read from the StaticPicture type itself. Its count may be
                    // at most one short of the frames the drive sent.
                    Assert.InRange(((List<int>)Ui.Get(typeof(MainWindow).Assembly.GetType("BriteRa.StaticPicture"), "frameCountList")).Count, sent - 1, sent);
                    Assert.Empty(ui.Messages);
                });
            File.Delete(log);
            File.Delete(file);
        }

        [Fact]
        public void TriggerSettingsReachTheDriveAndComeBackIntoTheBoxes()
        {
            string log = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".log");
            using (Drive drive = new Drive("--log", log))
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    ui.Click("Title_WaveMonitor");
                    ComboBoxEdit mode = ui.Control<ComboBoxEdit>("comboBoxEdit_triggerModeType"), channel = ui.Control<ComboBoxEdit>("comboBoxEdit_triggerChannel"),
                        type = ui.Control<ComboBoxEdit>("comboBoxEdit_triggerType");
                    SpinEdit level = ui.Control<SpinEdit>("spinEdit_triggerLevel"), time = ui.Control<SpinEdit>("spinEdit_triggerTime");
                    // Each box gets a value unlike the resets below, so matching values afterwards
                    // can only come from the read-back.
                    mode.SelectedIndex = 1; channel.SelectedIndex = 2; type.SelectedIndex = 3; level.Text = "1234"; time.Text = "50";
                    // The read-back is shown through Invoke, so it cannot land before the boxes are reset here without pumping.
                    Ui.Raise(ui.Control<Control>("Btn_triggerSet"), "OnClick", EventArgs.Empty);
                    mode.SelectedIndex = 0; channel.SelectedIndex = 0; type.SelectedIndex = 0; level.Text = "0"; time.Text = "0";
                    Ui.Until(() => mode.SelectedIndex == 1 && channel.SelectedIndex == 2 && type.SelectedIndex == 3 && level.Text == "1234" && time.Text == "50", 5000, "the read-back");
                    // Each register must be written exactly once: 0C2B with mode index 1 as 0001,
                    // 0C2D with the time 50 as 0032, and 0C2A and 0C2C with 0003.
                    Assert.Equal(new[] { "0001" }, TimerJobTests.Writes(log, "0C2B"));
                    Assert.Equal(new[] { "0003" }, TimerJobTests.Writes(log, "0C2A"));
                    Assert.Equal(new[] { "0003" }, TimerJobTests.Writes(log, "0C2C"));
                    Assert.Equal(new[] { "0032" }, TimerJobTests.Writes(log, "0C2D"));
                    // The level 1234 goes as 04D2 in the first of two registers from 0C2E, with
                    // 0000 in the second.
                    Assert.Contains("<- 01100C2E00020404D20000", TimerJobTests.Log(log));
                });
            File.Delete(log);
        }
    }
}
