/*
 * Managed delegate for the argument-free AfterPrint event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIDrawDocumentEvents_AfterPrintEventHandler();
}
