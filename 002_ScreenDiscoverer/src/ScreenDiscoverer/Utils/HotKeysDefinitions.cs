using System.Windows.Forms;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// The global hotkeys of the program; a hotkey with no keys is not registered.
	/// </summary>
	public class HotKeysDefinitions
	{
		public HotKeyProp CaptureSettings = new HotKeyProp();
		public HotKeyProp ColorTarget = new HotKeyProp();
		public HotKeyProp CopyLensZoomed = new HotKeyProp();
		public HotKeyProp CopyLens = new HotKeyProp();
		public HotKeyProp OnOffColorPicker = new HotKeyProp();
		public HotKeyProp OnOffLens = new HotKeyProp();
		public HotKeyProp StartCapture = new HotKeyProp();
		public HotKeyProp StartStopTimer = new HotKeyProp();
		public HotKeyProp ZoomTarget = new HotKeyProp();
		public HotKeyProp SendColorToPhotoshop = new HotKeyProp();
		public HotKeyProp StoreColor = new HotKeyProp();
	}

	/// <summary>
	/// One hotkey: a key with its Ctrl, Alt and Shift modifiers.
	/// </summary>
	public class HotKeyProp
	{
		public Keys Keys = Keys.None;

		public HotKeyProp()
		{
		}

		public HotKeyProp(Keys keys)
		{
			this.Keys = keys;
		}

		public Keys GetKeys()
		{
			return this.Keys;
		}

		/// <summary>
		/// The modifiers as RegisterHotKey takes them and WM_HOTKEY returns them: MOD_ALT 1, MOD_CONTROL 2, MOD_SHIFT 4.
		/// </summary>
		public int GetModifiers()
		{
			int modifiers = 0;
			if ((this.Keys & Keys.Alt) == Keys.Alt) modifiers |= 1;
			if ((this.Keys & Keys.Control) == Keys.Control) modifiers |= 2;
			if ((this.Keys & Keys.Shift) == Keys.Shift) modifiers |= 4;
			return modifiers;
		}

		public int GetKeyCode()
		{
			return (int)(this.Keys & Keys.KeyCode);
		}

		public bool SameAs(int modifiers, int keyCode)
		{
			return this.Keys != Keys.None && modifiers == GetModifiers() && keyCode == GetKeyCode();
		}
	}
}
