/*
 * Managed delegate for the argument-free BeforeSave event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_BeforeSaveEventHandler();
}
