/*
 * Starts the UI once and checks that the parameter tree has more than 50 rows and that its first
 * row's PaNumber is P00-00.
 */
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using Xunit;

namespace BriteRa.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithTheParameterTreeFilledFromTheShippedTable()
        {
            Ui.Run(ui =>
            {
                TreeList tree = ui.Control<TreeList>("treeList1");
                Assert.True(tree.Nodes.Count > 50);
                Assert.Equal("P00-00", tree.GetRowCellValue(tree.Nodes[0], tree.Columns["PaNumber"]).ToString());
            });
        }
    }
}
