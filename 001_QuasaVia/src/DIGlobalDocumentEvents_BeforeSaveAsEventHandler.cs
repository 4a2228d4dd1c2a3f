/*
 * Managed delegate for the argument-free BeforeSaveAs event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_BeforeSaveAsEventHandler();
}
