/*
 * Managed delegate for the argument-free Start event, DispId 4, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_StartEventHandler();
}
