using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching global BeforeClose, DispId 263.
	/// </summary>
	[TypeLibType(16)]
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_BeforeCloseEventHandler();
}
