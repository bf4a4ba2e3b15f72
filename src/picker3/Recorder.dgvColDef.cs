/*
 * Describes one DataGridView column, turning compact constructor flags into WinForms enum values
 * and a cell template. dgvUtil reads the read-only properties to build grid columns and to clone a
 * cell for each new row.
 */
using System.Windows.Forms;

namespace picker3 {
	public class dgvColDef {

		private string headerText;
		private string name;
		private bool readOnly;
		private DataGridViewTriState resizable;
		private DataGridViewColumnSortMode sortMode;
		private DataGridViewContentAlignment alignment;
		private DataGridViewCell cellTemp;
		private int width;

		/// <summary>
		/// trgAlign maps 'L' to left and 'R' to right, and any other character to centered.
		/// trgCellTemp maps 'B' to button, 'C' to check box, 'I' to image, 'L' to link and 'O' to
		/// combo box, and anything else to a text box. An unknown letter therefore falls back
		/// silently instead of failing.
		/// </summary>
		public dgvColDef ( string trgHead , string trgName , bool trgRonly , bool trgResize , bool trgSort , char trgAlign , char trgCellTemp , int trgWidth ) {
			headerText = trgHead;
			name = trgName;
			readOnly = trgRonly;

			if ( trgResize ) {
				resizable = DataGridViewTriState.True;
			} else {
				resizable = DataGridViewTriState.False;
			}

			if ( trgSort ) {
				sortMode = DataGridViewColumnSortMode.Automatic;
			} else {
				sortMode = DataGridViewColumnSortMode.NotSortable;
			}

			switch ( trgAlign ) {
				case 'L':
					alignment = DataGridViewContentAlignment.MiddleLeft;
					break;
				case 'R':
					alignment = DataGridViewContentAlignment.MiddleRight;
					break;
				default:
					alignment = DataGridViewContentAlignment.MiddleCenter;
					break;
			}

			// One template cell is created per definition. dgvUtil hands this same instance to the
			// column and clones it for each row's cell.
			switch ( trgCellTemp ) {
				case 'B':
					cellTemp = new DataGridViewButtonCell ();
					break;
				case 'C':
					cellTemp = new DataGridViewCheckBoxCell ();
					break;
				case 'I':
					cellTemp = new DataGridViewImageCell ();
					break;
				case 'L':
					cellTemp = new DataGridViewLinkCell ();
					break;
				case 'O':
					cellTemp = new DataGridViewComboBoxCell ();
					break;
				default:
					cellTemp = new DataGridViewTextBoxCell ();
					break;
			}

			width = trgWidth;
		}

		public string HeaderText {
			get { return headerText; }
		}

		public string Name {
			get { return name; }
		}

		public bool ReadOnly {
			get { return readOnly; }
		}

		public DataGridViewTriState Resizable {
			get { return resizable; }
		}

		public DataGridViewColumnSortMode SortMode {
			get { return sortMode; }
		}

		public DataGridViewContentAlignment Alignment {
			get { return alignment; }
		}

		public DataGridViewCell CellTemp {
			get { return cellTemp; }
		}

		public int Width {
			get { return width; }
		}
	}
}
