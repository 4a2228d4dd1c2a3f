using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching CyrofenScriptStartRecording, DispId 5.
	/// </summary>
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_CyrofenScriptStartRecordingEventHandler();
}
