/*
 * Paints the control's text in black at the top left, then draws a black line with a white line
 * one pixel below it, both running from 5 pixels past the measured text to the right edge at
 * mid-height, so the caption is followed by an etched rule.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BrataRex
{
    /// <summary> 
    /// Draws its text followed by an etched horizontal line.
    /// </summary>
    public class CaptionedLineControl : System.Windows.Forms.Control
    {
        public CaptionedLineControl() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The measured width decides where the rule starts; wrapping is limited to the
            // control's Width.
            SizeF sizeF = e.Graphics.MeasureString(
                Text, Font, Width, StringFormat.GenericDefault );

            e.Graphics.DrawString(
                Text, Font, new SolidBrush(Color.Black), 0, 0, StringFormat.GenericDefault);

            e.Graphics.DrawLine(Pens.Black,
                              ((int)sizeF.Width + 5),
                              (Height / 2),
                              Width, (Height / 2));

            e.Graphics.DrawLine(Pens.White,
                              ((int)sizeF.Width + 5),
                              (Height / 2 + 1),
                              Width, (Height / 2 + 1));
        }
    }
}
