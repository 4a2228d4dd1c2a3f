using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching CyrofenScriptStopPlaying, DispId 8.
	/// </summary>
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_CyrofenScriptStopPlayingEventHandler();
}
