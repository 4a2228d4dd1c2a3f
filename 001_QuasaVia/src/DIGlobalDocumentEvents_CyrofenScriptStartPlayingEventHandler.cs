using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching CyrofenScriptStartPlaying, DispId 7.
	/// </summary>
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_CyrofenScriptStartPlayingEventHandler();
}
