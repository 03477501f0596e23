/*
 * Drives the main window end to end through the Ui helper: custom parameter groups, dock panels,
 * message language, the about box, password levels, IO assignment, alarm records, parameter
 * compare and stations above nine. Tests that need a drive create a Drive, connect with
 * ConnectTests.Connect, then click ribbon items and wait with Ui.Until for the worker threads.
 * Answers for dialogs and file pickers are queued before the click that opens them. Shown messages
 * pile up in ui.Messages for the assertions. Static MainWindow state and MyConfig.INI are left in
 * their default form so later tests start alike.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Xunit;

namespace BriteRa.Tests
{
    /// <summary>Jobs 9-16 of issue 12 and the connect, IO and compare slips of issue 11.</summary>
    public class FunctionJobTests
    {
        /// <summary>
        /// Returns the PaNumber of each visible top-level node in tree order, which is how a
        /// selected group filters the tree.
        /// </summary>
        static string[] Shown(TreeList tree) =>
            tree.Nodes.Where(n => n.Visible).Select(n => n.GetValue("PaNumber").ToString()).ToArray();

        [Fact]
        public void TickedRowsBecomeANamedCustomGroup()
        {
            try
            {
                Ui.Run(ui =>
                {
                    // With no row ticked, the custom button only shows its message, so no dialog
                    // action is queued yet.
                    ui.Click("barButtonItem_Custom");
                    Assert.Equal(new[] { "未勾选自定义参数" }, ui.Messages);

                    TreeList tree = ui.Control<TreeList>("treeList1");
                    ParameterJobTests.Tick(tree, tree.Nodes[0]);
                    ParameterJobTests.Tick(tree, tree.Nodes[2]);
                    string[] ticked = { tree.Nodes[0].GetValue("PaNumber").ToString(), tree.Nodes[2].GetValue("PaNumber").ToString() };
                    // The queued action runs on the dialog that the next click opens: it types the
                    // group name and presses apply.
                    ui.DialogActions.Enqueue(form =>
                    {
                        ((TextEdit)Ui.Get(form, "textEditCustom")).Text = "常用";
                        Ui.Raise((Control)Ui.Get(form, "simpleButton_PaConfigApply"), "OnClick", EventArgs.Empty);
                    });
                    ui.Click("barButtonItem_Custom");
                    Assert.Equal("常用", ui.Control<NavBarItem>("navBarItem_CustomPaGroup1").Caption);
                    // Choosing the new nav item must leave visible exactly the two ticked rows,
                    // nodes 0 and 2, in their order.
                    ui.Click("navBarItem_CustomPaGroup1");
                    Assert.Equal(ticked, Shown(tree));
                });
            }
            finally
            {
                // The name is static: new group files of later windows in this process would take it.
                MainWindow.CustomName = "未定义组";
                MainWindow.CustomNameNum = -1;
            }
        }

        [Fact]
        public void ProjectWindowAndSamplingPanelFollowTheRibbonAndTheirCloseButtons()
        {
            Ui.Run(ui =>
            {
                // The sampling panel sits on the graph page, which Title_WaveMonitor opens (and ticks the panel's item).
                foreach (var (name, check, page) in new[] { ("ProjectWindow", "barCheckItem_ShowProjectWindow", "Title_ParameterSetting"), ("dockPanel_sampling", "barCheckItem_ShowSampling", "Title_WaveMonitor") })
                {
                    // Each tuple gives a dock panel, its ribbon check item and the ribbon page
                    // whose opening shows the panel.
                    DockPanel panel = ui.Control<DockPanel>(name);
                    BarCheckItem item = ui.Control<BarCheckItem>(check);
                    ui.Click(page);
                    Assert.True(item.Checked && panel.Visible, name + " shown");
                    ui.Click(check);
                    Assert.False(panel.Visible, name + " hidden by the ribbon");
                    ui.Click(check);
                    Assert.True(panel.Visible, name + " shown again");
                    // The close button is the only Button inside the panel's child Panels; Single
                    // fails if there is none or more than one.
                    Button close = panel.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single();
                    Ui.Raise(close, "OnClick", EventArgs.Empty);
                    // The pump lets the close reach the check item before its Checked state is
                    // asserted.
                    Ui.Pump(50);
                    Assert.False(panel.Visible, name + " closed");
                    Assert.False(item.Checked, check + " follows the close");
                }
            });
        }

        [Fact]
        public void MessagesFollowTheLanguageSetting()
        {
            // Chinese last, so that later tests find MyConfig.INI as the program writes it by default.
            foreach (var (language, fileMode, noFileOne) in new[] { ("1", "File comparison", "File source one not loaded"), ("0", "文件比较", "文件一未导入") })
                Ui.Run(ui =>
                {
                    // The language code goes to Ui.Run as its second argument: "1" expects the
                    // English texts and "0" the Chinese ones. With index 0 selected and no file
                    // loaded, compare shows only the missing-file-one message.
                    ComboBoxEdit mode = ui.Control<ComboBoxEdit>("comboBoxEdit_compare");
                    mode.SelectedIndex = 0;
                    Assert.Equal(fileMode, mode.Text);
                    ui.Click("simpleButton_compare");
                    Assert.Equal(new[] { noFileOne }, ui.Messages);
                }, language);
        }

        [Fact]
        public void AboutOnDoubleClickAndTheCustomParameterDialog()
        {
            Ui.Run(ui =>
            {
                RibbonControl ribbon = ui.Control<RibbonControl>("ribbonControl_MainMenu");
                // Selecting the page and pumping lays out the page's buttons before the control
                // tree is searched.
                ribbon.SelectedPage = ui.Control<RibbonPage>("ribbonPage6");
                Ui.Pump(100);
                // all is declared before it is assigned so the lambda can call itself; it yields
                // every descendant control, depth first.
                Func<Control, System.Collections.Generic.IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                // The about button is the one whose text equals the caption of Title_VersionInfo;
                // Single demands exactly one.
                Button about = all(ribbon).OfType<Button>().Single(b => b.Text == ui.Control<BarButtonItem>("Title_VersionInfo").Caption);
                Ui.Raise(about, "OnClick", EventArgs.Empty);
                Ui.Pump(50);
                Assert.Empty(ui.Messages);
                // One click shows nothing; only the second click counts as the double-click that
                // opens the about box, awaited for up to 5 s.
                Ui.Raise(about, "OnClick", EventArgs.Empty);
                Ui.Until(() => ui.Messages.Count > 0, 5000, "the about box");
                Assert.Equal(new[] { "BriteRa V1.00" }, ui.Messages);

                // The dialog is built and shown directly, outside the main window. Its read and
                // write type lists must both hold the same four entries in this order.
                using (CustomParameter dialog = new CustomParameter())
                {
                    dialog.Show();
                    Ui.Pump(100);
                    string[] types = { "short", "ushort", "int", "16进制" };
                    foreach (string name in new[] { "comboBoxEdit_CustomReadDataType", "comboBoxEdit_CustomWriteDataType" })
                        Assert.Equal(types, ((ComboBoxEdit)Ui.Get(dialog, name)).Items.Cast<object>().Select(o => o.ToString()).ToArray());
                    Assert.True(dialog.Visible);
                }
            });
        }

        [Fact]
        public void PasswordChecksAndSwitchesToTheAdvancedTable()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    TreeList tree = ui.Control<TreeList>("treeList1");
                    // The row count before login is kept so the switch to the larger table can be
                    // seen.
                    int rows = tree.Nodes.Count;
                    ui.Click("Title_UserLogin");
                    TextEdit password = ui.Control<TextEdit>("textEdit_passWord");
                    // A wrong code gives only the error message; Until below needs the count to
                    // reach exactly 2.
                    password.Text = "1234";
                    ui.Click("Btn_PasswordInputOK");
                    Assert.Equal(new[] { "密码/用户错误" }, ui.Messages);
                    password.Text = "2202";
                    ui.Click("Btn_PasswordInputOK");
                    // The right advanced code leads to the upload offer as the second message. The
                    // window then switches to the parameter page with more tree rows.
                    Ui.Until(() => ui.Messages.Count == 2, 10000, "the upload offer");
                    Assert.Equal("密码/高级用户正确，上传全部参数？", ui.Messages[1]);
                    Assert.Same(ui.Control<XtraTabPage>("ParameterPage"), ui.Control<XtraTabControl>("xtraTabControl_ALL").SelectedTabPage);
                    Assert.True(tree.Nodes.Count > rows, "the advanced table has more rows");
                    // The upload button is disabled while the upload runs, so its return to
                    // enabled marks the end of the upload.
                    Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_UploadAll").Enabled, 30000, "the upload");

                    // The access codes are settings ([Password] in MyConfig.INI, written with the built-in ones): a site's own replaces 2202.
                    IniFile ini = new IniFile(Path.Combine(Application.StartupPath, "MyConfig.INI"));
                    Assert.Equal(("2202", "2203"), (ini.IniReadValue("Password", "Advanced"), ini.IniReadValue("Password", "Normal")));
                    // The box still holds the old code. Once the INI holds a new one, the same
                    // press is refused, so the codes are read from the INI on each press.
                    ini.IniWriteValue("Password", "Advanced", "5678");
                    ui.Click("Btn_PasswordInputOK");
                    Assert.Equal("密码/用户错误", ui.Messages.Last());
                    password.Text = "5678";
                    ui.Click("Btn_PasswordInputOK");
                    Ui.Until(() => ui.Messages.Count == 4, 10000, "the second upload offer");
                    Assert.Equal("密码/高级用户正确，上传全部参数？", ui.Messages[3]);
                    // Waits for the upload thread as well, so the window is idle when Run closes
                    // it.
                    Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_UploadAll").Enabled && !ui.Running("threadUpLoadParameter"), 30000, "the second upload");
                });
        }

        [Fact]
        public void IOAssignmentIsReadWrittenAndReadBack()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    SimpleButton upload = ui.Control<SimpleButton>("Btn_UploadIO"), set = ui.Control<SimpleButton>("Btn_SetIO");
                    ComboBoxEdit do2 = ui.Control<ComboBoxEdit>("comboBoxEdit_DOChoose_2"), do3 = ui.Control<ComboBoxEdit>("comboBoxEdit_DOChoose_3");
                    // A fresh program whose IO page opened while the drive was silent holds no levels: the set button says so and writes nothing.
                    MainWindow.IOLevelStrArray.Clear();
                    MainWindow.IOLevelArray.Clear();
                    // The drive moves to station 2, so the IO read sent to station 1 gets no
                    // reply.
                    drive.Command("station 2");
                    ui.Click("Title_IOMonitor");
                    Ui.Until(() => upload.Enabled && !ui.Running("threadStartAF"), 10000, "the silent IO read");
                    // Back on station 1, pressing set with no levels held must only show the
                    // message: the button stays enabled and no worker starts.
                    drive.Command("station 1");
                    ui.Click("Btn_SetIO");
                    Assert.Equal(new[] { "IO获取失败，请重新获取" }, ui.Messages);
                    Assert.True(set.Enabled);
                    Assert.False(ui.Running("threadStartAF"));
                    // Cleared so that the final Assert.Empty covers only the real read, write and
                    // read-back.
                    ui.Messages.Clear();
                    // A user's pace: the next job is clicked once the last one's worker has ended, not within its last 50 ms sleep.
                    ui.Click("Title_IOMonitor");
                    Ui.Until(() => upload.Enabled && !ui.Running("threadStartAF"), 10000, "the IO read");
                    // three is the first index from 1 to 5 that is neither DO2's choice nor DO3's
                    // current one. For example, with two = 1 and DO3 on 2, three is 3. The write
                    // is then a real change and does not copy DO2.
                    int two = do2.SelectedIndex, three = Enumerable.Range(1, 5).First(i => i != two && i != do3.SelectedIndex);
                    do3.SelectedIndex = three;
                    ui.Click("Btn_SetIO");
                    Ui.Until(() => set.Enabled && !ui.Running("threadStartAF"), 10000, "the IO write");
                    // DO3 is reset to 0 so that only the read-back can bring the written index
                    // back.
                    do3.SelectedIndex = 0;
                    ui.Click("Btn_UploadIO");
                    Ui.Until(() => upload.Enabled, 10000, "the read-back");
                    Assert.Equal(three, do3.SelectedIndex);
                    Assert.Equal(two, do2.SelectedIndex);
                    Assert.Empty(ui.Messages);
                });
        }

        [Fact]
        public void AlarmRecordsAreShownNewestFirst()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    ConnectTests.Connect(ui, drive);
                    // Three alarm codes are recorded in this order. The grid lists 0220 first and
                    // 0110 second, so the 0000 between them is not shown in between.
                    drive.Command("alarm 0110");
                    drive.Command("alarm 0000");
                    drive.Command("alarm 0220");
                    ui.Click("Title_AlarmRecord");
                    DataGridView grid = ui.Control<DataGridView>("dataGridView_ErrorGroup");
                    Ui.Until(() => grid.Rows.Count > 0, 10000, "the alarm records");
                    Assert.Equal("0220", grid.Rows[0].Cells["ErrorNumber"].Value.ToString());
                    Assert.Equal("0110", grid.Rows[1].Cells["ErrorNumber"].Value.ToString());
                    // The ribbon must be enabled again once the records are shown.
                    Assert.True(ui.Control<RibbonControl>("ribbonControl_MainMenu").Enabled);
                });
        }

        [Fact]
        public void CompareMarksTheDifferingRowsInAllThreeModes()
        {
            // Two temporary CSV files with unique names are used: a for the saved parameters, b
            // for an edited copy.
            string a = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv"), b = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    // Set before connecting: P06-04 holds hex 01F4, which the tree later shows as
                    // 500.
                    drive.Command("set 0604 01F4");
                    ConnectTests.Connect(ui, drive);
                    TreeList tree = ui.Control<TreeList>("treeList1");
                    // The tree's default for P06-04 is the expected column-2 value in the
                    // default-comparison mode.
                    string defaultValue = tree.Nodes.First(n => n.GetValue("PaNumber").ToString() == "P06-04").GetValue("DefaultValues").ToString();
                    ui.Click("Title_ParameterSetting");
                    // Waits until the upload has ended and the tree shows 500 for P06-04.
                    Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_UploadAll").Enabled && ConnectTests.Value(tree, "P06-04") == "500", 30000, "the upload");
                    ui.FileNames.Enqueue(a);
                    ui.Click("barButtonItem_SaveParameter");
                    // b equals a except for the line "P06-04,500", which becomes "P06-04,600".
                    // This depends on the saved "number,value" line form.
                    File.WriteAllLines(b, File.ReadAllLines(a).Select(l => l == "P06-04,500" ? "P06-04,600" : l));

                    ui.Click("Title_ParameterCompare");
                    ComboBoxEdit mode = ui.Control<ComboBoxEdit>("comboBoxEdit_compare");
                    Assert.Equal(new[] { "文件比较", "在线比较", "与默认参数比较" }, mode.Properties.Items.Cast<object>().Select(o => o.ToString()));
                    mode.SelectedIndex = 0;
                    ui.FileNames.Enqueue(a);
                    ui.Click("Btn_file1");
                    ui.FileNames.Enqueue(b);
                    ui.Click("Btn_file2");
                    GridControl grid = ui.Control<GridControl>("gridControl_compare");
                    // Table is read off the grid through Ui.Get; its cell formatting is what
                    // colours the differing rows.
                    DataGridView table = (DataGridView)Ui.Get(grid, "Table");
                    // Index 0/1/2: file one, the tree, the defaults, each against file two.
                    foreach (var (index, column, value) in new[] { (0, "File1Value", "500"), (1, "OnlineValue", "500"), (2, "DefaultValue", defaultValue) })
                    {
                        mode.SelectedIndex = index;
                        ui.Click("simpleButton_compare");
                        DataTable result = (DataTable)grid.DataSource;
                        Assert.Equal(column, result.Columns[2].ColumnName);
                        // Each result row is flattened to "number|column 2|file two value" for the
                        // Contains check.
                        string[] rows = result.Rows.Cast<DataRow>().Select(r => r["Numbers"] + "|" + r[2] + "|" + r["File2Value"]).ToArray();
                        // Only P06-04 differs between the files and between the tree and file two; the defaults differ in more rows.
                        Assert.Contains("P06-04|" + value + "|600", rows);
                        // Modes 0 and 1 must list just the one row; mode 2 may list more.
                        Assert.True(index == 2 || rows.Length == 1, string.Join(", ", rows));
                        Assert.All(result.Rows.Cast<DataRow>(), r => Assert.NotEqual(r[2], r[3]));
                        // A formatting event for row 0, column 0 must come back with an orange
                        // background, the mark of a differing row.
                        var cell = new DataGridViewCellFormattingEventArgs(0, 0, rows[0], typeof(string), new DataGridViewCellStyle());
                        Ui.Raise(table, "OnCellFormatting", cell);
                        Assert.Equal(System.Drawing.Color.Orange, cell.CellStyle.BackColor);
                    }
                    Assert.Empty(ui.Messages);
                });
            // The files are deleted after Run returns, when the window no longer uses them.
            File.Delete(a);
            File.Delete(b);
        }

        [Fact]
        public void ScanFindsStationsAboveNineAndTheDoubleClickAddressesThem()
        {
            // The drive is started to answer as station 12, outside the single-digit range.
            using (Drive drive = new Drive("--station", "12"))
                Ui.Run(ui =>
                {
                    // The scan range is set to 12..12 before Connect. Connect keeps a non-zero
                    // start, so only station 12 is asked.
                    ui.Control<SpinEdit>("spinEdit_StartAddr").Value = 12;
                    ui.Control<SpinEdit>("spinEdit_EndAddr").Value = 12;
                    drive.Command("set 0604 01F4");
                    ConnectTests.Connect(ui, drive);
                    // The address column shows the station in two hex digits: 12 appears as "0C".
                    Assert.Equal("0C", ui.Control<GridView>("gridView_Driver").GetRowCellValue(0, "Address"));
                    Assert.Equal("驱动器通讯已连接。", ui.Control<GridView>("gridView_Driver").GetRowCellValue(0, "ConnectFlags"));
                    // An explicit upload then reads the 500 set earlier, so parameters are read
                    // from station 12 as well.
                    ui.Click("barButtonItem_UploadAll");
                    Ui.Until(() => ui.Control<BarButtonItem>("barButtonItem_UploadAll").Enabled, 30000, "the upload");
                    Assert.Equal("500", ConnectTests.Value(ui.Control<TreeList>("treeList1"), "P06-04"));
                });
        }
    }
}
