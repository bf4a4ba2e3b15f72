/*
 * Gives a DataGridView a fixed look and behavior, then builds its columns and rows from an array
 * of dgvColDef in array order. Rows from GetRow line up with the columns only if both come from
 * the same definitions in the same order. The pre-paint handler attached in Init hides focus
 * rectangles and drops the current cell whenever it is read-only.
 */
using System.Drawing;
using System.Windows.Forms;

namespace picker3 {
	public class dgvUtil {

		private dgvColDef[] colDef;
		public dgvUtil ( dgvColDef[] trgCol ) {
			colDef = trgCol;
		}

		/// <summary>
		/// Columns are appended, so calling Init twice on one grid duplicates every column and
		/// attaches the paint handler a second time.
		/// </summary>
		public void Init ( DataGridView trgDgv ) {
			trgDgv.AllowUserToAddRows = false;
			trgDgv.AllowUserToDeleteRows = false;
			trgDgv.AllowUserToResizeRows = false;
			trgDgv.RowHeadersVisible = false;
			trgDgv.RowTemplate.Height = 16;
			trgDgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			trgDgv.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkBlue;
			trgDgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
			trgDgv.ScrollBars = ScrollBars.Vertical;
			trgDgv.GridColor = Color.CadetBlue;
			trgDgv.BorderStyle = BorderStyle.Fixed3D;
			trgDgv.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
			trgDgv.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
			trgDgv.DefaultCellStyle.SelectionBackColor = Color.Pink;
			trgDgv.DefaultCellStyle.SelectionForeColor = Color.Black;
			trgDgv.CurrentCell = null;
			
			trgDgv.RowPrePaint += new DataGridViewRowPrePaintEventHandler(noFucus_RowPrePaint);
			DataGridViewColumn sysCol;
			foreach ( dgvColDef myCol in colDef ) {
				sysCol = new DataGridViewColumn ();
				sysCol.HeaderText = myCol.HeaderText;
				sysCol.Name = myCol.Name;
				sysCol.ReadOnly = myCol.ReadOnly;
				sysCol.Resizable = myCol.Resizable;
				sysCol.SortMode = myCol.SortMode;
				sysCol.Width = myCol.Width;
				sysCol.DefaultCellStyle.Alignment = myCol.Alignment;
				sysCol.CellTemplate = myCol.CellTemp;

				trgDgv.Columns.Add ( sysCol );
			}
		}

		/// <summary>
		/// Builds a detached row with one cloned cell per definition, in column order. Editable
		/// cells get white text on crimson in both the normal and selected states so they stand
		/// out. The caller adds the row to the grid.
		/// </summary>
		public DataGridViewRow GetRow () {
			DataGridViewRow dgvRow = new DataGridViewRow ();
			DataGridViewCell sysCell;
			foreach ( dgvColDef myCol in colDef ) {
				sysCell = (DataGridViewCell)myCol.CellTemp.Clone ();
				if ( !myCol.ReadOnly ) {
					sysCell.Style.BackColor = Color.Crimson;
					sysCell.Style.ForeColor = Color.White;
					sysCell.Style.SelectionBackColor = sysCell.Style.BackColor;
					sysCell.Style.SelectionForeColor = sysCell.Style.ForeColor;
				}
				dgvRow.Cells.Add ( sysCell );
			}
			return dgvRow;
		}

		public void Clear ( DataGridView trgDgv ) {
			// Everything is selected first so that the rows can be removed through SelectedRows.
			// The new-row placeholder is skipped because a grid cannot remove it.
			trgDgv.SelectAll ();
			foreach ( DataGridViewRow delRow in trgDgv.SelectedRows ) {
				if ( !delRow.IsNewRow ) {
					trgDgv.Rows.Remove ( delRow );
				}
			}
		}

		//--フォーカスのかないようにする--//
		private void noFucus_RowPrePaint ( object sender , DataGridViewRowPrePaintEventArgs e ) {
			// Clearing the Focus flag stops the focus rectangle from being drawn on any row.
			e.PaintParts &= (~DataGridViewPaintParts.Focus);

			DataGridView sysDgv = (DataGridView)sender;
			// Dropping the current cell when it is read-only means only an editable cell can
			// remain current.
			if ( sysDgv.CurrentCell != null && sysDgv.CurrentCell.ReadOnly ) {
				sysDgv.CurrentCell = null;
			}
		}
	}
}
