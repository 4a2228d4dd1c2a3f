/*
 * Declares the dispatch-only event interface that a COM drawing document raises, so a managed sink
 * can receive save, close, print, and page, layer and shape notifications. Each call arrives
 * through IDispatch and is matched by its DispId, not by where the method sits in the declaration.
 * The order here differs from the numeric order 256 to 272, so reordering methods changes nothing,
 * but changing a DispId stops that event from reaching the right method. The delegate types named
 * DIDrawDocumentEvents_*EventHandler carry the same parameter lists, one per event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("F51A0004-8D23-11D2-89E7-0000861EBBD6")]
	[TypeLibType(4112)]
	[ComImport]
	public interface DIDrawDocumentEvents
	{
		/// <summary>
		/// The save, save-as and print events come in Before/After pairs; the Before events take no
		/// argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(256)]
		void BeforeSave();

		/// <summary>
		/// FileName is marshalled as a BSTR and arrives as a managed string, as it also does for
		/// AfterSaveAs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(257)]
		void AfterSave([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(263)]
		void BeforeClose();

		/// <summary>
		/// Page, Layer and Shape arguments are marshalled as COM interface pointers, so a handler
		/// gets the object the document passes in.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(258)]
		void PageSelected([In][MarshalAs(UnmanagedType.Interface)] Page Page);

		[DispId(262)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PageCreated([In][MarshalAs(UnmanagedType.Interface)] Page Page);

		[DispId(259)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LayerSelected([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(261)]
		void LayerCreated([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);

		[DispId(260)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShapeCreated([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		/// <summary>
		/// ShapeMoved has DispId 268, above the deletion events declared after it, so delivery
		/// follows the DispId and not the declaration order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(268)]
		void ShapeMoved([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		[DispId(264)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforePrint();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(265)]
		void AfterPrint();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(266)]
		void BeforeSaveAs();

		[DispId(267)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterSaveAs([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(271)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PageDeleted([In][MarshalAs(UnmanagedType.Interface)] Page Page);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(270)]
		void LayerDeleted([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);

		[DispId(269)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShapeDeleted([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		/// <summary>
		/// SelectionChanged passes one Shape interface and has DispId 272, the highest in this
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(272)]
		void SelectionChanged([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
	}
}
