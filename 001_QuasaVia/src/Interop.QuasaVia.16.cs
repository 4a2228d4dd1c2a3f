/*
 * Declares managed COM wrappers for a drawing program's views, windows and workspaces, and the
 * enumerations that their members and related interfaces pass across COM. Each class is a
 * ComImport with no method bodies. The runtime forwards every extern InternalCall method to the
 * COM object behind the wrapper: DispId gives the dispatch identifier, and the MarshalAs
 * attributes fix how strings, interface pointers and enumerators cross the boundary. The three
 * collection classes support foreach through a DispId -4 enumerator that a custom marshaler
 * converts. Every enum is a plain int on the wire, and several give one number to two names, so a
 * value does not always map back to a single name.
 */
namespace QuasaVia {
    /// <summary>
    /// With ComImport and GuidAttribute, `new ViewsClass()` asks COM to create the object by that
    /// CLSID. TypeLibType 2 is the can-create flag. ClassInterface 0 is None, so no class interface
    /// is generated, and callers reach members through the implemented interfaces or the extern
    /// methods below. No member has a managed body, so the class holds no managed state; every
    /// value lives in the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.GuidAttribute("19330186-1F48-11D3-B198-00A0C9E8A79C")]
    public class ViewsClass : IDrawViews, Views, System.Collections.IEnumerable {
        
        /// <summary>
        /// TypeLibFunc 1 is the restricted flag, which hides the member from late-bound script
        /// callers, though C# can still call it. pDrawDoc is a ref int marked In, so the runtime
        /// passes it as a pointer to an int, not as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        public virtual extern void _Init([System.Runtime.InteropServices.In()] ref int pDrawDoc);
        
        /// <summary>
        /// Dispatch id -4 is the standard COM new-enumerator member. The custom marshaler wraps the
        /// IEnumVARIANT that COM hands back as a System.Collections.IEnumerator, and that is what
        /// lets foreach walk the collection. Each element arrives typed as object and has to be
        /// cast to a view interface before its members can be used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Name crosses as a BSTR. The result comes back as a COM interface pointer, wrapped and
        /// typed as the View interface rather than a concrete class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern View AddActiveView([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Same creation rules as ViewsClass: ComImport plus the CLSID in GuidAttribute, can-create
    /// flag 2 and no class interface. Window state such as zoom lives only in the COM object, and
    /// each call below acts on it directly.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.GuidAttribute("19330121-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class WindowClass : IDrawWindow, Window {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        public virtual extern void Activate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        public virtual extern void Close();
        
        /// <summary>
        /// TypeLibFunc 64 is the hidden flag, and all seven ZoomFit members in this class carry it.
        /// Hidden members are left out of type-library browsers but are ordinary calls from C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void ZoomFitToPage();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void ZoomFitToPageWidth();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void ZoomFitToPageHeight();
        
        /// <summary>
        /// Shape is marshaled as IDispatch, so the argument has to be something the runtime can
        /// hand over as an IDispatch pointer. A plain managed object that is not COM-visible does
        /// not fit that signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void ZoomFitToShape([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object Shape);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void ZoomFitToSelection();
        
        /// <summary>
        /// The arguments are edges, not an origin and a size. A box from x 1 to x 5 is passed as
        /// Left 1 and Right 5, never as a width of 4. The order is fixed as Left, Top, Right,
        /// Bottom.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void ZoomFitToRectangle([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        public virtual extern void ZoomFitToAllObjects();
        
        /// <summary>
        /// The result is marshaled as an interface pointer and typed as Window. Code that holds it
        /// reaches members through that interface rather than through WindowClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Window NewWindow();
        
        /// <summary>
        /// The dispatch ids in this class are not contiguous. The ZoomFit run ends at 1610743818,
        /// and NewWindow and Refresh jump to 1610743841 and 1610743842, so an id cannot be inferred
        /// from member order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        public virtual extern void Refresh();
    }
    
    /// <summary>
    /// A window collection: foreach works through the DispId -4 enumerator, and Arrange takes the
    /// cdrWindowArrangeStyle enum declared further down.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("19330120-1F48-11D3-B198-00A0C9E8A79C")]
    public class WindowsClass : IDrawWindows, Windows, System.Collections.IEnumerable {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void CloseAll();
        
        /// <summary>
        /// cdrWindowArrangeStyle declares no members, so any style must be written as a cast, for
        /// example (cdrWindowArrangeStyle)0. The int crosses COM unchanged, and the COM object
        /// alone decides what it means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Arrange([System.Runtime.InteropServices.In()] cdrWindowArrangeStyle Style);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Refresh();
    }
    
    /// <summary>
    /// Activate is the only member declared on the class. Because ClassInterface is None, any other
    /// workspace members come from the IDrawWorkspace and Workspace interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1933012D-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class WorkspaceClass : IDrawWorkspace, Workspace {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Activate();
    }
    
    /// <summary>
    /// Enumeration is the only member declared here. A foreach loop yields plain objects that must
    /// be cast to a workspace interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("1933012C-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class WorkspacesClass : IDrawWorkspaces, Workspaces, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same DispId -4 and custom-marshaler pattern as the view and window collections, with the
        /// same need to cast each element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Every member after None is a distinct power of two (1, 2, 4, 8), so members can be OR-ed:
    /// WhileDrawing | New gives 5. The enum lacks FlagsAttribute, so ToString on 5 prints "5"
    /// rather than the two names. Bitwise tests and HasFlag still work.
    /// </summary>
    public enum cdrAddinFilter {
        
        /// <summary>
        /// Zero has no bits set, so (value &amp; cdrAddinFilterNone) != 0 is never true; test for
        /// it with == instead.
        /// </summary>
        cdrAddinFilterNone = 0,
        
        cdrAddinFilterWhileDrawing = 1,
        
        cdrAddinFilterShapeCreated = 2,
        
        cdrAddinFilterNew = 4,
        
        cdrAddinFilterExecute = 8,
    }
    
    /// <summary>
    /// Values run 0 to 6 with no gaps, and cdrNoAlignment at 0 is what an unset field of this type
    /// holds.
    /// </summary>
    public enum cdrAlignment {
        
        cdrNoAlignment = 0,
        
        cdrLeftAlignment = 1,
        
        cdrRightAlignment = 2,
        
        cdrCenterAlignment = 3,
        
        cdrFullJustifyAlignment = 4,
        
        cdrForceJustifyAlignment = 5,
        
        cdrMixedAlignment = 6,
    }
    
    public enum cdrAntiAliasingType {
        
        cdrNoAntiAliasing = 0,
        
        cdrNormalAntiAliasing = 1,
        
        cdrSupersampling = 2,
    }
    
    public enum cdrBlendMode {
        
        cdrBlendSteps = 0,
        
        cdrBlendSpacing = 1,
    }
    
    /// <summary>
    /// The members marked TypeLibVar 64 are hidden and share values with the cdrColor-prefixed
    /// names below; for example, cdrCMYK and cdrColorCMYK are both 2. Enum.GetName or ToString on a
    /// shared value may return either name, so compare values, not names. No member is 0, so an
    /// unset field matches nothing listed.
    /// </summary>
    public enum cdrColorType {
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrPantone = 1,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrCMYK = 2,
        
        /// <summary>
        /// Value 3 is skipped in both naming sets.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrCMY = 4,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrRGB = 5,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrHSB = 6,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrHLS = 7,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrBlackAndWhite = 8,
        
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrGray = 9,
        cdrColorPantone = 1,
        cdrColorCMYK = 2,
        cdrColorCMY = 4,
        cdrColorRGB = 5,
        cdrColorHSB = 6,
        cdrColorHLS = 7,
        cdrColorBlackAndWhite = 8,
        cdrColorGray = 9,
        /// <summary>
        /// From here numbering is sparse (11, 12, 14, 20, 25, 99), so a range check such as value
        /// &lt;= 12 does not prove that an input is a named member.
        /// </summary>
        cdrColorYIQ = 11,
        cdrColorLab = 12,
        cdrColorPantoneHex = 14,
        cdrColorRegistration = 20,
        cdrColorSpot = 25,
        cdrColorMixed = 99,
    }
    
    public enum cdrCompressionType {
        
        cdrCompressionNone = 0,
        
        cdrCompressionLZW = 1,
        
        cdrCompressionPackBits = 2,
        
        cdrCompressionHuffman = 3,
        
        cdrCompressionCCITT3_1d = 4,
        
        cdrCompressionCCITT3_2d = 5,
        
        cdrCompressionCCITT4 = 6,
        
        cdrCompressionRLE_LW = 7,
        
        cdrCompressionJPEG = 8,
    }
    
    public enum cdrContourDirection {
        
        cdrContourInside = 0,
        
        cdrContourOutside = 1,
        
        cdrContourToCenter = 2,
    }
    
    /// <summary>
    /// The Win-prefixed names take 0 to 12, and the other names reuse some of those numbers:
    /// Smallcrosshair equals WinArrow at 1, Pick equals WinNo at 5, and NodeEdit equals WinSizeAll
    /// at 6. C# rejects duplicate case labels, so a switch can name only one member of each pair.
    /// </summary>
    public enum cdrCursorShape {
        
        cdrCursorWinAppStarting = 0,
        
        cdrCursorWinArrow = 1,
        
        cdrCursorWinCross = 2,
        
        cdrCursorWinHelp = 3,
        
        cdrCursorWinIbeam = 4,
        
        cdrCursorWinNo = 5,
        
        cdrCursorWinSizeAll = 6,
        
        cdrCursorWinSizeNeSw = 7,
        
        cdrCursorWinSizeNs = 8,
        
        cdrCursorWinSizeNwSe = 9,
        
        cdrCursorWinSizeWe = 10,
        
        cdrCursorWinUpArrow = 11,
        
        cdrCursorWinWait = 12,
        
        /// <summary>
        /// Same number as cdrCursorWinArrow; once assigned, the two cannot be told apart.
        /// </summary>
        cdrCursorSmallcrosshair = 1,
        
        cdrCursorPick = 5,
        
        cdrCursorNodeEdit = 6,
        
        cdrCursorEyeDrop = 34,
        
        cdrCursorExtPick = 60,
        
        cdrCursorPickNone = 79,
        
        cdrCursorPenJoin = 91,
        
        cdrCursorPickOvertarget = 107,
        
        cdrCursorTrimSingle = 139,
        
        cdrCursorWeldSingle = 141,
        
        cdrCursorIntersectSingle = 143,
    }
    
    public enum cdrDataFormatType {
        
        cdrFormatGeneral = 0,
        
        cdrFormatDataTime = 1,
        
        cdrFormatLinearAngular = 2,
        
        cdrFormatNumeric = 3,
    }
    
    public enum cdrDistortionType {
        
        cdrDistortionPushPull = 0,
        
        cdrDistortionZipper = 1,
        
        cdrDistortionTwister = 2,
    }
    
    public enum cdrDitherType {
        
        cdrDitherNone = 0,
        
        cdrDitherOrdered = 1,
        
        cdrDitherJarvis = 2,
        
        cdrDitherStucki = 3,
        
        cdrDitherFloyd = 4,
    }
    
    public enum cdrDropShadowType {
        
        cdrDropShadowFlat = 0,
        
        cdrDropShadowBottom = 1,
        
        cdrDropShadowTop = 2,
        
        cdrDropShadowLeft = 3,
        
        cdrDropShadowRight = 4,
    }
    
    public enum cdrEdgeType {
        
        cdrEdgeLinear = 0,
        
        cdrEdgeSquared = 1,
        
        cdrEdgeFlat = 2,
        
        cdrEdgeInverseSquared = 3,
        
        cdrEdgeMesa = 4,
        
        cdrEdgeGaussian = 5,
    }
    
    /// <summary>
    /// Values 0 to 9 with no gaps. default(cdrEffectType) is cdrBlend because it is 0.
    /// </summary>
    public enum cdrEffectType {
        
        cdrBlend = 0,
        
        cdrExtrude = 1,
        
        cdrEnvelope = 2,
        
        cdrTextOnPath = 3,
        
        cdrControlPath = 4,
        
        cdrDropShadow = 5,
        
        cdrContour = 6,
        
        cdrDistortion = 7,
        
        cdrPerspective = 8,
        
        cdrLens = 9,
    }
    
    public enum cdrEllipseType {
        
        cdrEllipse = 0,
        
        cdrArc = 1,
        
        cdrPie = 2,
    }
    
    public enum cdrEnvelopeMode {
        
        cdrEnvelopeHorizontal = 0,
        
        cdrEnvelopeOriginal = 1,
        
        cdrEnvelopePutty = 2,
        
        cdrEnvelopeVertical = 3,
    }
    
    /// <summary>
    /// cdrAllPages is 0, so an unset field of this type equals cdrAllPages rather than
    /// cdrCurrentPage.
    /// </summary>
    public enum cdrExportRange {
        
        cdrAllPages = 0,
        
        cdrCurrentPage = 1,
        
        cdrSelection = 2,
    }
    
    /// <summary>
    /// The front positions 0 to 8 form a three-by-three grid read row by row, so value = row * 3 +
    /// column: BottomRight is row 2, column 2, giving 8. The back names follow the same grid offset
    /// by 9: Right is 9 + 1 * 3 + 2 = 14. The back values 12, 13, 15 and 16 fit that grid but have
    /// no names here.
    /// </summary>
    public enum cdrExtrudeLightPosition {
        
        cdrLightFrontTopLeft = 0,
        
        cdrLightFrontTop = 1,
        
        cdrLightFrontTopRight = 2,
        
        cdrLightFrontLeft = 3,
        
        cdrLightFrontCenter = 4,
        
        cdrLightFrontRight = 5,
        
        cdrLightFrontBottomLeft = 6,
        
        cdrLightFrontBottom = 7,
        
        cdrLightFrontBottomRight = 8,
        
        cdrLightBackTopLeft = 9,
        
        cdrLightBackTop = 10,
        
        cdrLightBackTopRight = 11,
        
        cdrLightBackRight = 14,
        
        cdrLightBackBottomRight = 17,
    }
    
    public enum cdrExtrudeShading {
        
        cdrExtrudeObjectFill = 0,
        
        cdrExtrudeSolidFill = 1,
        
        cdrExtrudeColorShading = 2,
    }
    
    public enum cdrExtrudeType {
        
        cdrExtrudeSmallBack = 0,
        
        cdrExtrudeSmallFront = 1,
        
        cdrExtrudeBigBack = 2,
        
        cdrExtrudeBigFront = 3,
        
        cdrExtrudeBackParallel = 4,
        
        cdrExtrudeFrontParallel = 5,
    }
    
    public enum cdrExtrudeVPType {
        
        cdrVPLockedToShape = 0,
        
        cdrVPLockedToPage = 1,
        
        cdrVPShared = 2,
    }
    
    public enum cdrFeatherType {
        
        cdrFeatherInside = 0,
        
        cdrFeatherMiddle = 1,
        
        cdrFeatherOutside = 2,
        
        cdrFeatherAverage = 3,
    }
    
    /// <summary>
    /// cdrCurrentVersion is 0 and each numbered version uses its own number, 5 to 10. A comparison
    /// such as version &gt;= cdrVersion8 therefore treats cdrCurrentVersion as lower than every
    /// numbered version.
    /// </summary>
    public enum cdrFileVersion {
        
        cdrCurrentVersion = 0,
        
        cdrVersion5 = 5,
        
        cdrVersion6 = 6,
        
        cdrVersion7 = 7,
        
        cdrVersion8 = 8,
        
        cdrVersion9 = 9,
        
        cdrVersion10 = 10,
    }
    
    /// <summary>
    /// Values 0 to 9 with no gaps. cdrNoFill at 0 is the default of an unset field.
    /// </summary>
    public enum cdrFillType {
        
        cdrNoFill = 0,
        
        cdrUniformFill = 1,
        
        cdrFountainFill = 2,
        
        cdrPostscriptFill = 3,
        
        cdrMonoBitmapFill = 4,
        
        cdrReservedFill = 5,
        
        cdrColorBitmapFill = 6,
        
        cdrVectorFill = 7,
        
        cdrTextureFill = 8,
        
        cdrPatternFill = 9,
    }
    
    /// <summary>
    /// Members are not sorted by value, and many names share a number: EPS equals PSEncapsulated at
    /// 1289, AI equals AI2 at 1305, HPGL equals PLT at 1281, CPT10 equals CPT9 at 1808, and DOC
    /// equals Word2000 at 2068. With these aliases, Enum.GetName may return either name, and a
    /// switch can list only one name per value. cdrAutoSense at 0 is the default of an unset field.
    /// </summary>
    public enum cdrFilter {
        
        cdrAutoSense = 0,
        
        cdrBMP = 769,
        
        cdrPCX = 770,
        
        cdrTGA = 771,
        
        cdrTIFF = 772,
        
        cdrGIF = 773,
        
        cdrJPEG = 774,
        
        cdrPCD = 775,
        
        cdrPSD = 788,
        
        cdrPP = 789,
        
        cdrPIC = 790,
        
        cdrMAC = 791,
        
        cdrOS2BMP = 792,
        
        cdrEPSPhotoPaint = 804,
        
        cdrRAWPhotoPaint = 805,
        
        cdrFPX = 806,
        
        cdrRIFF = 807,
        
        cdrPICT4 = 808,
        
        cdrWPG = 1287,
        
        cdrPSEncapsulated = 1289,
        
        cdrPSInterpreted = 1290,
        
        cdrOS2Metafile = 1291,
        
        cdrCMF = 1295,
        
        cdrDXF = 1296,
        
        cdrRND = 1297,
        
        cdrTTF = 1302,
        
        cdrAT1 = 1303,
        
        cdrWPG2 = 1304,
        
        /// <summary>
        /// TypeLibVar 64 hides this name from browsers. cdrAI further down carries the same 1305,
        /// so either spelling selects the same filter.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrAI2 = 1305,
        
        cdrBarista = 1312,
        
        cdrPDFPlaceable = 1314,
        
        cdrVSD = 1315,
        
        cdrPICTWithEPS = 1316,
        
        cdrDWG = 1328,
        
        cdrAVI = 1536,
        
        cdrCMV = 1539,
        
        cdrSHW = 1540,
        
        cdrCCH = 1541,
        
        cdrQTM = 1542,
        
        cdrCFL = 1550,
        
        cdrMPEG = 1551,
        
        cdrQTVR = 1560,
        
        cdrCPT = 1792,
        
        cdrCMX6 = 1793,
        
        cdrCMX5 = 1794,
        
        cdrCDR = 1795,
        
        cdrCDX = 1796,
        
        cdrCPX = 1797,
        
        cdrCCD = 1798,
        
        cdrCPT7 = 1799,
        
        cdrCDT = 1800,
        
        cdrPAT = 1801,
        
        cdrCPT9 = 1808,
        
        /// <summary>
        /// Ascending order breaks here: 1803 follows 1808, and 1802 appears later as cdrCLK. Do not
        /// binary-search or range-walk this list by declaration order.
        /// </summary>
        cdrCPH = 1803,
        
        cdrSWF = 1343,
        
        cdrSVG = 1345,
        
        cdrFH = 1344,
        
        cdrSCT = 776,
        
        cdrIMG = 787,
        
        cdrPNG = 802,
        
        cdrCGM = 1280,
        
        cdrPLT = 1281,
        
        cdrDRW = 1282,
        
        cdrGEM = 1284,
        
        cdrPIF = 1285,
        
        cdrPICT = 1288,
        
        cdrWMF = 1294,
        
        cdrSCD = 1298,
        
        cdrEMF = 1300,
        
        /// <summary>
        /// Alias of cdrPSEncapsulated; both are 1289.
        /// </summary>
        cdrEPS = 1289,
        
        cdrWI = 793,
        
        cdrXPM = 809,
        
        /// <summary>
        /// Alias of cdrWI; both are 793.
        /// </summary>
        cdrWVL = 793,
        
        /// <summary>
        /// Alias of the hidden cdrAI2; both are 1305.
        /// </summary>
        cdrAI = 1305,
        
        /// <summary>
        /// Alias of cdrPLT; both are 1281.
        /// </summary>
        cdrHPGL = 1281,
        
        /// <summary>
        /// Alias of cdrCPT9; both are 1808.
        /// </summary>
        cdrCPT10 = 1808,
        
        cdrCAL = 800,
        
        cdrCLK = 1802,
        
        cdr3DMF = 1559,
        
        cdrTXT = 2048,
        
        cdrRTF = 2053,
        
        cdrDOC = 2068,
        
        /// <summary>
        /// Alias of cdrDOC; both are 2068.
        /// </summary>
        cdrWord2000 = 2068,
        
        cdrWord95 = 2049,
        
        cdrWord2 = 2050,
        
        cdrWord55 = 2051,
        
        cdrMacWord5 = 2052,
        
        cdrWP4 = 2058,
        
        cdrWP50 = 2057,
        
        cdrWP51 = 2056,
        
        cdrWP9 = 2055,
        
        /// <summary>
        /// Alias of cdrWP9; both are 2055.
        /// </summary>
        cdrWPD = 2055,
        
        cdrWSW = 2059,
        
        cdrWSD = 2061,
        
        /// <summary>
        /// Alias of cdrWSD; both are 2061.
        /// </summary>
        cdrWordStar2000 = 2061,
        
        cdrWordStar7 = 2060,
        
        cdrXY = 2062,
        
        cdrSAM = 2063,
        
        cdrXLS = 2065,
        
        cdrLotus123 = 2066,
        
        /// <summary>
        /// Alias of cdrLotus123; both are 2066.
        /// </summary>
        cdrWK = 2066,
        
        cdrWPM = 2072,
        
        cdrICO = 784,
        
        cdrCUR = 785,
        
        cdrEXE = 786,
        
        cdrXCF = 816,
        
        cdrPNM = 817,
        
        /// <summary>
        /// Alias of cdrPP; both are 789.
        /// </summary>
        cdrPP4 = 789,
        
        cdrPP5 = 803,
        
        cdrFMV = 1329,
        
        /// <summary>
        /// Alias of cdrOS2Metafile; both are 1291.
        /// </summary>
        cdrMET = 1291,
        
        cdrNAP = 1292,
        
        cdrGIFAnimation = 1558,
    }
    
    public enum cdrFittedOrientation {
        
        cdrRotateOrientation = 0,
        
        cdrVerticalSkewOrientation = 1,
        
        cdrHorizontalSkewOrientation = 2,
        
        cdrUprightOrientation = 3,
    }
    
    public enum cdrFittedPlacement {
        
        cdrLeftPlacement = 0,
        
        cdrRightPlacement = 1,
        
        cdrCenterPlacement = 2,
    }
    
    public enum cdrFittedQuadrant {
        
        cdrLeftQuadrant = 0,
        
        cdrRightQuadrant = 1,
        
        cdrTopQuadrant = 2,
        
        cdrBottomQuadrant = 3,
    }
    
    public enum cdrFittedVertPlacement {
        
        cdrCustomVertPlacement = 0,
        
        cdrBaselineVertPlacement = 1,
        
        cdrAscenderVertPlacement = 2,
        
        cdrDescenderVertPlacement = 3,
        
        cdrCenterVertPlacement = 4,
    }
    
    /// <summary>
    /// Horizontal 1 and Vertical 2 are separate bits, and cdrFlipBoth is their OR: 1 | 2 = 3. Zero
    /// has no name, so default(cdrFlipAxes) matches no member.
    /// </summary>
    public enum cdrFlipAxes {
        
        cdrFlipHorizontal = 1,
        
        cdrFlipVertical = 2,
        
        cdrFlipBoth = 3,
    }
    
    public enum cdrFontCase {
        
        cdrNormalFontCase = 0,
        
        cdrSmallCapsFontCase = 1,
        
        cdrAllCapsFontCase = 2,
        
        cdrMixedFontCase = 3,
    }
    
    public enum cdrFontLine {
        
        cdrNoFontLine = 0,
        
        cdrSingleThinFontLine = 1,
        
        cdrSingleThinWordFontLine = 2,
        
        cdrSingleThickFontLine = 3,
        
        cdrSingleThickWordFontLine = 4,
        
        cdrDoubleThinFontLine = 5,
        
        cdrDoubleThinWordFontLine = 6,
        
        cdrMixedFontLine = 7,
    }
    
    public enum cdrFontPosition {
        
        cdrNormalFontPosition = 0,
        
        cdrSubscriptFontPosition = 1,
        
        cdrSuperscriptFontPosition = 2,
        
        cdrMixedFontPosition = 3,
    }
    
    /// <summary>
    /// From 4 to 15, each odd value is the italic form of the even value before it: 4 Thin with 5
    /// ThinItalic, 14 Heavy with 15 HeavyItalic. Values 0 to 3 follow another pattern, with Bold at
    /// 1 and Italic at 2, so 0 | 1 gives Bold, not an italic. Mixed at 16 pairs with nothing.
    /// </summary>
    public enum cdrFontStyle {
        
        cdrNormalFontStyle = 0,
        
        cdrBoldFontStyle = 1,
        
        cdrItalicFontStyle = 2,
        
        cdrBoldItalicFontStyle = 3,
        
        cdrThinFontStyle = 4,
        
        cdrThinItalicFontStyle = 5,
        
        cdrExtraLightFontStyle = 6,
        
        cdrExtraLightItalicFontStyle = 7,
        
        cdrMediumFontStyle = 8,
        
        cdrMediumItalicFontStyle = 9,
        
        cdrSemiBoldFontStyle = 10,
        
        cdrSemiBoldItalicFontStyle = 11,
        
        cdrExtraBoldFontStyle = 12,
        
        cdrExtraBoldItalicFontStyle = 13,
        
        cdrHeavyFontStyle = 14,
        
        cdrHeavyItalicFontStyle = 15,
        
        cdrMixedFontStyle = 16,
    }
    
    public enum cdrFountainFillBlendType {
        
        cdrDirectFountainFillBlend = 0,
        
        cdrRainbowCWFountainFillBlend = 1,
        
        cdrRainbowCCWFountainFillBlend = 2,
        
        cdrCustomFountainFillBlend = 3,
    }
    
    /// <summary>
    /// Numbering starts at 1, so 0, the default of an unset field, names no fill type.
    /// </summary>
    public enum cdrFountainFillType {
        
        cdrLinearFountainFill = 1,
        
        cdrRadialFountainFill = 2,
        
        cdrConicalFountainFill = 3,
        
        cdrSquareFountainFill = 4,
    }
    
    public enum cdrGridType {
        
        cdrGridDot = 0,
        
        cdrGridLine = 1,
    }
    
    /// <summary>
    /// cdrAllGuides sits at -1, apart from the single kinds at 0 to 2, so value &gt;= 0 tells a
    /// single kind from it.
    /// </summary>
    public enum cdrGuideType {
        
        cdrAllGuides = -1,
        
        cdrHorizontalGuide = 0,
        
        cdrVerticalGuide = 1,
        
        cdrSlantedGuide = 2,
    }
    
    public enum cdrImagePaletteType {
        
        cdrPaletteUniform = 0,
        
        cdrPaletteStdVGA = 1,
        
        cdrPaletteAdaptive = 2,
        
        cdrPaletteOptimized = 3,
        
        cdrPaletteBlackBody = 4,
        
        cdrPaletteGrayscale = 5,
        
        cdrPaletteSystem = 6,
        
        cdrPaletteIE = 7,
        
        cdrPaletteNetscape = 8,
        
        cdrPaletteCustom = 9,
    }
    
    public enum cdrImageType {
        
        cdrBlackAndWhiteImage = 0,
        
        cdr16ColorsImage = 1,
        
        cdrGrayscaleImage = 2,
        
        cdrPalettedImage = 3,
        
        cdrRGBColorImage = 4,
        
        cdrCMYKColorImage = 5,
        
        cdrDuotoneImage = 6,
    }
    
    public enum cdrLensType {
        
        cdrLensMagnify = 0,
        
        cdrLensFishEye = 1,
        
        cdrLensWireframe = 2,
        
        cdrLensColorLimit = 3,
        
        cdrLensColorAdd = 4,
        
        cdrLensInvert = 5,
        
        cdrLensBrighten = 6,
        
        cdrLensTintedGrayscale = 7,
        
        cdrLensHeatMap = 8,
        
        cdrLensTransparency = 9,
        
        cdrLensCustomColorMap = 10,
    }
    
    public enum cdrLineSpacingType {
        
        cdrPercentOfCharacterHeightLineSpacing = 0,
        
        cdrPointLineSpacing = 1,
        
        cdrPercentOfPointSizeLineSpacing = 2,
        
        cdrMixedLineSpacing = 3,
    }
    
    public enum cdrNodeType {
        
        cdrCuspNode = 0,
        
        cdrSmoothNode = 1,
        
        cdrSymmetricalNode = 2,
        
        cdrMixedNodes = 3,
    }
    
    public enum cdrOptimization {
        
        cdrOptimizationOff = 0,
        
        cdrOptimizationOn = 1,
    }
    
    public enum cdrOutlineLineCaps {
        
        cdrOutlineButtLineCaps = 0,
        
        cdrOutlineRoundLineCaps = 1,
        
        cdrOutlineSquareLineCaps = 2,
    }
    
    public enum cdrOutlineLineJoin {
        
        cdrOutlineMiterLineJoin = 0,
        
        cdrOutlineRoundLineJoin = 1,
        
        cdrOutlineBevelLineJoin = 2,
    }
    
    public enum cdrOutlineType {
        
        cdrNoOutline = 0,
        
        cdrOutline = 1,
    }
    
    public enum cdrPageBackground {
        
        cdrPageBackgroundNone = 0,
        
        cdrPageBackgroundSolid = 1,
        
        cdrPageBackgroundBitmap = 2,
    }
    
    public enum cdrPageOrientation {
        
        cdrPortrait = 0,
        
        cdrLandscape = 1,
    }
    
    /// <summary>
    /// Values are sparse and out of order: PANTONEHexUncoated at 24 sits between 12 and 13, and
    /// cdrCustom at 0 comes last, which also makes it the default of an unset field. 4, 5, 6, 16
    /// and 19 have no names.
    /// </summary>
    public enum cdrPaletteID {
        
        cdrTRUMATCH = 1,
        
        cdrPANTONEProcess = 2,
        
        cdrPANTONECyrofen8 = 3,
        
        cdrUniform = 7,
        
        cdrFOCOLTONE = 8,
        
        cdrSpectraMaster = 9,
        
        cdrTOYO = 10,
        
        cdrDIC = 11,
        
        cdrPANTONEHexCoated = 12,
        
        cdrPANTONEHexUncoated = 24,
        
        cdrLab = 13,
        
        cdrNetscapeNavigator = 14,
        
        cdrInternetExplorer = 15,
        
        cdrPANTONECoated = 17,
        
        cdrPANTONEUncoated = 18,
        
        cdrPANTONEMetallic = 20,
        
        cdrPANTONEPastelCoated = 21,
        
        cdrPANTONEPastelUncoated = 22,
        
        cdrHKS = 23,
        
        cdrCustom = 0,
    }
    
    public enum cdrPaletteType {
        
        cdrFixedPalette = 0,
        
        cdrCustomPalette = 1,
    }
    
    public enum cdrPanoseMatchingType {
        
        cdrPanosePrompt = 0,
        
        cdrPanoseTemporary = 1,
        
        cdrPanosePermanent = 2,
    }
    
    /// <summary>
    /// The fixed sizes at 0 to 2 double each time (16, 32, 64). cdrPatternCanvasCustom at 3 is the
    /// only member whose size is not in its name.
    /// </summary>
    public enum cdrPatternCanvasSize {
        
        cdrPatternCanvas16x16 = 0,
        
        cdrPatternCanvas32x32 = 1,
        
        cdrPatternCanvas64x64 = 2,
        
        cdrPatternCanvasCustom = 3,
    }
    
    public enum cdrPatternFillType {
        
        cdrTwoColorPattern = 0,
        
        cdrFullColorPattern = 1,
        
        cdrBitmapPattern = 2,
    }
    
    public enum cdrPointType {
        
        cdrShapePoint = 0,
        
        cdrFreePoint = 1,
    }
    
    public enum cdrPolygonType {
        
        cdrPolygon = 0,
        
        cdrStar = 1,
        
        /// <summary>
        /// TypeLibVar 64 hides this member from browsers. Its value 2 is still a normal member for
        /// C#.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibVarAttribute(((short)(64)))]
        cdrPolygonAsStar = 2,
    }
    
    public enum cdrPositionOfPointOverShape {
        
        cdrOutsideShape = 0,
        
        cdrOnMarginOfShape = 1,
        
        cdrInsideShape = 2,
    }
    
    /// <summary>
    /// Every value is negative, from -1 to -11, so sign alone separates these from any non-negative
    /// number. The corners and sides run clockwise from top left at -1 to left at -8, with center
    /// at -9.
    /// </summary>
    public enum cdrPresetPoint {
        
        cdrTopLeftPoint = -1,
        
        cdrTopPoint = -2,
        
        cdrTopRightPoint = -3,
        
        cdrRightPoint = -4,
        
        cdrBottomRightPoint = -5,
        
        cdrBottomPoint = -6,
        
        cdrBottomLeftPoint = -7,
        
        cdrLeftPoint = -8,
        
        cdrCenterPoint = -9,
        
        cdrFirstPoint = -10,
        
        cdrLastPoint = -11,
    }
    
    /// <summary>
    /// Numbering runs counterclockwise from top right at 1 round to middle right at 8, with center at 9;
    /// there is no 0.
    /// </summary>
    public enum cdrReferencePoint {
        
        /// <summary>
        /// Not a mirror of cdrPresetPoint: top left is 3 here but -1 there, so no sign flip
        /// converts one to the other.
        /// </summary>
        cdrTopRight = 1,
        
        cdrTopMiddle = 2,
        
        cdrTopLeft = 3,
        
        cdrMiddleLeft = 4,
        
        cdrBottomLeft = 5,
        
        cdrBottomMiddle = 6,
        
        cdrBottomRight = 7,
        
        cdrMiddleRight = 8,
        
        cdrCenter = 9,
    }
    
    public enum cdrSegmentOffsetType {
        
        cdrAbsoluteSegmentOffset = 0,
        
        cdrRelativeSegmentOffset = 1,
        
        cdrParamSegmentOffset = 2,
    }
    
    public enum cdrSegmentType {
        
        cdrLineSegment = 0,
        
        cdrCurveSegment = 1,
        
        cdrMixedSegments = 2,
    }
    
    /// <summary>
    /// cdrShapeEnumTopFirst is 0, so an unset field enumerates top first.
    /// </summary>
    public enum cdrShapeEnumDirection {
        
        cdrShapeEnumTopFirst = 0,
        
        cdrShapeEnumBottomFirst = 1,
    }
    
    /// <summary>
    /// Levels grow outward with the value, from group at 0 to document at 4. A numeric test such as
    /// level &gt;= cdrLevelLayer selects layer, page and document.
    /// </summary>
    public enum cdrShapeLevel {
        
        cdrLevelGroup = 0,
        
        cdrLevelContainer = 1,
        
        cdrLevelLayer = 2,
        
        cdrLevelPage = 3,
        
        cdrLevelDocument = 4,
    }
    
    /// <summary>
    /// The only member has no initializer, so C# gives it 0. Any other shape kind can only be made
    /// by a cast.
    /// </summary>
    public enum cdrShapeType {
        
        cdrNoShape,
    }
    
    /// <summary>
    /// Declares no members; a value comes from a cast such as (cdrSpiralType)1, and default is 0.
    /// </summary>
    public enum cdrSpiralType {
    }
    
    /// <summary>
    /// cdrAllFrames has no initializer, so it is 0 and also the default of an unset field.
    /// </summary>
    public enum cdrTextFrames {
        
        cdrAllFrames,
    }
    
    /// <summary>
    /// cdrCharacterIndexing takes the implicit 0, so it is the only named value and the default.
    /// </summary>
    public enum cdrTextIndexingType {
        
        cdrCharacterIndexing,
    }
    
    /// <summary>
    /// Member-less, like cdrSpiralType. WindowsClass.Arrange takes it, so every call passes a cast
    /// int.
    /// </summary>
    public enum cdrWindowArrangeStyle {
    }
    
    /// <summary>
    /// No members; values exist only through casts, and default is 0.
    /// </summary>
    public enum cuiBarPosition {
    }
    
    /// <summary>
    /// No members; like the other empty enums, a value here is whatever int is cast in.
    /// </summary>
    public enum cuiBarProtection {
    }
    
    /// <summary>
    /// No members; default(cuiBarType) is 0 and has no name.
    /// </summary>
    public enum cuiBarType {
    }
}
