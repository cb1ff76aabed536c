/*
 * Checks two table rules: the demo mark's font size for an image size, and the column labels the
 * batch Excel combo box gets from MyBatchTable's first row.
 */
using System.Data;
using System.Windows.Forms;
using JalsaDex;
using Xunit;

namespace JalsaDex.Tests
{
    public class DemoAndBatchRulesTests
    {
        /// <summary>
        /// The smaller side picks the size: 501 x 3000 already gives 24, while 3000 x 2600 is ruled
        /// by 2600 and gives 168.
        /// </summary>
        [Theory]
        [InlineData(500, 500, 12f)]
        [InlineData(501, 3000, 24f)]
        [InlineData(1200, 3000, 48f)]
        [InlineData(1600, 1600, 96f)]
        [InlineData(2100, 2100, 144f)]
        [InlineData(3000, 2600, 168f)]
        public void DemoMarkFontGrowsWithTheSmallerSide(int width, int height, float size)
        {
            Assert.Equal(size, DEMO.DEMO_VALIDATION_GET_FONT_ACC_TO_SIZE(width, height).Size);
        }

        [Fact]
        public void ExcelComboBoxListsAPlaceholderThenOneLabelPerColumn()
        {
            DataTable table = new DataTable();
            table.Columns.Add("A");
            table.Columns.Add("B");
            table.Rows.Add("Name", " ");
            MyExcel_BatchProcessing.MyBatchTable = table;
            ComboBox box = new ComboBox();
            box.Items.Add("old");

            // The old item is dropped; a first-row value of only a space gives a bare Col2 label,
            // with nothing in brackets.
            MyExcel_BatchProcessing.Help_Populate_Excel_ComboBox(ref box);

            Assert.Equal(new object[] { "----- Select Column -----", "Col1 [Name]", "Col2" }, new object[] { box.Items[0], box.Items[1], box.Items[2] });
            Assert.Equal(3, box.Items.Count);
        }
    }
}
