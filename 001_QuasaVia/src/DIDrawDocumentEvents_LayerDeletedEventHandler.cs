/*
 * Managed delegate for LayerDeleted, receiving the Layer as interface pointer.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[ComVisible(false)]
	public delegate void DIDrawDocumentEvents_LayerDeletedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);
}
