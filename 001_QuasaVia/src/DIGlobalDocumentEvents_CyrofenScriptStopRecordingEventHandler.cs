using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The BStr FileName parameter matches CyrofenScriptStopRecording, DispId 6.
	/// </summary>
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_CyrofenScriptStopRecordingEventHandler([In][MarshalAs(UnmanagedType.BStr)] string FileName);
}
