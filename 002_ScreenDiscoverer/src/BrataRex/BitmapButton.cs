using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace BrataRex
{
	/// <summary>
	/// Button which can be drawn using bitmaps.  This will support individual bitmap for each state
	/// It is much more flexible that the standard control.
	/// </summary>
	public class BitmapButton : System.Windows.Forms.Control
	{
		//--- Constructors and destructors ---//
		/// <summary>
		/// Default constructor which initializes default properties and variables
		/// </summary>
		public BitmapButton()
		{
			// Initializing default values
			pushedChanged			=	null;
			// A new button starts enabled, unpushed and unfocused in the Default style, with no
			// bitmaps, so it paints nothing until NormalBitmap is set.
			pushed					=	false;
			focused					=	false;
			mouseOver				=	false;
			disabled				=	false;
			tabStopRequested		=	false;
			stateLocked				=	false;
			style					=	ControlState.Default;
			normalBitmap			=	null;
			mouseOverBitmap			=	null;
			pushedBitmap			=	null;
			focusedBitmap			=	null;
			focusedMouseOverBitmap	=	null;
			focusedPushedBitmap		=	null;
			disabledBitmap			=	null;
			this.Location	=	new Point(0,0);
			// This 16x16 size holds only until a bitmap setter or a pushed-state change calls
			// ChangeSize.
			this.Size		=	new Size(16,16);
		}
		#region Over-ridden Events
		/// <summary>
		/// To over-ride event handler for losse with in controll
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data</param>
		protected override void OnLostFocus(System.EventArgs e)
		{		
			// Focus is cleared even when the button is disabled, so a disabled button never keeps
			// painting its focused bitmap.
			this.focused	=	false;
			this.Invalidate();
			base.OnLostFocus (e);
		}
		/// <summary>
		/// To intiate if button get focus
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data</param>
		protected override void OnGotFocus(System.EventArgs e)
		{
			// A disabled button ignores focus, so it neither shows a focused bitmap nor passes
			// GotFocus on to the base class.
			if(this.disabled==true)
				return ;

			this.focused	=	true;
			this.Invalidate();
			base.OnGotFocus (e);
		}
		/// <summary>
		/// To code for mouse enter event
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data</param>
		protected override void OnMouseEnter(System.EventArgs e)
		{
			// A disabled button skips MouseEnter entirely, so subscribers never see the event
			// while it is disabled.
			if(this.disabled==true)
				return ;
			this.mouseOver	= true;
			this.Invalidate();
			base.OnMouseEnter (e);
		}
		/// <summary>
		/// To code for mouse leave with cotrolls
		/// </summary>
		/// <param name="e">A System.EventArgs that contains the event data</param>
		protected override void OnMouseLeave(System.EventArgs e)
		{
			// MouseLeave is always handled, even while disabled, so mouseOver cannot stay set
			// after the pointer leaves.
			this.mouseOver	=	false;
			this.Invalidate();
			base.OnMouseLeave (e);
		}
		/// <summary>
		/// Event handler for key press
		/// </summary>
		/// <param name="e">A System.Windows.Forms.KeyEventArgs that contains event data</param>
		protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
		{
			if(this.disabled==true)
				return ;

			// Only a plain Space press is handled; with Shift or Ctrl held, KeyData holds more
			// than Keys.Space and the press is ignored.
			if(e.KeyData==System.Windows.Forms.Keys.Space )
			{
				// Space bar pressed
				this.focused	=	true;
				// A Toggle button flips its state on each press, and every other style only goes
				// down; the Pushed setter raises PushedChanged only when the value really changes.
				if(this.style==ControlState.Toggle)
				{	
					if(this.Pushed) this.Pushed	=	false;
					else this.Pushed	=	true;
				}
				else 
					this.Pushed	=	true;
				this.Invalidate();
			}
			// Space falls through to the base class, so KeyDown subscribers still see it.
			base.OnKeyDown (e);
		}
		/// <summary>
		/// Event handler for key released
		/// </summary>
		/// <param name="e">A System.Windows.Forms.KeyEventArgs that contains event data</param>
		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			// Toggle and Pressed buttons stay down after release, and every other style springs
			// back; this runs even while the button is disabled.
			if(this.style!=ControlState.Toggle && this.style!=ControlState.Pressed)
				this.Pushed	=	false;
			this.Invalidate();
			base.OnKeyUp (e);
		}
		/// <summary>
		/// Event handler for mouse down
		/// </summary>
		/// <param name="e">A System.Windows.Forms.MouseEventArgs that contains event data</param>
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			if(this.disabled==true)
				return ;

			// Taking focus first lets the focused bitmaps apply to a button pressed by mouse.
			this.Focus();

			if (e.Button == MouseButtons.Left)
			{
				this.focused	=	true;
				this.mouseOver	=	true;
				if(this.style==ControlState.Toggle)
				{
					if(this.Pushed)
						this.Pushed	=	false;
					else
						this.Pushed	= true;
				}
				else
					this.Pushed	=	true;
				
				this.Invalidate();
				// Only the Static style passes MouseDown to the base class, so for other styles
				// MouseDown subscribers never see left clicks.
				if(this.style==ControlState.Static)
					base.OnMouseDown (e);
			}
		}
		/// <summary>
		/// Mouse up event handler
		/// </summary>
		/// <param name="e">A System.Windows.Forms.MouseEventArgs that contains event data</param>
		protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if(this.style!=ControlState.Toggle && this.style!=ControlState.Pressed)
					this.Pushed	=	false;
				this.Invalidate();
			}
			// Like MouseDown, MouseUp reaches subscribers only in the Static style, and a right
			// button release also goes through here.
			if(this.style==ControlState.Static)
				base.OnMouseUp (e);
		}
		/// <summary>
		/// Click event handler
		/// </summary>
		/// <param name="e">A System.EventArgs that contains event data</param>
		protected override void OnClick(System.EventArgs e)
		{
			// A disabled button swallows Click, so handlers never run for it.
			if(this.disabled==true)
				return;
			base.OnClick (e);
		}
		/// <summary>
		/// Paints the background
		/// </summary>
		/// <param name="pevent">A System.Windows.Forms.PaintEventArgs that contains event data</param>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
		{
			base.OnPaintBackground (pevent);
		}
		/// <summary>
		/// Paint event handler for drawing control
		/// </summary>
		/// <param name="e">A System.Windows.Forms.PaintEventArgs that contains event data</param>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Bitmap choice in priority order: disabled, then pushed (focused-pushed, pushed,
			// normal), then focused with mouse over, mouse over, focused, and normal last. Each
			// missing bitmap falls through to the next choice.
			Bitmap	bmpLocal=null;	// This bitmap work as current one
			switch(this.style)
			{
				case ControlState.Default:
				case ControlState.Toggle:
				case ControlState.Pressed:
					bmpLocal = null;
					#region Standard
					// Standard buttons
					if(this.disabled==true && this.disabledBitmap!=null)
					{
						// When no disabled bitmap is set, a disabled button paints with the
						// normal-state rules.
						bmpLocal	=	this.disabledBitmap;
					}
					else if(this.pushed==true)
					{
						if(this.focused==true && this.focusedPushedBitmap!=null)
						{
							bmpLocal	=	this.focusedPushedBitmap;
						}
						else if(this.pushedBitmap!=null)
						{
							bmpLocal	=	this.pushedBitmap;
						}
						else
						{
							bmpLocal	=	this.normalBitmap;
						}
					}
					else if(this.focused==true && this.mouseOver==true && this.focusedMouseOverBitmap!=null)
					{
						bmpLocal	=	this.focusedMouseOverBitmap;
					}
					else if(this.mouseOver==true && this.mouseOverBitmap!=null)
					{
						bmpLocal	=	this.mouseOverBitmap;
					}
					else if(this.focused==true && this.focusedBitmap!=null)
					{
						bmpLocal	=	this.focusedBitmap;
					}
					else 
					{
						bmpLocal	=	this.normalBitmap;
					}
					#endregion
					// Bitmaps are drawn at their own size from the top-left corner and are not
					// scaled to the control size.
					if(bmpLocal!=null)
						e.Graphics.DrawImage(bmpLocal,0,0);
					break;

				case ControlState.Separator:
					// The separator is a vertical gray line through the centre with 2 pixels of
					// margin at each end; with the width of 5 from ChangeSize it sits at x = 2.
					e.Graphics.DrawLine(System.Drawing.Pens.Gray,this.Width/2,2,this.Width/2,this.Height-2);
					break;

				case ControlState.Static:
					if(this.normalBitmap!=null)
						e.Graphics.DrawImage(this.normalBitmap,0,0);
					break;

				case ControlState.DropDown:
					#region Drop Down
					// A pushed drop-down looks sunken, with the dark edge on the top and left.
					// With the mouse over it looks raised, with the dark edge on the bottom and
					// right. Otherwise no border is drawn.
					if(this.pushed==true)
					{
						// L shape
						e.Graphics.DrawLine(System.Drawing.Pens.Gray,0,0,0,this.Height-1);
						e.Graphics.DrawLine(System.Drawing.Pens.Gray,0,0,this.Width-1,0);

						// ] shape
						e.Graphics.DrawLine(System.Drawing.Pens.LightGray,0,this.Height-1,this.Width-1,this.Height-1);
						e.Graphics.DrawLine(System.Drawing.Pens.LightGray,this.Width-1,0,this.Width-1,this.Height-1);
					}
					else if(this.mouseOver==true)
					{
						// L shape
						e.Graphics.DrawLine(System.Drawing.Pens.LightGray,0,0,0,this.Height-1);
						e.Graphics.DrawLine(System.Drawing.Pens.LightGray,0,0,this.Width-1,0);

						// ] shape
						e.Graphics.DrawLine(System.Drawing.Pens.Gray,0,this.Height-1,this.Width-1,this.Height-1);
						e.Graphics.DrawLine(System.Drawing.Pens.Gray,this.Width-1,0,this.Width-1,this.Height-1);
					}

					// Arrow
					e.Graphics.DrawLine(System.Drawing.Pens.Black,this.Width/2,this.Height/2-2,this.Width/2,this.Height/2);
					// The arrow has a 3 pixel stem and rows of width 3 and 5 above its tip. For a
					// 9x16 control the tip is at (4,8), with a row at y 7 from x 3 to 5 and a row
					// at y 6 from x 2 to 6.
					for(int i=1;i<3;i++)
					{
						e.Graphics.DrawLine(System.Drawing.Pens.Black,this.Width/2-i,this.Height/2-i,this.Width/2+i,this.Height/2-i);
					}
					#endregion
					break;
			}

			base.OnPaint (e);	// Calling base class onpaint event handler
		}
		#endregion

		// Private function to change the width and height of the control acording to bitmaps available
		#region Size Adjust
		/// <summary>
		/// This methode adjust the width and height of the control to the largest of the normal,
		/// mouse over, focused and pushed bitmaps.  Without bitmaps the width is 2 and the height is 16.
		/// Separator and drop down buttons get a fixed width.
		/// </summary>
		private void ChangeSize()
		{			
			// Custom style keeps whatever size the caller set.
			if(this.style==ControlState.Custom)
				return;

			if(this.style==ControlState.Separator)
			{
				base.Width = 5;
				return;
			}
			if(this.style==ControlState.DropDown)
			{
				// Drop-down width is fixed at 9 and its height is left alone.
				base.Width	=	9;
				return;
			}

			// Initializing with default value
			int bwidth=0;
			int bheight=0;

			// normal states
			if(normalBitmap!=null && normalBitmap.Width>bwidth) bwidth=normalBitmap.Width ;
			if(normalBitmap!=null && normalBitmap.Height>bheight) bheight=normalBitmap.Height;
			if(mouseOverBitmap!=null && mouseOverBitmap.Width>bwidth) bwidth=mouseOverBitmap.Width ;
			if(mouseOverBitmap!=null && mouseOverBitmap.Height>bheight) bheight=mouseOverBitmap.Height;
			if(focusedBitmap!=null && focusedBitmap.Width>bwidth) bwidth=focusedBitmap.Width ;
			if(focusedBitmap!=null && focusedBitmap.Height>bheight) bheight=focusedBitmap.Height;

			// Focus states
			if(focusedPushedBitmap!=null && focusedPushedBitmap.Width>bwidth) bwidth=focusedPushedBitmap.Width ;
			if(focusedPushedBitmap!=null && focusedPushedBitmap.Height>bheight) bheight=focusedPushedBitmap.Height;
			if(pushedBitmap!=null && pushedBitmap.Width>bwidth) bwidth=pushedBitmap.Width ;
			if(pushedBitmap!=null && pushedBitmap.Height>bheight) bheight=pushedBitmap.Height;
			if(focusedMouseOverBitmap!=null && focusedMouseOverBitmap.Width>bwidth) bwidth=focusedMouseOverBitmap.Width ;
			if(focusedMouseOverBitmap!=null && focusedMouseOverBitmap.Height>bheight) bheight=focusedMouseOverBitmap.Height;

			// With no bitmaps, the control falls back to a 2x16 strip.
			if(bwidth==0) bwidth	=	2;
			if(bheight==0) 
				bheight=16;

			// setting the calculated width and height
			base.Width = bwidth;
			base.Height = bheight;

		}
		#endregion

		#region Button States
		/// <summary>
		/// Normal state bitmap
		/// </summary>
		[Category("Bitmaps")]
		[Description("Normal state bitmap")]
		public Bitmap  NormalBitmap
		{
			set
			{
				this.normalBitmap=value;
				// Every bitmap setter resizes the control right away, so setting the bitmaps one
				// at a time can change its size several times.
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.normalBitmap;
			}
		}
		/// <summary>
		/// Sets or returns pushed state bitmap
		/// </summary>
		[Category("Bitmaps")]
		[Description("Pushed state bitmap")]
		public Bitmap PushedBitmap
		{
			set
			{
				this.pushedBitmap=value;
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.pushedBitmap;
			}
		}
		/// <summary>
		/// Sets or returns mouseover state bitmap
		/// </summary>
		[Category("Bitmaps")]
		[Description("Mouse over bitmap")]
		public Bitmap MouseOverBitmap
		{
			set
			{
				this.mouseOverBitmap=value;
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.mouseOverBitmap;
			}
		}
		/// <summary>
		/// Button disable 
		/// </summary>
		[Category("Bitmaps")]
		[Description("Button disabled bitmap")]
		public Bitmap DisabledBitmap
		{
			set
			{
				this.disabledBitmap=value;
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.disabledBitmap;
			}
		}
		/// <summary>
		/// Normal focused state of the button
		/// </summary>
		[Category("Bitmaps")]
		[Description("Normal focused state bitmap")]
		public Bitmap FocusedBitmap
		{
			set
			{
				this.focusedBitmap=value;
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.focusedBitmap;
			}
		}
		/// <summary>
		/// Pushed focused state of the button (where pushed and focused)
		/// </summary>
		[Category("Bitmaps")]
		[Description("Pushed focused state bitmap")]
		public Bitmap FocusedPushedBitmap
		{
			set
			{
				this.focusedPushedBitmap=value;
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.focusedPushedBitmap;
			}
		}
		/// <summary>
		/// Mouse over focused state of the button (where button has mouse over and focused)
		/// </summary>
		[Category("Bitmaps")]
		[Description("Mouse focused over bitmap")]
		public Bitmap FocusedMouseOverBitmap
		{
			set
			{
				this.focusedMouseOverBitmap=value;
				this.ChangeSize();
				this.Invalidate();
			}
			get
			{
				return this.focusedMouseOverBitmap;
			}
		}
		#endregion

		//--// Important properties of the button //--//
		#region Button Styles
		/// <summary>
		/// It is about the button style.  
		/// </summary>
		[Category("Bitmaps")]
		[Description("Shows button style")]
		public ControlState Style
		{
			set
			{
				// Changing the style does not resize the control; the separator and drop-down
				// widths take effect only at the next ChangeSize call.
				this.style=value;
				this.Invalidate();
				
			}
			get
			{
				return this.style;
			}
		}
		#endregion

		#region Button Status
		/// <summary>
		/// Gets or sets the pushed state of the button
		/// </summary>
		/// <returns>bool</returns>
		[Description("Weather toggle button bushed")]
		[System.ComponentModel.Browsable(false)]
		public bool Pushed
		{
			set
			{
				// Event firing code
				// event is not fredn if state is not changing
				if(this.pushed!=value)
				{
					// Change state
					this.pushed=value;
					// Fire the event
					if(pushedChanged!=null)
					{
						// Copying the delegate to a local first keeps a handler that unsubscribes
						// on another thread from causing a null call.
						PushedChangedHandler target	=	pushedChanged;
						target(this,this.pushed);
					}
					// PushedChanged fires before the resize and repaint, so handlers see the new
					// value before the control has redrawn.
					this.ChangeSize();
					this.Invalidate();

				}
			}
			get
			{
				return this.pushed;
			}
		}
		
		/// <summary>
		/// Enables or disables button
		/// </summary>
		[Description("Enables or disables button")]
		public bool ButtonEnabled
		{
			set
			{
				
				// disabled equals value exactly when the enabled state is changing, so this test
				// skips setting the same value again.
				// The state changes when the disabled flag equals the new enabled value
				if(disabled == value)
				{
					disabled		=	!value;
					// TabStop is true only when a tab stop was requested and the button is
					// enabled, so disabling removes the button from the tab order and enabling
					// restores the requested value.
					this.TabStop	=	this.tabStopRequested & !this.disabled;
					this.ChangeSize();
					this.Invalidate();
				}
				
			}
			get
			{
				return  !disabled;
			}
		}
		#endregion
		/// <summary>
		/// To get or set whether the button takes part in the tab order while enabled
		/// </summary>
		public bool TabStopRequested
		{
			set
			{
				this.tabStopRequested	=	value;
				// Setting TabStopRequested while disabled keeps TabStop false until the button is
				// enabled again.
				this.TabStop		=	this.tabStopRequested & !this.disabled;
			}
			get
			{
				return this.tabStopRequested;
			}
		}
		/// <summary>
		/// Flips the pushed state of a Toggle button in code, raising PushedChanged; other styles
		/// are left unchanged.
		/// </summary>
		public void ChangeState()
		{
			if(this.style==ControlState.Toggle)
			{
			  if(this.Pushed) this.Pushed=false;
			  else
			   this.Pushed=true;
			}
		}
		#region Global Declarations
		//--- Delegate for events ---//
		#region Delegate for Custom Events
		/// <summary>
		/// Delegate for events
		/// </summary>
		/// <param name="source">object</param>
		/// <param name="bPushed">bool</param>
		public delegate void PushedChangedHandler(object source,bool bPushed);
		#endregion

		//--- Member variables ---//
		#region Member varibles declarations
		/// <summary>
		/// For custom event
		/// </summary>
		private PushedChangedHandler pushedChanged;
		/// <summary>
		/// bools to initiate button states
		/// </summary>
		protected bool pushed;
		
		/// <summary>
		/// To initiate focus state
		/// </summary>
		protected bool focused;
		/// <summary>
		/// To initiate mouseover states
		/// </summary>
		protected bool mouseOver;
		/// <summary>
		/// To initiate disable state
		/// </summary>
		protected bool disabled;
		/// <summary>
		/// Required becouse tab stop always gets true which is false by default
		/// </summary>
		protected bool tabStopRequested;
		/// <summary>
		/// State lock flag
		/// </summary>
		protected bool stateLocked;
		/// <summary>
		/// To determine the button style
		/// </summary>
		private ControlState style ;
		/// <summary>
		/// Set of bitmaps to be used as button label
		/// </summary>
		protected Bitmap normalBitmap;
		/// <summary>
		/// Mouse over state
		/// </summary>
		protected Bitmap mouseOverBitmap;
		/// <summary>
		/// Button pushed
		/// </summary>
		protected Bitmap pushedBitmap;
		/// <summary>
		/// Focused state of a normal buttons  (When not mouse over)
		/// </summary>
		protected Bitmap focusedBitmap;
		/// <summary>
		/// Mouse over focused state
		/// </summary>
		protected Bitmap focusedMouseOverBitmap;
		/// <summary>
		/// Button pushed with focus
		/// </summary>
		protected Bitmap focusedPushedBitmap;
		/// <summary>
		/// Button disabled style
		/// </summary>
		protected Bitmap disabledBitmap;

		#endregion
		#region Custom Event Handler
		/// <summary>
		/// Fired when the pushed state changes
		/// </summary>
		public event PushedChangedHandler PushedChanged
		{
			add
			{
				pushedChanged	+=	value;
			}
			remove
			{
				pushedChanged	-=	value;
			}
		}
		#endregion
		#endregion
	}
}
