/*
 * Declares the callback interface whose implementations are passed to
 * IDrawDocument.AdviseDocumentEvents as the event sink. Its members cover saving, closing and
 * printing, plus creation, deletion, selection or movement of pages, layers and shapes. Arguments
 * arrive either as BSTR file names or as Page, Layer and Shape interface pointers.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dual, dispatchable and hidden like IDrawDocument, but with its own GUID, which identifies a
    /// sink as this interface.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F51A0003-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)))]
    public interface IDrawDocumentEvents {

        /// <summary>
        /// DispIds here span 256 to 272 but are not in declaration order (BeforeClose is 263,
        /// PageSelected 258). Dispatch calls find a method by its id, while slot calls follow the
        /// listed order, so both must stay matched to the native type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(256)]
        void BeforeSave();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(257)]
        void AfterSave(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(263)]
        void BeforeClose();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(258)]
        void PageSelected(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Page Page);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(262)]
        void PageCreated(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Page Page);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(259)]
        void LayerSelected(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Layer Layer);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(261)]
        void LayerCreated(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Layer Layer);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(260)]
        void ShapeCreated(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Shape Shape);

        /// <summary>
        /// Only the moved Shape is passed; no coordinates accompany it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(268)]
        void ShapeMoved(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Shape Shape);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(264)]
        void BeforePrint();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(265)]
        void AfterPrint();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(266)]
        void BeforeSaveAs();

        /// <summary>
        /// Like AfterSave, this receives the file name as a BSTR, whereas BeforeSave and
        /// BeforeSaveAs take no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(267)]
        void AfterSaveAs(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(271)]
        void PageDeleted(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Page Page);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(270)]
        void LayerDeleted(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Layer Layer);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(269)]
        void ShapeDeleted(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Shape Shape);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(272)]
        void SelectionChanged(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Shape Shape);
    }
}
