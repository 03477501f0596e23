/*
 * Connects the main window to a Drive through its connect panel. Connect fills in the Drive's
 * port, starts a bus scan, waits for a scan row and, unless told not to, double-clicks it. Other
 * tests reuse Connect before their own steps and use Value to read a parameter from the tree.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace BriteRa.Tests
{
    public class ConnectTests
    {
        /// <summary>Types the stand-in's port (scanning from station 1 at the least), presses connect, waits for the scan result and double-clicks it.</summary>
        public static void Connect(Ui ui, Drive drive, bool choose = true)
        {
            ui.Control<ComboBoxEdit>("comboBoxEdit_COMNumber").Text = drive.Port;
            // Not from station 0: it is never asked and its message would come from the scan thread.
            SpinEdit from = ui.Control<SpinEdit>("spinEdit_StartAddr");
            if (from.Value == 0) from.Value = 1;
            ui.Click("Btn_StartConnect");
            GridView grid = ui.Control<GridView>("gridView_Driver");
            // The scan finishes off the UI thread, so this polls for the first grid row and fails
            // after 20 s with "the bus scan" in the message.
            Ui.Until(() => grid.RowCount > 0, 20000, "the bus scan");
            // With choose set to false the caller gets the scan result without the double-click
            // being raised.
            if (!choose) return;
            // The double-click is raised straight through the grid control's protected
            // OnMouseDoubleClick. The 300 ms pump lets its handler run before the caller goes on.
            Ui.Raise(ui.Control<GridControl>("gridControl_Driver"), "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
            Ui.Pump(300);
        }

        /// <summary>
        /// Searches only the top-level nodes, by PaNumber, and returns the PaValue text of the
        /// first match, or null when no node has that number.
        /// </summary>
        public static string Value(TreeList tree, string number)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in tree.Nodes)
                if (node.GetValue("PaNumber").ToString() == number) return node.GetValue("PaValue").ToString();
            return null;
        }

        [Fact]
        public void ScanFindsTheDriveAndTheDoubleClickConnectsIt()
        {
            using (Drive drive = new Drive())
                Ui.Run(ui =>
                {
                    Connect(ui, drive);
                    GridView grid = ui.Control<GridView>("gridView_Driver");
                    // Only the first scan row is checked: its model, its two-digit address and its
                    // connect flag.
                    Assert.Equal("SED0020T2", grid.GetRowCellValue(0, "Model").ToString());
                    Assert.Equal("01", grid.GetRowCellValue(0, "Address").ToString());
                    Assert.Equal("驱动器通讯已连接。", grid.GetRowCellValue(0, "ConnectFlags").ToString());
                });
        }
    }
}
