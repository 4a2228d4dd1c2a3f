/*
 * Declares the top-level application interface. It covers opening, creating and templating
 * documents, factories for colors in many color models and for shape points, out-parameter
 * factories for settings objects, event subscription, script access and shutdown. Every member is
 * an InternalCall stub, so the runtime forwards each call to the COM object, passing strings as
 * BSTRs and objects as COM interfaces. AdviseApplicationEvents returns a cookie that is later
 * handed to UnadviseApplicationEvents to end the subscription. Application binds the GUID to
 * ApplicationClass so callers can construct it with new.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;

    /// <summary>
    /// Early-bound calls use the declaration order and late-bound calls use the DispIds, so neither
    /// the order nor the DispId values can change without breaking callers.
    /// </summary>
    [ComImport, TypeLibType(0x1050), Guid("F51A0000-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawApplication
    {
        /// <summary>
        /// The selected shape, or null when nothing is selected.
        /// </summary>
        [DispId(0x60020000)]
        Shape ActiveShape
        {
            // Only a getter is declared, so ActiveShape is read-only from managed code.
            [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Open and Create are hidden from type-library browsers. OpenDocument and CreateDocument
        /// below have the same parameters and return types but their own DispIds, so late-bound
        /// callers reach each pair separately.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Open([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [TypeLibFunc(0x40), DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Create();
        /// <summary>
        /// The CyrofenScript objects come back as plain IDispatch, so their members are reached only
        /// through late binding.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CyrofenScript();
        /// <summary>
        /// Holding this result in a C# dynamic variable lets its members be called by name at run
        /// time.
        /// </summary>
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CyrofenScriptTools();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        void Quit();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateColor();
        /// <summary>
        /// Hidden from browsers; the cdrOptimization value crosses as its underlying integer.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        void TurnOptimizations([In] QuasaVia.cdrOptimization Optimization);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CyrofenScriptFile OpenCyrofenScriptFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Each CreateStruct call hands its object back through the ref argument rather than a
        /// return value, so the caller must pass a variable. Because the argument is marked In as
        /// well as Out, whatever the variable already holds is also sent to the callee. On return
        /// the variable holds the interface the callee left in it.
        /// </summary>
        [DispId(0x60020016), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateStructFountainFillProperties([Out, MarshalAs(UnmanagedType.Interface), In] ref StructFountainFillProperties VariableStructFountainFillProperties);
        [TypeLibFunc(0x40), DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateStructFontProperties([MarshalAs(UnmanagedType.Interface), In, Out] ref StructFontProperties VariableStructFontProperties);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        void CreateStructAlignProperties([MarshalAs(UnmanagedType.Interface), Out, In] ref StructAlignProperties VariableStructAlignProperties);
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        void CreateStructSpaceProperties([Out, In, MarshalAs(UnmanagedType.Interface)] ref StructSpaceProperties VariableStructSpaceProperties);
        [DispId(0x6002001a), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateStructHyphenationSettings([In, MarshalAs(UnmanagedType.Interface), Out] ref StructHyphenationSettings VariableStructHyphenationSettings);
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        void CreateStructSaveAsOptions([Out, In, MarshalAs(UnmanagedType.Interface)] ref StructSaveAsOptions VariableStructSaveAsOptions);
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        void CreateStructExportOptions([MarshalAs(UnmanagedType.Interface), Out, In] ref StructExportOptions VariableStructExportOptions);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020020)]
        double cdrMixedDouble();
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        float cdrMixedSingle();
        [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int cdrMixedLong();
        /// <summary>
        /// FileName crosses as a BSTR, and a null string is marshaled as a null BSTR.
        /// </summary>
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document OpenDocument([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document CreateDocument();
        /// <summary>
        /// Omitted trailing arguments pass 0: CreateColorEx(5, 255, 128) sends ColorModel 5, V1
        /// 255, V2 128 and V3 through V7 as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateColorEx([In] int ColorModel = 0, [In] int V1 = 0, [In] int V2 = 0, [In] int V3 = 0, [In] int V4 = 0, [In] int V5 = 0, [In] int V6 = 0, [In] int V7 = 0);
        /// <summary>
        /// The sink crosses as a COM interface, so a managed IGlobalDocumentEvents implementation
        /// is wrapped in a COM-callable wrapper when it is passed.
        /// </summary>
        [DispId(0x6002003d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        int AdviseApplicationEvents([In, MarshalAs(UnmanagedType.Interface)] IGlobalDocumentEvents EventSink);
        /// <summary>
        /// Takes the cookie returned by AdviseApplicationEvents.
        /// </summary>
        [TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002003e)]
        void UnadviseApplicationEvents([In] int Cookie);
        /// <summary>
        /// The channel values are passed to the callee unchanged, and nothing on the managed side
        /// limits their range; the same holds for the other color factories.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020043)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateRGBColor([In] int Red, [In] int Green, [In] int Blue);
        [DispId(0x60020044), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateCMYColor([In] int Cyan, [In] int Magenta, [In] int Yellow);
        [DispId(0x60020045), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateCMYKColor([In] int Cyan, [In] int Magenta, [In] int Yellow, [In] int Black);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020046)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateGrayColor([In] int GrayValue);
        [DispId(0x60020047), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateHLSColor([In] int Hue, [In] int Lightness, [In] int Saturation);
        [DispId(0x60020048), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateHSBColor([In] int Hue, [In] int Saturation, [In] int Brightness);
        /// <summary>
        /// Under default COM interop marshaling, White crosses as a VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020049), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Color CreateBWColor([In] bool White);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002004a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateYIQColor([In] int Y, [In] int I, [In] int Q);
        [DispId(0x6002004b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateLabColor([In] int L, [In] int A, [In] int B);
        /// <summary>
        /// PaletteIndex is required, and an omitted Tint passes 100, so CreateFixedColor(id, 7)
        /// sends the same arguments as CreateFixedColor(id, 7, 100).
        /// </summary>
        [DispId(0x6002004c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateFixedColor([In] QuasaVia.cdrPaletteID PaletteID, [In] int PaletteIndex, [In] int Tint = 100);
        [DispId(0x6002004d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Color CreateRegistrationColor();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002004e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapePoint CreateShapePoint([In] double PositionX, [In] double PositionY);
        /// <summary>
        /// IncludeGraphics defaults to true, so CreateDocumentFromTemplate(path) sends true as its
        /// second argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002004f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document CreateDocumentFromTemplate([In, MarshalAs(UnmanagedType.BStr)] string Template, [In] bool IncludeGraphics = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020056)]
        void ImportWorkspace([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// The CoClass attribute makes new Application() create an ApplicationClass and return it typed
    /// as this interface.
    /// </summary>
    [ComImport, CoClass(typeof(ApplicationClass)), Guid("F51A0000-8D23-11D2-89E7-0000861EBBD6")]
    public interface Application : IDrawApplication
    {
    }
}
