/*
 * Declares the dispatch-only event interface for application-wide notifications. It repeats all
 * seventeen document events of DIDrawDocumentEvents with the same DispIds, 256 to 272, and the
 * same signatures. It adds application events with DispIds 1 to 8 for new and opened documents,
 * quit, start, and script recording and playback. Calls arrive through IDispatch and are routed by
 * DispId, so these numbers must stay unchanged for a sink to get the right event. The delegate
 * types named DIGlobalDocumentEvents_*EventHandler mirror these signatures one per event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(4112)]
	[Guid("F51A0037-8D23-11D2-89E7-0000861EBBD6")]
	public interface DIGlobalDocumentEvents
	{
		/// <summary>
		/// BeforeSave uses DispId 256, the same number as in the document-level interface, so both
		/// interfaces deliver it under one identifier.
		/// </summary>
		[DispId(256)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeSave();

		[DispId(257)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterSave([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(263)]
		void BeforeClose();

		/// <summary>
		/// As in the document interface, Page, Layer and Shape arguments arrive as COM interface
		/// pointers rather than copies of data.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(258)]
		void PageSelected([In][MarshalAs(UnmanagedType.Interface)] Page Page);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(262)]
		void PageCreated([In][MarshalAs(UnmanagedType.Interface)] Page Page);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(259)]
		void LayerSelected([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);

		[DispId(261)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LayerCreated([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);

		[DispId(260)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShapeCreated([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		[DispId(268)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ShapeMoved([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(264)]
		void BeforePrint();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(265)]
		void AfterPrint();

		[DispId(266)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BeforeSaveAs();

		[DispId(267)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterSaveAs([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(271)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PageDeleted([In][MarshalAs(UnmanagedType.Interface)] Page Page);

		[DispId(270)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LayerDeleted([In][MarshalAs(UnmanagedType.Interface)] Layer Layer);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(269)]
		void ShapeDeleted([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		[DispId(272)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SelectionChanged([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

		/// <summary>
		/// NewDocument and OpenDocument each pass the affected Document as a COM interface pointer.
		/// DispId 1 begins the application-level range.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void NewDocument([In][MarshalAs(UnmanagedType.Interface)] Document Document);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void OpenDocument([In][MarshalAs(UnmanagedType.Interface)] Document Document);

		/// <summary>
		/// Quit and Start take no arguments and have DispIds 3 and 4.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Quit();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Start();

		/// <summary>
		/// The four script events use DispIds 5 to 8, and all but StopRecording take no arguments.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CyrofenScriptStartRecording();

		/// <summary>
		/// This is the only application-level event with a string argument; FileName is marshalled
		/// as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void CyrofenScriptStopRecording([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CyrofenScriptStartPlaying();

		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CyrofenScriptStopPlaying();
	}
}
