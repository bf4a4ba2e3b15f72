using System.Drawing;
using System.Windows.Forms;
using picker3;
using Xunit;

namespace Recorder.Tests
{
    public class GridTests
    {
        private static readonly dgvColDef[] columns =
        {
            new dgvColDef("銘柄", "code", true, false, true, 'L', 'T', 80),
            new dgvColDef("選択", "pick", false, true, false, 'R', 'C', 40),
            new dgvColDef("操作", "run", true, false, false, 'X', 'B', 50),
        };

        [Fact]
        public void InitBuildsTheColumnsFromTheDefinitions()
        {
            DataGridView grid = new DataGridView();
            new dgvUtil(columns).Init(grid);

            Assert.Equal(3, grid.Columns.Count);
            Assert.Equal("銘柄", grid.Columns["code"].HeaderText);
            Assert.Equal(DataGridViewContentAlignment.MiddleLeft, grid.Columns[0].DefaultCellStyle.Alignment);
            Assert.Equal(DataGridViewContentAlignment.MiddleRight, grid.Columns[1].DefaultCellStyle.Alignment);
            Assert.Equal(DataGridViewContentAlignment.MiddleCenter, grid.Columns[2].DefaultCellStyle.Alignment);
            Assert.Equal(DataGridViewColumnSortMode.Automatic, grid.Columns[0].SortMode);
            Assert.Equal(DataGridViewColumnSortMode.NotSortable, grid.Columns[1].SortMode);
            Assert.IsType<DataGridViewTextBoxCell>(grid.Columns[0].CellTemplate);
            Assert.IsType<DataGridViewCheckBoxCell>(grid.Columns[1].CellTemplate);
            Assert.IsType<DataGridViewButtonCell>(grid.Columns[2].CellTemplate);
        }

        [Fact]
        public void RowsColourTheEditableCellsCrimsonAndClearEmptiesTheGrid()
        {
            dgvUtil util = new dgvUtil(columns);
            DataGridView grid = new DataGridView { SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            util.Init(grid);

            DataGridViewRow row = util.GetRow();
            grid.Rows.Add(row);
            grid.Rows.Add(util.GetRow());

            Assert.IsType<DataGridViewCheckBoxCell>(row.Cells[1]);
            Assert.Equal(Color.Crimson, row.Cells[1].Style.BackColor);
            Assert.Equal(Color.Crimson, row.Cells[1].Style.SelectionBackColor);
            Assert.NotEqual(Color.Crimson, row.Cells[0].Style.BackColor);
            Assert.Equal(2, grid.Rows.Count);

            util.Clear(grid);
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
