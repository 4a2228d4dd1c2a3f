using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrataRex {
	/// <summary>
	/// This control represents a hotkey entry field.
	/// </summary>
	/// <remarks>
	/// To use this control in your code, add a reference to it to your Toolbox.
	/// </remarks>
	public class HotkeyTextBox : TextBox {
		private Keys _hotkey = Keys.None;

		/// <summary>
		/// Initializes the instance of the control.
		/// </summary>
		public HotkeyTextBox() {}

		/// <summary>
		/// This method does all the interception of the keystrokes and updates the property.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData) {
			// Tab and Shift+Tab go to the base handler so focus can still move between controls;
			// they are never captured as a hotkey.
			if(keyData == Keys.Tab | keyData == (Keys.Shift | Keys.Tab))
				return base.ProcessDialogKey(keyData);

			// Delete clears the hotkey, because Keys.None formats as "None" and is stored.
			if(keyData == Keys.Delete) keyData = Keys.None;

			String result = FormatKeys(keyData);
			if(result != "") {
				this.Text = result;
				_hotkey = keyData;
			}

			// Every other key is consumed so the box never types it. An invalid combination leaves
			// the previous hotkey and text as they were.
			return true;
		}

		/// <summary>
		/// Converts the specified key or keys into display text.
		/// </summary>
		/// <param name="key">The key or keys to convert.</param>
		/// <returns>The display text, or an empty string if the keys are not a valid hotkey.</returns>
		protected string FormatKeys(Keys key) {
			String hotKey = "";
			KeyEventArgs setKey = new KeyEventArgs(key);

			if(setKey.Control) { hotKey = hotKey + "Ctrl+";
			}
			if(setKey.Alt) { hotKey = hotKey + "Alt+";
			}
			if(setKey.Shift) { hotKey = hotKey + "Shift+";
			}
			// A modifier key alone is rejected, and so is a plain key with no Ctrl, Alt or Shift.
			// Only Keys.None passes without a modifier, for example Ctrl+Shift+F5 gives
			// "Ctrl+Shift+F5".
			if(setKey.KeyCode != Keys.Menu &&
			setKey.KeyCode != Keys.ControlKey &&
			setKey.KeyCode != Keys.ShiftKey &&
			(hotKey != "" || setKey.KeyCode == Keys.None)) {
				hotKey = hotKey + setKey.KeyCode.ToString();
                    return hotKey;
			}

			return "";
		}

		/// <summary>
		/// Returns or sets the hotkey code currently in the control.
		/// </summary>
		[Category("Appearance"), Description("Hotkey value")]
		public Keys Hotkey {
			get { return _hotkey; }
			set { _hotkey = value;
				Text = FormatKeys(_hotkey);
			}
		}

		[Browsable(false)]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value;}
		}
	}
}
