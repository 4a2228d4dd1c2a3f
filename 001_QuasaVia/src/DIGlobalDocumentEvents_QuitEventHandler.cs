using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching Quit, DispId 3.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(16)]
	public delegate void DIGlobalDocumentEvents_QuitEventHandler();
}
