/*
 * Declares the COM interop bindings that let managed code drive a drawing application's object
 * model through runtime-callable wrappers. The IInternal interfaces derive from IUnknown and are
 * called by vtable slot. Their methods pass shapes, indices and plain ints into the server. The
 * print and PDF settings interfaces have no InterfaceType, so they default to dual and each member
 * also carries a dispatch id for late binding. Interfaces marked with CoClassAttribute let C#
 * write new PrintSettings() and receive the named class through the interface that shares its
 * GUID. LayerClass and LayersClass are imported classes whose extern methods hand each call to the
 * COM object.
 */
namespace QuasaVia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Internal interface that ShapeClass carries besides IDrawShape. None of its members is used
    /// here. Its interface id is not known from the type library; the Guid is a placeholder.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1E4C0FDD-570C-4DD2-8523-7761F452F623")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalDrawShape
    {
    }

    /// <summary>
    /// Because this interface is IUnknown-based, the declaration order of its five methods fixes
    /// their vtable slots. Inserting, removing or reordering members would route calls to the wrong
    /// native function. Its GUID must equal the server's interface id, or the QueryInterface done
    /// on a cast fails and the cast throws InvalidCastException.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [System.Runtime.InteropServices.GuidAttribute("F51AF002-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalDrawShapeRange
    {

        /// <summary>
        /// Takes no arguments, so its effect depends only on state the COM object already holds. A
        /// failing HRESULT from the server is thrown as a COMException, since PreserveSig is not
        /// set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _InitFromSelection();

        /// <summary>
        /// The node value is copied into the call as a 32-bit int and [In] marks it as inbound
        /// only. The meaning of the number is decided entirely by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _AddSPNode([System.Runtime.InteropServices.In] int spNode);

        /// <summary>
        /// Takes a node value and a count, both copied by value. No range check happens on the
        /// managed side, so a zero or negative lNbNodes reaches the server unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _AddSPNodes([System.Runtime.InteropServices.In] int spNode, [System.Runtime.InteropServices.In] int lNbNodes);

        /// <summary>
        /// The ref passes the address of the caller's int, so the argument must be a variable, not
        /// a literal or expression. [In] limits marshaling to the inbound direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _SetDocument([System.Runtime.InteropServices.In] ref int pDoc);

        /// <summary>
        /// Same signature as _AddSPNode, a single node by value. Duplicate or unknown values are
        /// not filtered before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _RemoveSPNode([System.Runtime.InteropServices.In] int spNode);
    }

    /// <summary>
    /// A single-method vtable interface. _Init occupies the first slot after the three IUnknown
    /// methods, so a member added above it would shift that slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x210)]
    [System.Runtime.InteropServices.GuidAttribute("F51AF007-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalDrawShapeInit
    {

        /// <summary>
        /// The Shape wrapper is marshaled as a COM interface pointer. A null argument is sent as a
        /// null pointer, and the result of that is up to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    }

    /// <summary>
    /// ComConversionLossAttribute records that part of this interface's type information could not
    /// be expressed exactly on import. Its three methods are reached in declared order:
    /// get__ParamInfo, _UpdateProperty, _Init. IInternalDrawTextureFillProperty._Init takes this
    /// interface as its argument, which links the two types.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x210)]
    [System.Runtime.InteropServices.ComConversionLossAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51AF009-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalDrawTextureFillProperties
    {

        /// <summary>
        /// SpecialName with the get_ prefix marks this as the getter of an indexed property called
        /// _ParamInfo. No property declaration exists, so C# callers invoke the method directly
        /// with an index and receive an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        int get__ParamInfo([System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Index is passed by value. DataObject is passed as the address of a caller-owned short,
        /// so the caller must supply a variable. [In] restricts copying to the inbound direction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _UpdateProperty([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In] ref short DataObject);

        /// <summary>
        /// Differs from IInternalDrawShapeInit._Init by the extra Type int. The Shape goes across
        /// as an interface pointer, and Type is copied by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape, [System.Runtime.InteropServices.In] int Type);
    }

    /// <summary>
    /// A one-method vtable interface whose only member binds it to a properties object and an
    /// index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x210)]
    [System.Runtime.InteropServices.GuidAttribute("F51AF00A-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalDrawTextureFillProperty
    {

        /// <summary>
        /// The properties object crosses as an interface pointer and Index as a plain int. No
        /// managed check ties the index to an entry that get__ParamInfo would accept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _Init([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IInternalDrawTextureFillProperties pIProperties, [System.Runtime.InteropServices.In] int Index);
    }

    /// <summary>
    /// A vtable interface holding one initializer that takes an int by reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x210)]
    [System.Runtime.InteropServices.GuidAttribute("F51AF00C-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IInternalDrawDocInit
    {

        /// <summary>
        /// Unlike _SetDocument, this ref parameter has no [In], so it is marshaled in both
        /// directions. Any value the server writes is visible in the caller's variable after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _Init(ref int pDoc);
    }

    /// <summary>
    /// No InterfaceType is given, so this is a dual interface. Early-bound calls use the vtable in
    /// declaration order, while late-bound calls go through IDispatch using DispIds 18 to 21. Both
    /// the order and the ids must stay consistent with the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x1050)]
    [System.Runtime.InteropServices.GuidAttribute("A2524EE9-50C1-11D3-8EA3-0090271BECDD")]
    public interface IPrnVBAPrintSettings
    {

        /// <summary>
        /// Takes no input and returns nothing, so whatever it restores lives inside the settings
        /// object. A failure surfaces as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// FileName is marshaled as a BSTR. The bool is converted from the server's VARIANT_BOOL
        /// result, which is separate from HRESULT failures that raise COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);

        /// <summary>
        /// Mirrors Load: a BSTR file name in, a VARIANT_BOOL result out. Its slot sits between Load
        /// and ShowDialog.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);

        /// <summary>
        /// Unlike the Printer interface's ShowDialog, this one returns a bool taken from the
        /// server's result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowDialog();
    }

    /// <summary>
    /// With CoClassAttribute, the C# expression new PrintSettings() creates a PrintSettingsClass
    /// and casts it to this interface. Sharing the GUID of IPrnVBAPrintSettings makes that cast
    /// resolve to the same COM interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.PrintSettingsClass))]
    [System.Runtime.InteropServices.GuidAttribute("A2524EE9-50C1-11D3-8EA3-0090271BECDD")]
    public interface PrintSettings : QuasaVia.IPrnVBAPrintSettings
    {
    }

    /// <summary>
    /// A dual interface with a single member reached by vtable or by DispId 9.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x1050)]
    [System.Runtime.InteropServices.GuidAttribute("A2524EDE-50C1-11D3-8EA3-0090271BECDD")]
    public interface IPrnVBAPrinter
    {

        /// <summary>
        /// Returns void, so no outcome flag comes back from the dialog. Only a failing HRESULT is
        /// reported, as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowDialog();
    }

    /// <summary>
    /// new Printer() in C# instantiates PrinterClass through this CoClass interface. The GUID
    /// matches IPrnVBAPrinter.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.PrinterClass))]
    [System.Runtime.InteropServices.GuidAttribute("A2524EDE-50C1-11D3-8EA3-0090271BECDD")]
    public interface Printer : QuasaVia.IPrnVBAPrinter
    {
    }

    /// <summary>
    /// A dual interface. AddDocument and AddPage accept the IPrnVBAPrintDocument and
    /// IPrnVBAPrintPage interfaces declared below, which connects these types. The four members
    /// keep their vtable order and DispIds 4 to 7.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x1050)]
    [System.Runtime.InteropServices.GuidAttribute("A2524EEE-50C1-11D3-8EA3-0090271BECDD")]
    public interface IPrnVBAPrintJob
    {

        /// <summary>
        /// No arguments and no result. Its effect is held entirely in the job object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// Returns nothing. A failure from the server reaches the caller as a COMException rather
        /// than a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrintOut();

        /// <summary>
        /// The document crosses as an interface pointer. PageRange is an optional BSTR that C#
        /// callers may leave out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddDocument([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPrnVBAPrintDocument Document, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string PageRange);

        /// <summary>
        /// The page is passed as an interface pointer. The TypeLibFunc flag comes from the type
        /// library and does not change how the call is marshaled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddPage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPrnVBAPrintPage Page);
    }

    /// <summary>
    /// new PrintJob() in C# yields a PrintJobClass viewed through this interface, which shares
    /// IPrnVBAPrintJob's GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.PrintJobClass))]
    [System.Runtime.InteropServices.GuidAttribute("A2524EEE-50C1-11D3-8EA3-0090271BECDD")]
    public interface PrintJob : QuasaVia.IPrnVBAPrintJob
    {
    }

    /// <summary>
    /// Although its member carries a DispId, the interface is IUnknown-based. Calls from this
    /// binding therefore go by vtable slot and the DispId is not used for them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x50)]
    [System.Runtime.InteropServices.GuidAttribute("A2524EEA-50C1-11D3-8EA3-0090271BECDD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPrnVBAPrintDocument
    {

        /// <summary>
        /// out means no value is sent in. The server writes an int into the caller's variable,
        /// which must be assigned by the call before it is read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _GetPrintDocument(out int pDoc);
    }

    /// <summary>
    /// An IUnknown-based interface with two slots. The first has the same name and signature as
    /// IPrnVBAPrintDocument's only method, so swapping the order would exchange the two results.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x50)]
    [System.Runtime.InteropServices.GuidAttribute("A2524EEC-50C1-11D3-8EA3-0090271BECDD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPrnVBAPrintPage
    {

        /// <summary>
        /// The server writes an int into the caller's variable. Nothing is passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _GetPrintDocument(out int pDoc);

        /// <summary>
        /// The second vtable slot. Like the first, it returns its int through an out parameter
        /// rather than a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _GetPrintPage(out int pPage);
    }

    /// <summary>
    /// An imported COM class with ClassInterfaceType.None, so no managed class interface is
    /// generated. Each virtual extern member has no managed body and is carried out by the COM
    /// object. The DispIds identify members for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1933010A-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class LayerClass : QuasaVia.IDrawLayer, QuasaVia.Layer
    {

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure is thrown as a COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Activate();

        /// <summary>
        /// Calling this does not release the managed wrapper, so the caller still holds its
        /// reference after the call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020012)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// The other layer is passed as an interface pointer. A null argument is sent as a null
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020013)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveAbove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Layer Layer);

        /// <summary>
        /// Same signature as MoveAbove, with its own DispId so late-bound callers reach the correct
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020014)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MoveBelow([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Layer Layer);

        /// <summary>
        /// Filter defaults to cdrAutoSense and MaintainLayersAndPages to false. C# compiles default
        /// values into each call site, so changing them here affects only callers rebuilt
        /// afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020015)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Import([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName, [System.Runtime.InteropServices.In] QuasaVia.cdrFilter Filter = QuasaVia.cdrFilter.cdrAutoSense, [System.Runtime.InteropServices.In] bool MaintainLayersAndPages = default(bool));

        /// <summary>
        /// The four edges are doubles and the four corner values are ints defaulting to 0. The new
        /// shape is returned as a Shape interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020016)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateRectangle([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.In] int CornerUL = 0, [System.Runtime.InteropServices.In] int CornerUR = 0, [System.Runtime.InteropServices.In] int CornerLR = 0, [System.Runtime.InteropServices.In] int CornerLL = 0);

        /// <summary>
        /// StartAngle and EndAngle both default to 90 and Arc to false. The first four arguments
        /// are bounding edges, as in CreateRectangle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020017)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateEllipse([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.In] double StartAngle = 90d, [System.Runtime.InteropServices.In] double EndAngle = 90d, [System.Runtime.InteropServices.In] bool Arc = default(bool));

        /// <summary>
        /// Only Sides has no default. Subpaths and Complexity default to 1, StarComplexity to 50
        /// and MaxComplexity to 100. None of these is range-checked before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020018)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreatePolygon([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.In] int Sides, [System.Runtime.InteropServices.In] int Subpaths = 1, [System.Runtime.InteropServices.In] int Complexity = 1, [System.Runtime.InteropServices.In] bool Star = default(bool), [System.Runtime.InteropServices.In] int StarComplexity = 50, [System.Runtime.InteropServices.In] int MaxComplexity = 100);

        /// <summary>
        /// Wide and High are counts copied by value. Zero or negative values are passed to the
        /// server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020019)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateGridBoxes([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.In] int Wide, [System.Runtime.InteropServices.In] int High);

        /// <summary>
        /// All seven parameters are required. SpiralType is an enum value copied as its underlying
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001a)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateSpiral([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.In] int NumRevolutions, [System.Runtime.InteropServices.In] QuasaVia.cdrSpiralType SpiralType, [System.Runtime.InteropServices.In] int GrowthRate);

        /// <summary>
        /// Takes only a left and bottom position plus the text, unlike the box-based creators that
        /// take four edges.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001b)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateArtisticText([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Text);

        /// <summary>
        /// The text is an optional BSTR, so a C# caller may create the box without supplying it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001c)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateParagraphText([System.Runtime.InteropServices.In] double Left, [System.Runtime.InteropServices.In] double Top, [System.Runtime.InteropServices.In] double Right, [System.Runtime.InteropServices.In] double Bottom, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Text);

        /// <summary>
        /// Both control-point lengths default to -1 and both angles to 0. With all defaults, only
        /// the two endpoints are supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001d)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateCurveSegment([System.Runtime.InteropServices.In] double StartX, [System.Runtime.InteropServices.In] double StartY, [System.Runtime.InteropServices.In] double EndX, [System.Runtime.InteropServices.In] double EndY, [System.Runtime.InteropServices.In] double StartingControlPointLength = -1d, [System.Runtime.InteropServices.In] double StartingControlPointAngle = 0d, [System.Runtime.InteropServices.In] double EndingControlPointLength = -1d, [System.Runtime.InteropServices.In] double EndingControlPointAngle = 0d);

        /// <summary>
        /// Takes the same endpoint parameters as CreateCurveSegment but has no control-point
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001e)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateLineSegment([System.Runtime.InteropServices.In] double StartX, [System.Runtime.InteropServices.In] double StartY, [System.Runtime.InteropServices.In] double EndX, [System.Runtime.InteropServices.In] double EndY);

        /// <summary>
        /// Both endpoints are ShapePoint interface pointers rather than coordinates. Compare
        /// CreateFreeConnector, which takes doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001f)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateConnector([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ShapePoint Start, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ShapePoint End);

        /// <summary>
        /// Takes no geometry at all. The returned Shape is the only handle to what the server
        /// created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020020)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateCurve();

        /// <summary>
        /// Takes no arguments. The returned Shape comes from the server, and the call fails with a
        /// COMException if the server reports an error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020021)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape Paste();

        /// <summary>
        /// A single point and an angle, unlike CreateGuide, which takes two points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020022)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateGuideAngle([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Angle);

        /// <summary>
        /// Two coordinate pairs, copied by value in the order x1, y1, x2, y2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020023)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateGuide([System.Runtime.InteropServices.In] double x1, [System.Runtime.InteropServices.In] double y1, [System.Runtime.InteropServices.In] double x2, [System.Runtime.InteropServices.In] double y2);

        /// <summary>
        /// Centre-based, where CreateEllipse uses edges. Radius2 defaults to 0, and the angle and
        /// Arc defaults match CreateEllipse.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020024)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateEllipse2([System.Runtime.InteropServices.In] double CenterX, [System.Runtime.InteropServices.In] double CenterY, [System.Runtime.InteropServices.In] double Radius1, [System.Runtime.InteropServices.In] double Radius2 = 0d, [System.Runtime.InteropServices.In] double StartAngle = 90d, [System.Runtime.InteropServices.In] double EndAngle = 90d, [System.Runtime.InteropServices.In] bool Arc = default(bool));

        /// <summary>
        /// Every parameter can be omitted. Type defaults to cdrNoShape, StaticID to 0 and Recursive
        /// to true. The result is a single Shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020025)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape FindShape([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Name, [System.Runtime.InteropServices.In] QuasaVia.cdrShapeType Type = QuasaVia.cdrShapeType.cdrNoShape, [System.Runtime.InteropServices.In] int StaticID = 0, [System.Runtime.InteropServices.In] bool Recursive = true);

        /// <summary>
        /// Has the same filters as FindShape except StaticID, and returns a ShapeRange instead of a
        /// single Shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020026)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.ShapeRange FindShapes([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string Name, [System.Runtime.InteropServices.In] QuasaVia.cdrShapeType Type = QuasaVia.cdrShapeType.cdrNoShape, [System.Runtime.InteropServices.In] bool Recursive = true);

        /// <summary>
        /// Corner radii here are doubles defaulting to 0, where CreateRectangle uses ints. Position
        /// is given as X, Y plus Width and Height.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020027)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateRectangle2([System.Runtime.InteropServices.In] double X, [System.Runtime.InteropServices.In] double Y, [System.Runtime.InteropServices.In] double Width, [System.Runtime.InteropServices.In] double Height, [System.Runtime.InteropServices.In] double RadiusUL = 0d, [System.Runtime.InteropServices.In] double RadiusUR = 0d, [System.Runtime.InteropServices.In] double RadiusLR = 0d, [System.Runtime.InteropServices.In] double RadiusLL = 0d);

        /// <summary>
        /// Endpoints are plain coordinates rather than ShapePoint interfaces, unlike
        /// CreateConnector.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020028)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.Shape CreateFreeConnector([System.Runtime.InteropServices.In] double x1, [System.Runtime.InteropServices.In] double y1, [System.Runtime.InteropServices.In] double x2, [System.Runtime.InteropServices.In] double y2);
    }

    /// <summary>
    /// Implementing System.Collections.IEnumerable lets C# foreach iterate the COM collection
    /// through GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("19330109-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class LayersClass : QuasaVia.IDrawLayers, QuasaVia.Layers, System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. EnumeratorToEnumVariantMarshaler wraps the
        /// returned IEnumVARIANT as a managed IEnumerator. Because the marshaler is named by its
        /// assembly-qualified name, that assembly must be loadable when the method is first called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A dual interface with no InterfaceType attribute. Its five members keep vtable order and
    /// DispIds 0x60020000 to 0x60020004, which must match the server.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x1040)]
    [System.Runtime.InteropServices.GuidAttribute("A2524FD3-50C1-11D3-8EA3-0090271BECDD")]
    public interface IPDFVBASettings
    {

        /// <summary>
        /// Takes no input and returns nothing. Any state it restores belongs to the settings
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();

        /// <summary>
        /// SettingName is marshaled as a BSTR. The bool comes from the server's result, and HRESULT
        /// failures are thrown separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Load([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string SettingName);

        /// <summary>
        /// Mirrors Load: a BSTR name in and a server-provided bool out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string SettingName);

        /// <summary>
        /// Returns the server's bool result. A failure is raised as a COMException instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowDialog();

        /// <summary>
        /// Returns nothing, so success is signalled only by the absence of a COMException. FileName
        /// is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020004)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute((short)1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PublishToPDF([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);
    }

    /// <summary>
    /// new PDFVBASettings() in C# creates a PDFVBASettingsClass and exposes it through this
    /// interface, which shares IPDFVBASettings' GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.PDFVBASettingsClass))]
    [System.Runtime.InteropServices.GuidAttribute("A2524FD3-50C1-11D3-8EA3-0090271BECDD")]
    public interface PDFVBASettings : QuasaVia.IPDFVBASettings
    {
    }
}
