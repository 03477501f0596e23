/*
 * Prepares the monitoring, IO-status and alarm-record tables of the main window and fills them as
 * results arrive. The Init methods build parallel lists of parameter numbers, register addresses
 * and data formats, and they set up the bound tables. The Refresh handlers later copy results from
 * FunctionTimerUsed and FN_Function into those tables by position. Every event handler runs its
 * work on the form's thread through Invoke before it touches a control, and the online,
 * reconnection and alarm handlers all rewrite the same status label. The file also loads the four
 * custom parameter groups from XML, colours differing rows of the compare grid and starts a
 * parameter upload.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;

namespace BriteRa
{
    public partial class MainWindow : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region 报警记录地址
        // The drive keeps ErrorGroupRecords alarm records; record r starts at register 3B r0 (3B00, 3B10, ...).
        // Each of the eight ErrorGroupDt columns is read at its offset in the record, in the data format
        // FN_Function reads: "0" raw hex, "1" Int16, "2" two words, "3" UInt16.
        private const int ErrorGroupRecords = 5;
        /// <summary>
        /// Offset 7 is absent because the field at offset 6 is read in format "2" (two words),
        /// which fills offsets 6 and 7.
        /// </summary>
        private static readonly int[] ErrorGroupOffsets = { 0, 1, 2, 3, 4, 5, 6, 8 };
        /// <summary>
        /// This array runs parallel to ErrorGroupOffsets. Both must keep the same length, eight, to
        /// match the ErrorGroupDt columns that RefreshErrorGroupParameter fills in chunks.
        /// </summary>
        private static readonly string[] ErrorGroupFormats = { "0", "3", "1", "1", "1", "3", "2", "2" };
        #endregion

        //监控界面初始化
        private void MonitorInterfaceInit()
        {
            // The three lists are parallel, with one entry per monitored item. They are cleared so
            // that a repeated call starts from empty instead of appending.
            monitorNumResult.Clear();
            monitorAddrResult.Clear();
            monitorStatusResult.Clear();
            // Each entry gives its number from item[0], its address from item[2] and its format
            // from item[3]; item[1] is not used here.
            foreach (string[] item in Command.userDefinedMonitorList)
            {
                monitorNumResult.Add(item[0]);
                monitorAddrResult.Add(item[2]);
                monitorStatusResult.Add(item[3]);
            }
            // The tables loadPageInit bound hold the names; each gets a column for the values read.
            foreach (DataGridView grid in new DataGridView[] { dataGridView_monitor1, dataGridView_monitor2, dataGridView_monitor3 })
            {
                ((DataTable)grid.DataSource).Columns.Add("Value", typeof(string));
            }
        }

        //IO状态界面初始化
        private void MonitorIOStatusInterfaceInit()
        {
            // One entry per IOStatus column: the outputs (DO) go to the second lists, the other signals to the first.
            IOGridDt.Rows.Clear();
            IOStatus.Rows.Clear();
            // One row holds a bool for each IO signal, all starting false. The row is added only
            // after the loop, once every cell is set.
            DataRow status = IOStatus.NewRow();
            for (int i = 0; i < IOStatus.Columns.Count; i++)
            {
                string name = IOStatus.Columns[i].ColumnName;
                status[i] = false;
                // Each grid row carries the signal name, its IOStatus column index i, the name
                // again, the value "0" and an empty explanation.
                IOGridDt.Rows.Add(name, i, name, "0", "");
                // A column such as "DO1" goes to the second set of lists, and any name without the
                // DO prefix goes to the first. Within each set, the name, value and explanation
                // lists stay parallel.
                if (name.StartsWith("DO"))
                {
                    IOStatusNameResult2.Add(name);
                    IOStatusValueResult2.Add("0");
                    IOExplainStatusResult2.Add("");
                }
                else
                {
                    IOStatusNameResult.Add(name);
                    IOStatusValueResult.Add("0");
                    IOExplainStatusResult.Add("");
                }
            }
            IOStatus.Rows.Add(status);
        }

        //报警记录界面初始化
        private void ErrorGroupInterfaceInit()
        {
            ErrorGroupNumResult.Clear();
            ErrorGroupAddrResult.Clear();
            ErrorGroupStatusResult.Clear();
            for (int r = 0; r < ErrorGroupRecords; r++)
            {
                for (int f = 0; f < ErrorGroupOffsets.Length; f++)
                {
                    // This is the register of field f in record r. For example, r = 1 and f = 7
                    // give 16 + 8 = 24, listed as number "P3B-24" (decimal) and address "3B18"
                    // (hex), with format "2".
                    int reg = r * 16 + ErrorGroupOffsets[f];
                    ErrorGroupNumResult.Add("P3B-" + reg.ToString("00"));
                    ErrorGroupAddrResult.Add("3B" + reg.ToString("X2"));
                    ErrorGroupStatusResult.Add(ErrorGroupFormats[f]);
                }
            }
            // The table is bound here but gets rows only when RefreshErrorGroupParameter runs.
            dataGridView_ErrorGroup.DataSource = ErrorGroupDt;
        }

        //刷新监控数值
        private void RefreshMonitoringValue(object sender, EventArgs e)
        {
            // Invoke runs the lambda on the form's thread and blocks the caller until it finishes.
            Invoke(new EventHandler((a, n) =>
            {
                // Value i belongs to list entry i: grid i / 19, row i % 19, as loadPageInit laid them out.
                DataGridView[] grids = { dataGridView_monitor1, dataGridView_monitor2, dataGridView_monitor3 };
                // At most 57 values (3 grids × 19 rows) are shown and any extras are ignored. For
                // example, value 25 goes to grid 25 / 19 = 1 (the second) at row 25 % 19 = 6. Rows
                // beyond the number of values received keep their old text.
                for (int i = 0; i < FunctionTimerUsed.MonitoringValueResult.Count && i < grids.Length * 19; i++)
                {
                    ((DataTable)grids[i / 19].DataSource).Rows[i % 19]["Value"] = FunctionTimerUsed.MonitoringValueResult[i].ToString();
                }
            }));
        }

        //刷新报警记录
        private void RefreshErrorGroupParameter(object sender, EventArgs e)
        {
            Invoke(new EventHandler((a, n) =>
            {
                // Eight results make one record, in ErrorGroupDt column order; the number stays text.
                ArrayList result = FN_Function.ErrorGroupReadResult;
                // The table is rebuilt from scratch on every read, so rows from an earlier read
                // never linger.
                ErrorGroupDt.Rows.Clear();
                // Only complete records are taken. With 8 columns and 43 results, rows start at 0,
                // 8, 16, 24 and 32, and the last 3 results are dropped.
                for (int i = 0; i + ErrorGroupDt.Columns.Count <= result.Count; i += ErrorGroupDt.Columns.Count)
                {
                    DataRow row = ErrorGroupDt.NewRow();
                    // The first field is read in the raw hex format and stays as text.
                    row[0] = result[i].ToString();
                    for (int j = 1; j < ErrorGroupDt.Columns.Count; j++)
                    {
                        // Convert.ToInt64 accepts boxed numbers or numeric strings. The unchecked
                        // cast keeps the low 32 bits, so 4294967295 becomes -1 instead of
                        // throwing.
                        row[j] = unchecked((int)Convert.ToInt64(result[i + j]));
                    }
                    ErrorGroupDt.Rows.Add(row);
                }
                // Title_AlarmRecord disabled the ribbon for the read.
                ribbonControl_MainMenu.Enabled = true;
            }));
        }

        //在线状态
        private void ReceivedOnlineFlags(object sender, EventArgs e)
        {
            Invoke(new EventHandler((a, n) =>
            {
                // Exactly one of the two panels is visible at any time.
                stackPanel_Online.Visible = FunctionTimerUsed.OnlineFlags;
                stackPanel_Offline.Visible = !FunctionTimerUsed.OnlineFlags;
                if (FunctionTimerUsed.OnlineFlags)
                {
                    // A languageFlags value of "1" selects English; any other value gives the
                    // Chinese text.
                    label_ShowDriverStatus.Text = languageFlags == "1" ? "Online" : "在线";
                }
                else
                {
                    label_ShowDriverStatus.Text = languageFlags == "1" ? "Offline" : "离线";
                }
                // Black undoes the red left by ReceiveAlarmFlags or ReceiveAlarmStrNum.
                label_ShowDriverStatus.ForeColor = Color.Black;
            }));
        }

        //重连状态
        private void ReceivedOnlineFlagsReconnection(object sender, EventArgs e)
        {
            // This call must come first. It resets the label text through its own blocking Invoke,
            // and this handler then appends to it, giving for example "Offline reconnection 3";
            // appending first would be overwritten.
            ReceivedOnlineFlags(sender, e);
            Invoke(new EventHandler((a, n) =>
            {
                label_ShowDriverStatus.Text += (languageFlags == "1" ? " reconnection " : " 重连 ") + ReconnectionCount;
            }));
        }

        //报警状态
        private void ReceiveAlarmFlags(object sender, EventArgs e)
        {
            Invoke(new EventHandler((a, n) =>
            {
                label_ShowDriverStatus.Text = languageFlags == "1" ? "Alarm" : "报警";
                label_ShowDriverStatus.ForeColor = Color.Red;
            }));
        }

        //报警号
        private void ReceiveAlarmStrNum(object sender, EventArgs e)
        {
            Invoke(new EventHandler((a, n) =>
            {
                label_ShowDriverStatus.Text = (languageFlags == "1" ? "Alarm " : "报警 ") + FunctionTimerUsed.AlarmNumber;
                label_ShowDriverStatus.ForeColor = Color.Red;
            }));
        }

        //读取自定义组
        private void ReadCustomGroup()
        {
            // Read as XMLMethodSerialize writes them: <CustomGroup Name="..."> with one <Parameter> per member.
            ArrayList[] groups = { CustomGroup1, CustomGroup2, CustomGroup3, CustomGroup4 };
            // Entries are paired by index: group i is read from Custom{i+1}.xml and its name is
            // shown on nav item i, so both arrays must keep the same order.
            NavBarItem[] items = { navBarItem_CustomPaGroup1, navBarItem_CustomPaGroup2, navBarItem_CustomPaGroup3, navBarItem_CustomPaGroup4 };
            for (int i = 0; i < groups.Length; i++)
            {
                XmlDocument doc = new XmlDocument();
                // For i = 0 this loads System/Custom/Custom1.xml under the startup folder, with
                // the backslashes swapped for the platform separator. A missing or malformed file
                // makes Load throw before that group is cleared, and the groups after it are not
                // read.
                doc.Load(Path.Combine(Application.StartupPath, ("System\\Custom\\Custom" + (i + 1) + ".xml").Replace('\\', Path.DirectorySeparatorChar)));
                groups[i].Clear();
                // Only Parameter elements directly under the root element count, and each one adds
                // its inner text.
                foreach (XmlNode node in doc.DocumentElement.SelectNodes("Parameter"))
                {
                    groups[i].Add(node.InnerText);
                }
                // A root element without a Name attribute gives an empty caption.
                items[i].Caption = doc.DocumentElement.GetAttribute("Name");
            }
        }

        //参数比较表格：比较值不同的行标色
        private void gridView_compare_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Columns 2 and 3 of every compare table hold the two values compared.
            DataTable table = gridControl_compare.DataSource as DataTable;
            // Nothing is styled until a table is bound to the compare grid.
            if (table == null) return;
            // The event is raised once for each cell. object.Equals compares the boxed cell
            // values, so two nulls count as equal while the int 1 and the string "1" count as
            // different; every cell of a differing row turns orange.
            if (!Equals(gridView_compare.GetRowCellValue(e.RowHandle, table.Columns[2].ColumnName), gridView_compare.GetRowCellValue(e.RowHandle, table.Columns[3].ColumnName)))
            {
                e.Appearance.BackColor = Color.Orange;
            }
        }

        //读取驱动器参数
        private void ReadParameters()
        {
            parameterInterface.upLoadParameter();
        }
    }
}
