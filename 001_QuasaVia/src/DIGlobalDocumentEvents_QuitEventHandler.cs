/*
 * Managed delegate for the argument-free Quit event, DispId 3, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_QuitEventHandler();
}
