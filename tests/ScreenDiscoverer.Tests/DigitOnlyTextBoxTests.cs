/*
 * Tests DigitOnlyTextBox's key filter through Box, which calls the protected OnKeyDown and then
 * OnKeyPress, in the order a key stroke arrives, and returns Handled; true means the character is
 * refused.
 */
using System.Windows.Forms;
using BrataRex;
using Xunit;

namespace ScreenDiscoverer.Tests
{
    public class DigitOnlyTextBoxTests
    {
        private class Box : DigitOnlyTextBox
        {
            public bool Press(Keys key, char c)
            {
                OnKeyDown(new KeyEventArgs(key));
                var e = new KeyPressEventArgs(c);
                OnKeyPress(e);
                return e.Handled;
            }
        }

        [Fact]
        public void KeepsDigitsAndBackspaceAndRefusesOtherKeys()
        {
            var box = new Box();
            Assert.False(box.Press(Keys.D7, '7'));
            Assert.False(box.Press(Keys.NumPad3, '3'));
            Assert.False(box.Press(Keys.Back, '\b'));
            Assert.True(box.Press(Keys.A, 'a'));
            // The shifted '!' is refused and the plain '1' after it is accepted, so a refusal does
            // not carry into the next key.
            Assert.True(box.Press(Keys.D1 | Keys.Shift, '!'));
            Assert.False(box.Press(Keys.D1, '1'));
        }
    }
}
