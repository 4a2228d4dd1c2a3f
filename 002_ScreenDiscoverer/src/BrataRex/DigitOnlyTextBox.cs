/*
 * Lets only digit characters through. OnKeyDown checks the key code and stores its verdict, and
 * OnKeyPress, which is raised after it for the same keystroke, drops the character by marking it
 * handled.
 */
using System.Windows.Forms;

namespace BrataRex
{
#region Numeric

    public class DigitOnlyTextBox : TextBox
    {
        // Member Variables.
        private bool _suppressKeyPress = false;

        public DigitOnlyTextBox() { }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            _suppressKeyPress = false;

            if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            {
				// NumPad Numbers.
            }
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && !e.Shift)
            {
				// Normal Keyboard Numbers.
            }
            else if (e.KeyCode != Keys.Back)
            {
                _suppressKeyPress = true;
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (_suppressKeyPress)
            {
                e.Handled = true;
            }
        }
    }

#endregion
}
