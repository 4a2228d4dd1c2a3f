/*
 * PickerButton is a Button that paints its own face. It tracks a pushed or released ButtonState
 * from mouse, keyboard and focus events and draws an optional centered bitmap over that face.
 * CmykColor is a plain value holding four integer channels, with a comma-joined text form.
 */
namespace BrataRex {
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
internal class PickerButton : Button {
	/// <summary>
	/// currentState is what OnPaint draws; releasedState is the state it returns to after a press
	/// ends.
	/// </summary>
	protected ButtonState currentState = ButtonState.Flat;
	protected ButtonState releasedState = ButtonState.Flat;
	protected Bitmap pictureBitmap = null;
	public PickerButton() {
	}
	protected override void OnLostFocus(EventArgs e) {
		currentState = releasedState;
		Invalidate();
		base.OnLostFocus(e);
	}
	protected override void OnKeyDown(KeyEventArgs e) {
		if(e.KeyData == Keys.Space) {
			currentState = ButtonState.Pushed;
			Invalidate();
		}
		base.OnKeyDown(e);
	}
	protected override void OnKeyUp(KeyEventArgs e) {
		// Any key release, not only Space, restores the released state.
		currentState = releasedState;
		Invalidate();
		base.OnKeyUp(e);
	}
	protected override void OnMouseDown(MouseEventArgs e) {
		if(e.Button == MouseButtons.Left) {
			currentState = ButtonState.Pushed;
			Invalidate();
		}
		base.OnMouseDown(e);
	}
	protected override void OnMouseUp(MouseEventArgs e) {
		if(e.Button == MouseButtons.Left) {
			currentState = releasedState;
			Invalidate();
		}
		base.OnMouseUp(e);
	}
	/// <summary>
	/// base.OnPaint is not called, so the whole face comes from this method. The bitmap is centered
	/// and shifted 1 px right and down: a 20 px button with a 16 px image draws it at 3.
	/// </summary>
	protected override void OnPaint(PaintEventArgs e) {
		Graphics g = e.Graphics;
		int offs;
		ControlPaint.DrawButton(g, 0, 0,
			 Width, Height, currentState);

		if(pictureBitmap != null) {
			offs = 1;
			int x = (Width - pictureBitmap.Width) / 2;
			int y = (Height - pictureBitmap.Height) / 2;
			e.Graphics.DrawImage(pictureBitmap, x + offs, y + offs);
		}
		if(Focused) {
			e.Graphics.DrawRectangle(new Pen(Color.DarkGray), 1, 1, Width - 3, Height - 3);
		}
	}
	public ButtonState ReleasedState {
		get {
			return releasedState;
		}
		set {
			// Sets both states so the change shows without a press; there is no Invalidate here,
			// so it appears on the next repaint.
			releasedState = value;
			currentState = value;
		}
	}
	public Bitmap PictureBitmap {
		get {
			return pictureBitmap;
		}
		set {
			pictureBitmap = value;
			Invalidate();
		}
	}
}
public struct CmykColor {
	public int Cyan;
	public int Magenta;
	public int Yellow;
	public int Black;
	/// <summary>
	/// Joins the channels in C, M, Y, K order: (0,100,100,0) gives "0,100,100,0".
	/// </summary>
	public string ToCommaString() { 
		return Cyan.ToString() + "," + 
			Magenta.ToString() + "," + 
			Yellow.ToString() + "," + 
			Black.ToString(); 
	}
	public CmykColor(int C, int M, int Y, int K) {
		Cyan = C;
		Magenta = M;
		Yellow = Y;
		Black = K;
	}
}
}
