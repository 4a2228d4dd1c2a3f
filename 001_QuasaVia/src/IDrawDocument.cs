/*
 * Gives .NET code a typed COM binding for a document object: saving, closing, undo and redo,
 * adding or inserting pages, selection, export, reading a user's click or dragged area, creating
 * views, saving settings and subscribing to events. IDrawDocument holds the methods. Each is
 * marked ComImport and InternalCall, so the runtime forwards the call to the native object, and
 * each carries a DispId for late-bound dispatch. Document reuses the same GUID, adds
 * DIDrawDocumentEvents_Event and names DocumentClass as its coclass, so `new Document()` yields
 * one reference exposing both. AdviseDocumentEvents takes an IDrawDocumentEvents sink and returns
 * an int, the same type UnadviseDocumentEvents accepts.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual marks the interface as reachable both through its slots and through IDispatch, and
    /// FHidden keeps it out of type browsers. With no InterfaceType attribute, the runtime treats a
    /// ComImport interface as dual and maps methods to slots by declaration order, so inserting or
    /// reordering members changes which native method each call reaches.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F51A0002-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | (TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden))))]
    public interface IDrawDocument {

        /// <summary>
        /// FileName crosses as a BSTR. Options defaults to null, so SaveAs(path) passes a null
        /// interface pointer for the options object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743812)]
        void SaveAs(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            StructSaveAsOptions Options = null);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743813)]
        void Save();

        /// <summary>
        /// FHidden only hides Print from type browsers; C# callers can still invoke it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743814)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        void Print();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743824)]
        void Close();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743825)]
        void Undo();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743826)]
        void Redo();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743827)]
        void Repeat();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743828)]
        void Activate();

        /// <summary>
        /// The returned Page arrives as a native interface pointer, which the runtime wraps in a
        /// callable wrapper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743835)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page AddPages(
            [In()]
            int NumberOfPages);

        /// <summary>
        /// The page is given here as an int, while CreateView takes a Page object, so callers must
        /// use the matching form for each.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page InsertPages(
            [In()]
            int NumberOfPages,
            [In()]
            bool BeforePage,
            [In()]
            int Page);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape Selection();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743838)]
        void ClearSelection();

        /// <summary>
        /// Range and Options are optional: Export(path, filter) sends cdrCurrentPage and null.
        /// ExportEx declares the same two defaults through DefaultParameterValue attributes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743839)]
        void Export(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName,
            [In()]
            cdrFilter Filter,
            [In()]
            cdrExportRange Range = QuasaVia.cdrExportRange.cdrCurrentPage,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            StructExportOptions Options = null);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743840)]
        void ResolveAllBitmapsLinks();

        /// <summary>
        /// X, Y and ShiftState come back through out parameters, so the caller must supply
        /// variables for all three. TimeOut, Snap and CursorShape go in by value, and the int
        /// result is returned separately.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743843)]
        int GetUserClick(
            out double X,
            out double Y,
            out int ShiftState,
            [In()]
            int TimeOut,
            [In()]
            bool Snap,
            [In()]
            cdrCursorShape CursorShape);

        /// <summary>
        /// Same calling shape as GetUserClick, but it fills two coordinate pairs, x1/y1 and x2/y2,
        /// before ShiftState.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743844)]
        int GetUserArea(
            out double x1,
            out double y1,
            out double x2,
            out double y2,
            out int ShiftState,
            [In()]
            int TimeOut,
            [In()]
            bool Snap,
            [In()]
            cdrCursorShape CursorShape);

        /// <summary>
        /// CommandName carries Optional with no default value attribute. EndCommandGroup, declared
        /// next, takes no arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743845)]
        void BeginCommandGroup(
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string CommandName);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743846)]
        void EndCommandGroup();

        /// <summary>
        /// Zoom defaults to 0 and Page to null, so CreateView(name, x, y) sends both defaults and
        /// gets a View interface back.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743860)]
        [return: MarshalAs(UnmanagedType.Interface)]
        View CreateView(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string Name,
            [In()]
            double OriginX,
            [In()]
            double OriginY,
            [In()]
            int Zoom = 0,
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Page Page = null);

        /// <summary>
        /// Accepts any object implementing IDrawDocumentEvents as the sink and returns an int.
        /// UnadviseDocumentEvents takes an int named Cookie, the usual COM advise/unadvise pairing.
        /// Both methods are FHidden.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743862)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        int AdviseDocumentEvents(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            IDrawDocumentEvents EventSink);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743863)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FHidden)]
        void UnadviseDocumentEvents(
            [In()]
            int Cookie);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743866)]
        void PrintOut();

        /// <summary>
        /// Like AddPages, but it adds Width and Height as doubles. This declaration does not fix
        /// their units.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743869)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page AddPagesEx(
            [In()]
            int NumberOfPages,
            [In()]
            double Width,
            [In()]
            double Height);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743870)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Page InsertPagesEx(
            [In()]
            int NumberOfPages,
            [In()]
            bool BeforePage,
            [In()]
            int Page,
            [In()]
            double Width,
            [In()]
            double Height);

        /// <summary>
        /// Tag is marked Optional without a DefaultParameterValue, the same as RestoreSettings
        /// below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743872)]
        void SaveSettings(
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string Tag);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743873)]
        void RestoreSettings(
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string Tag);

        /// <summary>
        /// The result is typed only as an IDispatch object, so callers reach its members
        /// late-bound, for example through dynamic. Range and Options have defaults; PaletteOptions
        /// is optional with none.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743876)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ExportEx(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName,
            [In()]
            cdrFilter Filter,
            [Optional()]
            [In()]
            [DefaultParameterValue(cdrExportRange.cdrCurrentPage)]
            cdrExportRange Range,
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Interface), DefaultParameterValue(null)]
            StructExportOptions Options,
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            StructPaletteOptions PaletteOptions);

        /// <summary>
        /// Only FileName and Filter are required. ExportBitmap(path, filter) sends cdrCurrentPage,
        /// cdrRGBColorImage, Width 0, Height 0, ResolutionX 72, ResolutionY 72,
        /// cdrNormalAntiAliasing, Dithered false, Transparent false, UseColorProfile true and
        /// cdrCompressionNone. The result comes back as an IDispatch object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743877)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ExportBitmap(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName,
            [In()]
            cdrFilter Filter,
            [Optional()]
            [In()]
            [DefaultParameterValue(cdrExportRange.cdrCurrentPage)]
            cdrExportRange Range,
            [Optional()]
            [In()]
            [DefaultParameterValue(cdrImageType.cdrRGBColorImage)]
            cdrImageType ImageType,
            [Optional()]
            [In()]
            [DefaultParameterValue(0)]
            int Width,
            [Optional()]
            [In()]
            [DefaultParameterValue(0)]
            int Height,
            [Optional()]
            [In()]
            [DefaultParameterValue(72)]
            int ResolutionX,
            [Optional()]
            [In()]
            [DefaultParameterValue(72)]
            int ResolutionY,
            [Optional()]
            [In()]
            [DefaultParameterValue(cdrAntiAliasingType.cdrNormalAntiAliasing)]
            cdrAntiAliasingType AntiAliasingType,
            [Optional()]
            [In()]
            [DefaultParameterValue(false)]
            bool Dithered,
            [Optional()]
            [In()]
            [DefaultParameterValue(false)]
            bool Transparent,
            [Optional()]
            [In()]
            [DefaultParameterValue(true)]
            bool UseColorProfile,
            [Optional()]
            [In()]
            [DefaultParameterValue(cdrCompressionType.cdrCompressionNone)]
            cdrCompressionType Compression,
            [Optional()]
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            StructPaletteOptions PaletteOptions);
  
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743889)]
        void ResetSettings();

        /// <summary>
        /// FileName crosses as a BSTR. Unlike SaveAs and Export, this method declares no options
        /// parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743892)]
        void PublishToPDF(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string FileName);

 
    }

    /// <summary>
    /// Shares IDrawDocument's GUID, so the runtime queries the same native interface. CoClass lets
    /// C# write `new Document()`, which creates DocumentClass and hands it back typed as this
    /// interface, with the DIDrawDocumentEvents_Event members also available on the same reference.
    /// </summary>
    [ComImport()]
    [GuidAttribute("F51A0002-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(DocumentClass))]
    public interface Document : IDrawDocument, DIDrawDocumentEvents_Event {
    }
}
