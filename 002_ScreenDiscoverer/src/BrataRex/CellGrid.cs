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

		public CellGrid()
		{
			this.cells = new ColorCell[GridColumns, GridRows];
			for (int y = 0; y < GridRows; y++)
				for (int x = 0; x < GridColumns; x++)
				{
					ColorCell cell = new ColorCell(new Point(x, y));
					cell.MouseEnter += new EventHandler(this.cell_Highlight);
					cell.MouseLeave += new EventHandler(this.cell_ClearHighlight);
					cell.Click += new EventHandler(this.cell_Click);
					this.cells[x, y] = cell;
				}
			foreach (ColorCell cell in this.cells)
				this.Controls.Add(cell);
		}

		/// <summary>
		/// Cells split the client area evenly, 8 across and 2 down.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			int w = this.ClientSize.Width / GridColumns, h = this.ClientSize.Height / GridRows;
			foreach (ColorCell cell in this.cells)
				cell.Bounds = new Rectangle(cell.Index.X * w, cell.Index.Y * h, w, h);
			base.OnLayout(e);
		}

		/// <summary>
		/// Stores the color in the anchor cell and moves the anchor on, row by row, back to the
		/// first cell after the last.
		/// </summary>
		public void AddColor(Color color)
		{
			this.cells[this.anchorCell.X, this.anchorCell.Y].FillColor = color;
			int next = (this.anchorCell.Y * GridColumns + this.anchorCell.X + 1) % (GridColumns * GridRows);
			this.anchorCell = new Point(next % GridColumns, next / GridColumns);
		}

		public void ClearColors()
		{
			foreach (ColorCell cell in this.cells)
			{
				cell.FillColor = Color.Empty;
				cell.Checked = false;
			}
			this.anchorCell = new Point(0, 0);
		}

		private void cell_Highlight(object sender, EventArgs e)
		{
			this.selectedCell = ((ColorCell)sender).Index;
			((ColorCell)sender).Highlighted = true;
		}

		/// <summary>
		/// A click on a cell that holds a color checks it and raises ColorSelected with that color.
		/// </summary>
		private void cell_Click(object sender, EventArgs e)
		{
			ColorCell cell = (ColorCell)sender;
			if (cell.FillColor.IsEmpty)
				return;
			foreach (ColorCell other in this.cells)
				other.Checked = (other == cell);
			this.selectedCell = cell.Index;
			if (ColorSelected != null)
				ColorSelected(this, cell.FillColor);
		}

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
			set
			{
				this.anchorCell = value;
			}
		}

		public Point SelectedCell
		{
			get
			{
				return this.selectedCell;
			}
			set
			{
				this.selectedCell = value;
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
