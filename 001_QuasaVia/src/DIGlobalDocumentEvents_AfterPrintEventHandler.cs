using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// The delegate takes no arguments, matching global AfterPrint, DispId 265.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(16)]
	public delegate void DIGlobalDocumentEvents_AfterPrintEventHandler();
}
