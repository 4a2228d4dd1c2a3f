/*
 * Declares managed wrappers for COM classes that stand for nodes, node ranges and node
 * collections, outlines and outline styles, PDF settings, pages and page collections. None of the
 * methods has a managed body: each is extern with InternalCall and Runtime code type, so the
 * runtime forwards every call through the class's COM interfaces to the underlying object and
 * marshals arguments and results. Objects move between the wrappers as interface pointers: a node
 * collection hands out node ranges, a page hands out shapes, layers and shape ranges, and a node
 * can return neighbouring nodes. The collection classes also implement IEnumerable through the
 * standard COM enumerator id, so they work with foreach.
 */
namespace QuasaVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes new NodeClass() ask COM to create the class with that CLSID
    /// instead of running managed code. ClassInterfaceType.None means no extra class interface is
    /// generated, so callers reach the members only through IDrawNode and Node.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("19330156-1F48-11D3-B198-00A0C9E8A79C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NodeClass : IDrawNode, Node
    {
        /// <summary>
        /// FRestricted marks this member as hidden in the type library, which keeps it out of
        /// normal macro and scripting use; it hands back a plain int through the out parameter.
        /// </summary>
        [DispId(0x60020002), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetSPNode(out int pVal);
        [DispId(0x60020003), TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetInternalIndex(out int pVal);
        /// <summary>
        /// The target node crosses into COM as a Node interface pointer, so it must be an object
        /// that exposes that interface; JoinWith and ConnectWith take the same kind of argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        public virtual extern void JoinWith([In, MarshalAs(UnmanagedType.Interface)] Node Target);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ConnectWith([In, MarshalAs(UnmanagedType.Interface)] Node Target);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020011)]
        public virtual extern void BreakApart();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        /// <summary>
        /// Unlike GetSize on pages, which uses out parameters, both coordinates here are passed by
        /// ref, so C# requires the caller to assign both variables before the call.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPosition([In] ref double PositionX, [In] ref double PositionY);
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPosition([In] double PositionX, [In] double PositionY);
        /// <summary>
        /// Both deltas are optional; calling Move() with no arguments sends 0.0 and 0.0 to the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        public virtual extern void Move([In] double DeltaX = 0.0, [In] double DeltaY = 0.0);
        /// <summary>
        /// The result comes back as a Node interface pointer, which the runtime wraps in a managed
        /// object; Previous returns its result the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Node Next();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        public virtual extern Node Previous();
        /// <summary>
        /// The other node is passed as an interface pointer, and the distance comes back as the
        /// method's double return value rather than through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020018)]
        public virtual extern double GetDistanceFrom([In, MarshalAs(UnmanagedType.Interface)] Node Node);
    }

    /// <summary>
    /// Besides its COM interfaces the range implements IEnumerable, so it can be walked with
    /// foreach through GetEnumerator below.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("19330157-1F48-11D3-B198-00A0C9E8A79C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class NodeRangeClass : IDrawNodeRange, NodeRange, IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Node Node);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Remove([In] int Index);
        /// <summary>
        /// Every argument is optional: Move() sends 0.0, 0.0, an AnchorIndex of 1 (not 0) and false
        /// for ElasticMode.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] double DeltaX = 0.0, [In] double DeltaY = 0.0, [In] int AnchorIndex = 1, [In] bool ElasticMode = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        public virtual extern void Delete();
        /// <summary>
        /// The two ratios are float while the anchor coordinates are double; omitted ratios are
        /// sent as 100 each, UseReferencePoint as true and both anchor values as 0.0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern void Stretch([In] float RatioX = 100f, [In] float RatioY = 100f, [In] bool UseReferencePoint = true, [In] double StretchAnchorX = 0.0, [In] double StretchAnchorY = 0.0);
        /// <summary>
        /// Only Angle is required; Rotate(45.0), for example, sends 45.0, true, 0.0 and 0.0.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Rotate([In] double Angle, [In] bool UseReferencePoint = true, [In] double RotationCenterX = 0.0, [In] double RotationCenterY = 0.0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        public virtual extern void Skew([In] double AngleX = 0.0, [In] double AngleY = 0.0, [In] bool UseReferencePoint = true, [In] double SkewAnchorX = 0.0, [In] double SkewAnchorY = 0.0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        public virtual extern void AutoReduce([In] double PrecisionMargin);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAll();
        /// <summary>
        /// The enum value crosses into COM as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        public virtual extern void SetType([In] cdrNodeType Type);
        /// <summary>
        /// DispId -4 is the standard COM id for a collection's enumerator. The custom marshaler
        /// wraps the returned COM enumerator as a .NET IEnumerator, so foreach works, but each item
        /// arrives as object and must be cast, for example to Node.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a whole other range as an interface pointer, unlike Add, which takes a single
        /// node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        public virtual extern void AddRange([In, MarshalAs(UnmanagedType.Interface)] NodeRange NodeRange);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BreakApart();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020017)]
        public virtual extern void Smoothen([In] int Smoothness);
    }

    /// <summary>
    /// Implements IEnumerable in the same way as NodeRangeClass; the selection methods return new
    /// NodeRange objects rather than changing this collection.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("19330155-1F48-11D3-B198-00A0C9E8A79C")]
    public class NodesClass : IDrawNodes, Nodes, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The index array is marshaled as a COM array of variants and passed by reference, so a
        /// literal cannot be passed directly: the caller writes object[] idx = {1, 3}; and then
        /// Range(ref idx). AllExcluding takes its array the same way.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern NodeRange Range([In] ref object[] IndexArray);
        /// <summary>
        /// Takes no arguments and returns a NodeRange interface, which the runtime wraps for the
        /// caller.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern NodeRange All();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern NodeRange AllExcluding([In] ref object[] IndexArray);
    }

    /// <summary>
    /// Creatable through its Guid like the other classes; its members are reached through
    /// IDrawOutline and Outline.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("19330150-1F48-11D3-B198-00A0C9E8A79C")]
    public class OutlineClass : IDrawOutline, Outline
    {
        /// <summary>
        /// The result is a Shape interface pointer wrapped by the runtime.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern Shape ConvertToObject();
        /// <summary>
        /// Only Width is required. Omitted interface arguments are sent as null interface pointers,
        /// and the rest take the listed defaults, so SetProperties(0.5) sends 0.5, four nulls,
        /// false, false, butt caps, miter join, 0.0 and 100.
        /// </summary>
        [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetProperties([In] double Width, [In, MarshalAs(UnmanagedType.Interface)] OutlineStyle Style = null, [In, MarshalAs(UnmanagedType.Interface)] Color Color = null, [In, MarshalAs(UnmanagedType.Interface)] ArrowHead StartArrow = null, [In, MarshalAs(UnmanagedType.Interface)] ArrowHead EndArrow = null, [In] bool BehindFill = false, [In] bool ScaleWithShape = false, [In] cdrOutlineLineCaps LineCaps = cdrOutlineLineCaps.cdrOutlineButtLineCaps, [In] cdrOutlineLineJoin LineJoin = cdrOutlineLineJoin.cdrOutlineMiterLineJoin, [In] double NibAngle = 0.0, [In] int NibStretch = 100);
    }

    [ClassInterface(ClassInterfaceType.None), Guid("19330161-1F48-11D3-B198-00A0C9E8A79C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class OutlineStyleClass : IDrawOutlineStyle, OutlineStyle
    {
        /// <summary>
        /// Restricted like the node's underscore members; the int is passed by ref, so the caller's
        /// variable must be assigned first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(0x60020000)]
        public virtual extern void _Init([In] ref int pShape);
        /// <summary>
        /// SpecialName and the DispId that get_GapLength and set_GapLength share mark them as the
        /// getter and setter of one indexed property. No C# property declaration joins them here,
        /// so callers invoke them as methods, e.g. set_GapLength(2, v) then get_GapLength(2).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020007)]
        public virtual extern int get_GapLength([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x60020007)]
        public virtual extern void set_GapLength([In] int Index, [In] int pVal);
    }

    /// <summary>
    /// Enumerable through the same marshaled COM enumerator as the node collections; Add and
    /// AddStyle both return an OutlineStyle interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("19330160-1F48-11D3-B198-00A0C9E8A79C"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OutlineStylesClass : IDrawOutlineStyles, OutlineStyles, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern OutlineStyle Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void Save();
        /// <summary>
        /// The style passed in crosses as an interface pointer, and the call returns an
        /// OutlineStyle interface rather than nothing.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        public virtual extern OutlineStyle AddStyle([In, MarshalAs(UnmanagedType.Interface)] OutlineStyle Style);
    }

    /// <summary>
    /// Each setting name crosses into COM as a BSTR; Load, Save and ShowDialog report their outcome
    /// through a bool return instead of an exception or out value.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("A2524FED-50C1-11D3-8EA3-0090271BECDD"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PDFVBASettingsClass : IPDFVBASettings, PDFVBASettings
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern bool Load([In, MarshalAs(UnmanagedType.BStr)] string SettingName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        public virtual extern bool Save([In, MarshalAs(UnmanagedType.BStr)] string SettingName);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ShowDialog();
        /// <summary>
        /// Restricted in the type library, so it is hidden from normal macro use even though it is
        /// public in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void PublishToPDF([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }

    /// <summary>
    /// Implements three interfaces, so the same wrapped object can be cast to Page or to
    /// IPrnVBAPrintPage for the two print members at the end.
    /// </summary>
    [ComImport, Guid("19330106-1F48-11D3-B198-00A0C9E8A79C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PageClass : IDrawPage, Page, IPrnVBAPrintPage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        public virtual extern void Activate();
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delete();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        public virtual extern Layer CreateLayer([In, MarshalAs(UnmanagedType.BStr)] string LayerName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Shape TextFind([In, MarshalAs(UnmanagedType.BStr)] string Text, [In] bool CaseSensitive);
        /// <summary>
        /// Both strings cross as BSTRs; ReplaceSelectedOnly is optional, and omitting it sends
        /// true.
        /// </summary>
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TextReplace([In, MarshalAs(UnmanagedType.BStr)] string OldText, [MarshalAs(UnmanagedType.BStr), In] string NewText, [In] bool CaseSensitive, [In] bool ReplaceSelectedOnly = true);
        /// <summary>
        /// HotArea is optional, and omitting it sends -1.0.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Shape SelectShapesAtPoint([In] double X, [In] double Y, [In] bool SelectUnfilled, [In] double HotArea = -1.0);
        /// <summary>
        /// Every argument is required, including Touch; the result is a single Shape interface
        /// rather than a ShapeRange.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020019)]
        public virtual extern Shape SelectShapesFromRectangle([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] bool Touch);
        /// <summary>
        /// Name is marked Optional with no declared default, while Type defaults to cdrNoShape,
        /// StaticID to 0 and Recursive to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern Shape FindShape([In, Optional, MarshalAs(UnmanagedType.BStr)] string Name, [In] cdrShapeType Type = cdrShapeType.cdrNoShape, [In] int StaticID = 0, [In] bool Recursive = true);
        /// <summary>
        /// Takes the same optional Name, Type and Recursive arguments as FindShape, but there is no
        /// StaticID and the result is a ShapeRange.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020022)]
        public virtual extern ShapeRange FindShapes([In, MarshalAs(UnmanagedType.BStr), Optional] string Name, [In] cdrShapeType Type = cdrShapeType.cdrNoShape, [In] bool Recursive = true);
        [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveTo([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024)]
        public virtual extern void UnlockAllShapes();
        /// <summary>
        /// Both sizes come back through out parameters, so callers need not assign the variables
        /// first, unlike the ref coordinates of GetPosition.
        /// </summary>
        [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSize(out double Width, out double Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020027)]
        public virtual extern void SetSize([In] double Width, [In] double Height);
        /// <summary>
        /// Unlike the other page members, the two print members carry no DispId attribute; both are
        /// restricted and hand back a plain int through an out parameter.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetPrintDocument(out int pDoc);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void _GetPrintPage(out int pPage);
    }

    /// <summary>
    /// Exposes only the enumerator, so its pages are walked with foreach and each item, which
    /// arrives as object, is cast to Page.
    /// </summary>
    [ComImport, Guid("19330105-1F48-11D3-B198-00A0C9E8A79C"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PagesClass : IDrawPages, Pages, IEnumerable
    {
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
    }
}
