using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching CyrofenScriptStartPlaying, DispId 7.
	/// </summary>
	[TypeLibType(16)]
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_CyrofenScriptStartPlayingEventHandler();
}
