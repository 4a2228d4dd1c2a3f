/*
 * Managed delegate for the argument-free BeforeClose event, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_BeforeCloseEventHandler();
}
