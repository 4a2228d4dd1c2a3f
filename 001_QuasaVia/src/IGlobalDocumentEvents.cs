/*
 * Declares the sink interface through which a global document reports events: document-level ones
 * for save, close, print and page, layer and shape changes, then application-level ones for new
 * and opened documents, start, quit and script recording and playback. The document-level members
 * are marked new to redeclare the matching members of IDrawDocumentEvents, so they occupy slots in
 * this interface's own vtable. An implementation of this interface is what
 * _AdviseApplicationEvents accepts.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType((short)4176)]
    [Guid("F51A0036-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IGlobalDocumentEvents : QuasaVia.IDrawDocumentEvents
    {
        /// <summary>
        /// DispIds do not follow declaration order (256, 257, 263, 258, ...); late-bound callers
        /// match by DispId while the vtable follows declaration order, so neither may be
        /// rearranged.
        /// </summary>
        [DispId(256)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void BeforeSave();

        /// <summary>
        /// AfterSave and AfterSaveAs receive the file name as a BSTR that arrives as a managed
        /// string.
        /// </summary>
        [DispId(257)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void AfterSave([MarshalAs(UnmanagedType.BStr), In] string FileName);

        [DispId(263)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void BeforeClose();

        /// <summary>
        /// PageSelected, PageCreated and PageDeleted each pass the Page concerned as an interface
        /// pointer.
        /// </summary>
        [DispId(258)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PageSelected([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Page Page);

        [DispId(262)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PageCreated([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Page Page);

        /// <summary>
        /// LayerSelected, LayerCreated and LayerDeleted pass the Layer the same way.
        /// </summary>
        [DispId(259)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void LayerSelected([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Layer Layer);

        [DispId(261)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void LayerCreated([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Layer Layer);

        /// <summary>
        /// ShapeCreated, ShapeMoved, ShapeDeleted and SelectionChanged each pass a Shape as an
        /// interface pointer.
        /// </summary>
        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void ShapeCreated([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Shape Shape);

        [DispId(268)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void ShapeMoved([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Shape Shape);

        /// <summary>
        /// BeforePrint, AfterPrint, BeforeSave, BeforeSaveAs and BeforeClose carry no arguments.
        /// </summary>
        [DispId(264)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void BeforePrint();

        [DispId(265)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void AfterPrint();

        [DispId(266)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void BeforeSaveAs();

        [DispId(267)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void AfterSaveAs([MarshalAs(UnmanagedType.BStr), In] string FileName);

        [DispId(271)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void PageDeleted([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Page Page);

        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void LayerDeleted([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Layer Layer);

        [DispId(269)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void ShapeDeleted([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Shape Shape);

        [DispId(272)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        new void SelectionChanged([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Shape Shape);

        /// <summary>
        /// From here the DispIds restart at 1 and members lack new, so they belong to this
        /// interface alone; NewDocument and OpenDocument pass the Document as an interface pointer.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void NewDocument([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Document Document);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OpenDocument([MarshalAs(UnmanagedType.Interface), In] QuasaVia.Document Document);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Quit();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Start();

        /// <summary>
        /// The four script members form two start and stop pairs, one for recording and one for
        /// playing, and only the stop of recording carries a FileName.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CyrofenScriptStartRecording();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CyrofenScriptStopRecording([MarshalAs(UnmanagedType.BStr), In] string FileName);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CyrofenScriptStartPlaying();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CyrofenScriptStopPlaying();
    }
}
