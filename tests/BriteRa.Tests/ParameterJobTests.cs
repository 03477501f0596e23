/*
 * Drives the main window's parameter tree, ribbon items and dialogs as a user would, against a
 * simulated Drive, and checks the tree, the messages and the frames the drive logs. Press calls
 * private TreeList members by reflection to scroll a row to the top and send a mouse-down into it.
 * Edit and Tick build on Press to open a cell editor or hit a check box. Transfer and DriveLog
 * wait for the worker threads: Transfer until the menus come back, DriveLog until the closing
 * write shows in the log file. DriveLog reads the log from a character offset taken before the
 * transfer, so only that transfer's frames are checked. KeepInRom queues its answer to the
 * configuration dialog before the click that opens it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace BriteRa.Tests
{
    /// <summary>Issue 12 jobs 1-8 (ports, disconnect, parameter transfers, tree edits, CSV files, filters) and issue 11 item 6.</summary>
    public class ParameterJobTests
    {
        static TreeListNode Node(TreeList tree, string number)
        {
            // Searches only tree.Nodes. First throws InvalidOperationException when no row has
            // that PaNumber, so a wrong number fails the test at once.
            return tree.Nodes.First(n => n.GetValue("PaNumber").ToString() == number);
        }

        /// <summary>Scrolls the row to the top and presses the mouse x pixels into its cell of column (null: the first).</summary>
        static void Press(TreeList tree, TreeListNode node, string column, int x)
        {
            // Invokes a non-public instance method of TreeList by name. GetMethod returns null for
            // an unknown name, which surfaces here as a NullReferenceException.
            Func<string, object[], object> call = (name, args) => typeof(TreeList).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tree, args);
            ((ScrollBar)Ui.Get(tree, "vScroll")).Value = ((System.Collections.IList)call("ShownRows", null)).IndexOf(node);
            var columns = (List<TreeListColumn>)call("ShownColumns", null);
            // Takes the left edge of the column's bounds. A null column picks the first shown
            // column, where Tick's check box lies 21 pixels in.
            int left = ((List<Rectangle>)call("ColumnBounds", new object[] { columns }))[column == null ? 0 : columns.IndexOf(tree.Columns[column])].X;
            // RowsTop + 2 lands two pixels inside the top row, which the scroll above made the
            // target node.
            Ui.Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, left + x, (int)Ui.Get(tree, "RowsTop") + 2, 0));
        }

        /// <summary>Clicks the cell, lets type change its editor and presses Enter, as a user does.</summary>
        static void Edit(TreeList tree, TreeListNode node, string column, Action<Control> type)
        {
            // Five pixels into the cell hits the cell itself, which opens its editor.
            Press(tree, node, column, 5);
            // The open editor is read from a private field so that type can set its text or
            // selection before Enter commits it.
            Control editor = (Control)Ui.Get(tree, "editor");
            type(editor);
            Ui.Raise(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            // Pumping lets the tree handle the commit and what follows from it before the caller
            // asserts.
            Ui.Pump(50);
        }

        /// <summary>Ticks a (top-level) row with a click on its check box, as a user does.</summary>
        internal static void Tick(TreeList tree, TreeListNode node) => Press(tree, node, null, 21);

        /// <summary>Clicks a transfer item and waits until the menus are back and its worker thread has ended.</summary>
        static void Transfer(Ui ui, string item)
        {
            ui.Click(item);
            // UploadAll being enabled again shows the menus are back. Both transfer threads must
            // also have ended, whichever item started the transfer, within 30 seconds.
            Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_UploadAll").Enabled && !ui.Running("threadUpLoadParameter") && !ui.Running("threadDownLoadParameter"), 30000, item);
        }

        /// <summary>Answers the ParameterConfig dialog, whose box shows the choice in force, with "keep changes in ROM" set as given.</summary>
        static void KeepInRom(Ui ui, bool on)
        {
            // shown starts as the opposite of the setting, so the first assertion below fails if
            // the dialog action never ran.
            bool before = ParameterConfig.WriteRom, shown = !before;
            // The action is queued before the click that opens the dialog. It records the box's
            // state, sets the box and presses Apply.
            ui.DialogActions.Enqueue(form =>
            {
                CheckEdit box = (CheckEdit)Ui.Get(form, "checkEdit_IsWriteRom");
                shown = box.Checked;
                box.Checked = on;
                Ui.Raise((Control)Ui.Get(form, "simpleButton_PaConfigApply"), "OnClick", EventArgs.Empty);
            });
            ui.Click("barButtonItem_parameterConfig");
            // The box must open on the setting in force, and Apply must store the new one in
            // ParameterConfig.WriteRom.
            Assert.Equal(before, shown);
            Assert.Equal(on, ParameterConfig.WriteRom);
        }

        /// <summary>The frames the drive logged after from characters, once the transfer's closing 0229 write is in.</summary>
        static string DriveLog(string file, int from)
        {
            string text = "";
            // Rereads the whole file on each poll, for up to ten seconds, and keeps only what
            // follows from.
            Ui.Until(() => (text = File.ReadAllText(file).Substring(from)).Contains("<- 01060229089B"), 10000, "the closing write in the drive log");
            return text;
        }

        [Fact]
        public void SearchListsThePortsOfThePc()
        {
            Ui.Run(ui =>
            {
                ComboBoxEdit port = ui.Control<ComboBoxEdit>("comboBoxEdit_COMNumber");
                // The expected list follows SerialPort.GetPortNames on the machine running the
                // test, so the test holds with or without serial ports.
                ui.Click("Btn_connectSearch");
                // With ports found (under Mono, /dev/ttyS*) they are listed and the first chosen; with none, COM1-COM20 and a message.
                string[] found = SerialPort.GetPortNames();
                string[] expected = found.Length > 0 ? found : Enumerable.Range(1, 20).Select(i => "COM" + i).ToArray();
                Assert.Equal(expected, port.Properties.Items.Cast<object>().Select(o => o.ToString()).ToArray());
                if (found.Length > 0)
                {
                    Assert.Equal(found[0], port.Text);
                    Assert.Empty(ui.Messages);
                }
                else Assert.Equal(new[] { "未找到端口" }, ui.Messages);
            }, "0");
        }

        [Fact]
        public void DisconnectClosesThePortAndShowsOfflineThenConnectsAgain()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    GridView grid = ui.Control<GridView>("gridView_Driver");
                    // After the disconnect, the test checks the static port state, the emptied
                    // driver grid and the offline panels before connecting again.
                    ui.Click("Btn_SerialDisconnect");
                    Assert.False(MainWindow.isOpen);
                    Assert.False(MainWindow.sp.IsOpen);
                    Assert.Equal(0, grid.RowCount);
                    Assert.True(ui.Control<Control>("stackPanel_Offline").Visible);
                    Assert.False(ui.Control<Control>("stackPanel_Online").Visible);
                    Assert.Equal("离线", ui.Control<Control>("label_ShowDriverStatus").Text);
                    Assert.True(ui.Control<Control>("Btn_StartConnect").Visible);

                    // Connecting again to the same drive shows the closed port can be reopened.
                    ConnectTests.Connect(ui, drive);
                    Assert.True(MainWindow.sp.IsOpen);
                    Assert.True(ui.Control<Control>("stackPanel_Online").Visible);
                }, "0");
        }

        [Fact]
        public void UploadTickedReadsOnlyTheTickedRowsAndSaysWhenNoneIs()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    TreeList tree = ui.Control<TreeList>("treeList1");
                    ConnectTests.Connect(ui, drive);
                    // 01F4 is 500 and 0FA0 is 4000. P00-01's 0021 is shown as the same hex digits.
                    drive.Command("set 0604 01F4");
                    drive.Command("set 0001 0021");
                    drive.Command("set 0600 0FA0");
                    Tick(tree, Node(tree, "P06-04"));
                    Tick(tree, Node(tree, "P00-01"));
                    Transfer(ui, "barButtonItem_UploadChecked");
                    Assert.Equal("500", ConnectTests.Value(tree, "P06-04"));
                    Assert.Equal("0021", ConnectTests.Value(tree, "P00-01"));
                    // P06-00 keeps the tree's 5000 rather than the drive's 4000 because it was not
                    // ticked.
                    Assert.Equal("5000", ConnectTests.Value(tree, "P06-00"));
                    // A finished upload clears every tick.
                    Assert.DoesNotContain(tree.Nodes, n => n.Checked);

                    // With nothing ticked the click only shows the message. The ribbon and the
                    // item must stay enabled, since no transfer starts to give them back.
                    ui.Click("barButtonItem_UploadChecked");
                    Assert.Equal("未选择参数", ui.Messages.Last());
                    Assert.True(ui.Control<Control>("ribbonControl_MainMenu").Enabled);
                    Assert.True(ui.Control<BarButtonItem>("barButtonItem_UploadChecked").Enabled);
                }, "0");
        }

        [Fact]
        public void TreeEditsAreKeptWithinTheLimitsAndRevertedOutside()
        {
            Ui.Run(ui =>
            {
                TreeList tree = ui.Control<TreeList>("treeList1");
                TreeListNode speed = Node(tree, "P06-04");
                // A value within limits is stored and ticks the row for download. 7000 is over the
                // limit, so the value stays 300 and the tick is removed.
                Edit(tree, speed, "PaValue", c => c.Text = "300");
                Assert.Equal("300", speed.GetValue("PaValue"));
                Assert.True(speed.Checked);
                Edit(tree, speed, "PaValue", c => c.Text = "7000");
                Assert.Equal("300", speed.GetValue("PaValue"));
                Assert.False(speed.Checked);

                // P00-01 limits 0000-0121: its bit1 may be 0-2.
                TreeListNode switches = Node(tree, "P00-01");
                switches.Expanded = true;
                TreeListNode bit1 = switches.Nodes.First(n => n.GetValue("PaNumber").ToString() == "bit1");
                // Setting bit1 to 1 sets the second hex digit from the right of the parent, giving
                // 0010, and ticks the parent row.
                Edit(tree, bit1, "PaValue", c => c.Text = "1");
                Assert.Equal("0010", switches.GetValue("PaValue"));
                Assert.True(switches.Checked);
                Assert.Equal("1:零速停机", bit1.GetValue("Explains"));
                // 3 is above bit1's limit digit of 2, so both the bit and the parent keep their
                // values.
                Edit(tree, bit1, "PaValue", c => c.Text = "3");
                Assert.Equal("1", bit1.GetValue("PaValue"));
                Assert.Equal("0010", switches.GetValue("PaValue"));
                // A whole value refused for one digit (bit2 at 2) leaves the bits' descriptions with the value kept.
                Edit(tree, switches, "PaValue", c => c.Text = "0220");
                Assert.Equal("0010", switches.GetValue("PaValue"));
                Assert.Equal("1:零速停机", bit1.GetValue("Explains"));

                TreeListNode mode = Node(tree, "P00-00");
                // Choosing an item in the Explains combo sets the value to the item's leading
                // number, 2, and ticks the row. None of the edits in this test may raise a
                // message.
                Edit(tree, mode, "Explains", c => ((ComboBox)c).SelectedItem = "2:转矩模式");
                Assert.Equal("2", mode.GetValue("PaValue"));
                Assert.True(mode.Checked);
                Assert.Empty(ui.Messages);
            }, "0");
        }

        [Fact]
        public void DownloadTickedWritesReadsBackAndKeepsInRomOnlyWhenSet()
        {
            // The drive writes every frame it sees to this file. finally deletes the file even
            // when an assertion fails.
            string log = Path.GetTempFileName();
            try
            {
                using (Drive drive = new Drive("--log", log))
                    Ui.Run(ui =>
                    {
                        TreeList tree = ui.Control<TreeList>("treeList1");
                        ConnectTests.Connect(ui, drive);

                        // Keep in ROM is switched off first, so this download must send no 0C0D
                        // frame at all.
                        KeepInRom(ui, false);
                        Edit(tree, Node(tree, "P06-04"), "PaValue", c => c.Text = "300");
                        Edit(tree, Node(tree, "P07-01"), "PaValue", c => c.Text = "-1000");
                        // The log's length before the transfer is the offset DriveLog reads from.
                        int from = File.ReadAllText(log).Length;
                        Transfer(ui, "barButtonItem_DownloadChecked");
                        string frames = DriveLog(log, from);
                        // 012C is 300 and FC18 is -1000 as a 16-bit two's complement. The 0103
                        // frame is the read of P06-04 that follows the writes.
                        Assert.Contains("<- 01060604012C", frames);
                        Assert.Contains("<- 01060701FC18", frames);
                        Assert.Contains("<- 010306040001", frames);
                        Assert.DoesNotContain("0C0D", frames);
                        Assert.Equal("300", ConnectTests.Value(tree, "P06-04"));
                        // A row that was written and read back loses its tick.
                        Assert.False(Node(tree, "P06-04").Checked);

                        KeepInRom(ui, true);
                        Edit(tree, Node(tree, "P06-04"), "PaValue", c => c.Text = "400");
                        from = File.ReadAllText(log).Length;
                        Transfer(ui, "barButtonItem_DownloadChecked");
                        frames = DriveLog(log, from);
                        // 0190 is 400. 0C0D must be set to 0001 before this write and back to 0000
                        // after it, which the next assertion checks in order, printing the frames
                        // on failure.
                        int romOn = frames.IndexOf("<- 01060C0D0001"), write = frames.IndexOf("<- 010606040190"), romOff = frames.IndexOf("<- 01060C0D0000");
                        Assert.True(romOn >= 0 && write > romOn && romOff > write, frames);
                        Assert.Equal("400", ConnectTests.Value(tree, "P06-04"));
                        Assert.Empty(ui.Messages);
                    }, "0");
            }
            finally { File.Delete(log); }
        }

        [Fact]
        public void DownloadAllLeavesTheTreesValuesInTheDrive()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    TreeList tree = ui.Control<TreeList>("treeList1");
                    ConnectTests.Connect(ui, drive);
                    // One row of each kind the download encodes: 16-bit unsigned, 16-bit signed, 32-bit, hex digits.
                    Edit(tree, Node(tree, "P06-04"), "PaValue", c => c.Text = "1234");
                    Edit(tree, Node(tree, "P07-01"), "PaValue", c => c.Text = "-1000");
                    Edit(tree, Node(tree, "P0F-00"), "PaValue", c => c.Text = "70000");
                    Edit(tree, Node(tree, "P00-01"), "PaValue", c => c.Text = "0101");
                    // The rows download-all writes (DisposeFlag 1-5); P0D-08 is the save-to-ROM command it sends last when keep in ROM is on.
                    Func<Dictionary<string, string>> written = () => tree.Nodes.Where(n => int.Parse(n.GetValue("DisposeFlag").ToString()) <= 5 && n.GetValue("PaNumber").ToString() != "P0D-08")
                        .ToDictionary(n => n.GetValue("PaNumber").ToString(), n => n.GetValue("PaValue").ToString());
                    // sent holds the values as downloaded, taken before the later edit.
                    Dictionary<string, string> sent = written();
                    // The first two-word write of P0F-00 is lost on the line; its resend must be the same write.
                    drive.Command("drop 0F00");
                    Transfer(ui, "barButtonItem_DownloadAll");
                    // Changing P06-04 after the download means the upload must replace 999 with
                    // the drive's 1234 for the comparison to pass.
                    Edit(tree, Node(tree, "P06-04"), "PaValue", c => c.Text = "999");

                    // Reading every register back through the program gives the values sent.
                    Transfer(ui, "barButtonItem_UploadAll");
                    Assert.Equal(sent, written());
                }, "0");
        }

        [Fact]
        public void DownloadAllOnAnEmptyTreeGivesTheMenusBack()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    // An empty list as the data source leaves download-all no rows to send.
                    ui.Control<TreeList>("treeList1").DataSource = new List<TreeModelList>();
                    ui.Click("barButtonItem_DownloadAll");
                    Assert.Equal("未选择参数", ui.Messages.Last());
                    Assert.True(ui.Control<Control>("ribbonControl_MainMenu").Enabled);
                    // All four transfer items must be enabled again even though no transfer ran.
                    foreach (string item in new[] { "barButtonItem_UploadAll", "barButtonItem_UploadChecked", "barButtonItem_DownloadAll", "barButtonItem_DownloadChecked" })
                        Assert.True(ui.Control<BarButtonItem>(item).Enabled, item);
                }, "0");
        }

        [Fact]
        public void ParametersSavedToCsvLoadBackAndAShortLineStopsTheLoad()
        {
            // A unique name in the temp folder, deleted in finally.
            string csv = Path.Combine(Path.GetTempPath(), "briteRa-" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                Ui.Run(ui =>
                {
                    TreeList tree = ui.Control<TreeList>("treeList1");
                    // FileNames queues the path the save dialog returns.
                    ui.FileNames.Enqueue(csv);
                    ui.Click("barButtonItem_SaveParameter");
                    // The header sits at index 2, after two leading lines. Then comes one line per
                    // top-level row in tree order, read with the same default encoding used to
                    // write.
                    string[] lines = File.ReadAllLines(csv, Encoding.Default);
                    Assert.Equal("参数号,参数值", lines[2]);
                    Assert.Equal(tree.Nodes.Select(n => n.GetValue("PaNumber") + "," + n.GetValue("PaValue")), lines.Skip(3));

                    // P06-04 is edited away from the saved 100 so the load has something to
                    // restore.
                    Edit(tree, Node(tree, "P06-04"), "PaValue", c => c.Text = "300");
                    // P03-00 past its limit of 20000 is refused and keeps its own value, not P06-04's before the edit.
                    File.WriteAllLines(csv, lines.Select(l => l.StartsWith("P03-00,") ? "P03-00,30000" : l), Encoding.Default);
                    ui.FileNames.Enqueue(csv);
                    ui.Click("barButtonItem_OpenParameter");
                    Assert.Equal("100", ConnectTests.Value(tree, "P06-04"));
                    Assert.Equal("250", ConnectTests.Value(tree, "P03-00"));

                    // The last data line has no value field. The load stops with a single message,
                    // yet P00-00 on the line before it is already applied.
                    File.WriteAllLines(csv, new[] { "BriteRa_V1.00,0", "", "参数号,参数值", "P00-00,1", "P00-01" }, Encoding.Default);
                    ui.FileNames.Enqueue(csv);
                    ui.Click("barButtonItem_OpenParameter");
                    Assert.Equal(new[] { "文件出错" }, ui.Messages);
                    Assert.Equal("1", ConnectTests.Value(tree, "P00-00"));
                }, "0");
            }
            finally { File.Delete(csv); }
        }

        [Fact]
        public void GroupFiltersFindPanelExpandAllAndTickAll()
        {
            Ui.Run(ui =>
            {
                TreeList tree = ui.Control<TreeList>("treeList1");
                // Substring(1, 2) takes the group from a number such as P06-04, giving 06. Only
                // visible rows count.
                Func<string> groups = () => string.Join(",", tree.Nodes.Where(n => n.Visible).Select(n => n.GetValue("PaNumber").ToString().Substring(1, 2)).Distinct());
                string all = groups();
                ui.Click("barCheckItem_selectP00");
                Assert.Equal("00", groups());
                // The group's check item does not stay ticked after its filter is applied.
                Assert.False(ui.Control<BarCheckItem>("barCheckItem_selectP00").Checked);
                // The same kind of filter is also reached from a bar button and from a navigation
                // bar item.
                ui.Click("barButtonItem_selectP12");
                Assert.Equal("12", groups());
                ui.Click("navBarItem_selectP0C");
                Assert.Equal("0C", groups());
                ui.Click("barCheckItem_ShowALL");
                Assert.Equal(all, groups());

                // Expand all touches only the rows the filter shows.
                ui.Click("barCheckItem_selectP30");
                ui.Click("barCheckItem_ParaExpandAll");
                Assert.DoesNotContain(tree.Nodes, n => n.HasChildren && n.Expanded);
                ui.Click("navBarItem_selectAll");
                // Two more clicks return the item to the state of the click above, now with every
                // group shown, so every parent row ends expanded.
                ui.Click("barCheckItem_ParaExpandAll");
                ui.Click("barCheckItem_ParaExpandAll");
                Assert.True(tree.Nodes.Where(n => n.HasChildren).All(n => n.Expanded));

                // Both clicks act on every row: the first ticks all rows, the second clears them.
                ui.Click("barCheckItem_SelectAllParameter");
                Assert.True(tree.Nodes.All(n => n.Checked));
                ui.Click("barCheckItem_SelectAllParameter");
                Assert.DoesNotContain(tree.Nodes, n => n.Checked);

                // The search item toggles the find panel's AlwaysVisible each time it is clicked.
                ui.Click("barCheckItem_ShowSearchParameter");
                Assert.True(tree.OptionsFind.AlwaysVisible);
                ui.Click("barCheckItem_ShowSearchParameter");
                Assert.False(tree.OptionsFind.AlwaysVisible);
            });
        }
    }
}
