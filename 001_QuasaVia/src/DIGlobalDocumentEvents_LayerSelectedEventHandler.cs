/*
 * Managed delegate for LayerSelected, receiving the Layer as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIGlobalDocumentEvents_LayerSelectedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);
}
