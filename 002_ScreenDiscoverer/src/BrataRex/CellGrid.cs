using System;
using System.Drawing;
using System.Windows.Forms;
namespace BrataRex
{
	/// <summary>
	/// Grid of color cells required to pick a color
	/// </summary>
	public class CellGrid: System.Windows.Forms.Control
	{
		/// <summary>
		/// The grid is 8 columns by 2 rows, and cells is indexed [column, row], matching the X and
		/// Y of a cell Point.
		/// </summary>
		private const int GridColumns = 8;
		private const int GridRows = 2;

		private Point anchorCell;
		private Point selectedCell;
		private ColorCell[,] cells;

		public event ColorSelectedHandler ColorSelected;

		/// <summary>
		/// This clears the highlight of the selected cell and assumes cells is already built with
		/// selectedCell inside its bounds.
		/// </summary>
		private void cell_ClearHighlight(object sender, EventArgs e)
		{
			this.cells[this.selectedCell.X,this.selectedCell.Y].Highlighted	=	false;
		}

		public Point AnchorCell
		{
			get
			{
				return this.anchorCell;
			}
		}

		public Point SelectedCell
		{
			get
			{
				return this.selectedCell;
			}
		}

		public ColorCell[,] Cells
		{
			get
			{
				return this.cells;
			}
		}

		public delegate void ColorSelectedHandler(object source,Color colorSelected);
	}
}
