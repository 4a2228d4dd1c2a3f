/*
 * Registers each configured hotkey with a window in the constructor and removes them in
 * Unregister. Each hotkey's id is its index in a fixed array, so WM_HOTKEY ids map back to the
 * definitions by position.
 */
using System;

namespace ScreenDiscoverer.Utils
{
	/// <summary>
	/// Registers each defined hotkey for a window, which then receives WM_HOTKEY for it.
	/// </summary>
	public class HotKeyHandler
	{
		private readonly IntPtr hWnd;
		private readonly HotKeyProp[] hotKeys;

		public HotKeyHandler(HotKeysDefinitions definitions, IntPtr hWnd)
		{
			this.hWnd = hWnd;
			this.hotKeys = new HotKeyProp[] {
				definitions.CaptureSettings, definitions.ColorTarget, definitions.CopyLensZoomed, definitions.CopyLens,
				definitions.OnOffColorPicker, definitions.OnOffLens, definitions.StartCapture, definitions.StartStopTimer,
				definitions.ZoomTarget, definitions.SendColorToPhotoshop, definitions.StoreColor };
			// Hotkeys with no keys are skipped, which leaves their ids unused; Unregister skips
			// the same ones.
			for (int id = 0; id < hotKeys.Length; id++)
			{
				if (hotKeys[id].GetKeys() != System.Windows.Forms.Keys.None)
					NativeMethods.RegisterHotKey(hWnd, id, hotKeys[id].GetModifiers(), hotKeys[id].GetKeyCode());
			}
		}

		public void Unregister()
		{
			for (int id = 0; id < hotKeys.Length; id++)
			{
				if (hotKeys[id].GetKeys() != System.Windows.Forms.Keys.None)
					NativeMethods.UnregisterHotKey(hWnd, id);
			}
		}
	}
}
