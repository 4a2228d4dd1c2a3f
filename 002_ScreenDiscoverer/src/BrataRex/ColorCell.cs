using System.Windows.Forms;
using System.Drawing;
using System;
namespace BrataRex
{
	/// <summary>
	/// This control is simply colorful control required to pick a color
	/// </summary>
	public class ColorCell : System.Windows.Forms.Control
	{
		public ColorCell(Point index)
		{
			this.gridPos = index;
		}

		#region Public Functions
		/// <summary>
		/// Color property of this grid provides which color this is
		/// </summary>
		public Color FillColor
		{
			get
			{
				return this.gridColor;
			}
			set
			{
				this.gridColor	=	value;
				this.Invalidate();
				// Update repaints right away instead of waiting for the next paint cycle, so each
				// change shows before the setter returns.
				this.Update();

			}
		}
		/// <summary>
		/// Index of the grid in the parent grid
		/// </summary>
		public Point Index
		{
			get
			{
				return this.gridPos;
			}
		}
		/// <summary>
		/// This property state whether this grid is selected or not
		/// </summary>
		public bool Checked
		{
			get
			{
				return this.selected;
			}
			set
			{
				this.selected	=	value;
				this.Invalidate();
				this.Update();
			}
		}
		/// <summary>
		/// This property state whether this grid is highlighted or not
		/// </summary>
		public bool Highlighted
		{
			get
			{
				return this.highlighted;
			}
			set
			{
				this.highlighted	=	value;
				this.Invalidate();
				this.Update();
			}
		}
		#endregion
		#region OVER-RIDDEN Functions
		/// <summary>
		/// Over-riden to provide a selctor border and the perfect color to select
		/// </summary>
		/// <param name="e">A System.Windows.Forms.PaintEventArgs that contains the event data</param>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Drawing goes through a new Graphics from the control rather than e.Graphics, so it
			// is not limited to the clip region passed with the paint event.
			Graphics gApi =this.CreateGraphics();
			// The layers run from the outside in: a highlight frame at 0, a selection frame at 2,
			// a gray frame at 3, and the color fill from 5. For a 20x20 cell the fill is 10x10 at
			// (5,5).
			gApi.DrawRectangle(Pens.Gray,3,3,this.Width-7,this.Height-7);
			gApi.FillRectangle(new SolidBrush(this.gridColor),5,5,this.Width-10,this.Height-10);
			if(this.selected)
			{
				gApi.DrawRectangle(new Pen(Color.Black),2,2,this.Width-5,this.Height-5);
			}
			if(this.highlighted)
			{
				gApi.DrawRectangle(new Pen(Color.Gray),0,0,this.Width-1,this.Height-1);
			}
			gApi.Dispose();
			base.OnPaint (e);
		}
		#endregion
		#region Myvariables
		bool selected;
		bool highlighted;
		Color gridColor;
		Point gridPos;
		#endregion
	}
}
