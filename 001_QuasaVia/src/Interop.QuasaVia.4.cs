namespace QuasaVia
{


    /// <summary>
    /// The type-library flags mark the class as creatable, as an application object whose members
    /// script clients can reach without qualification, and as having a predeclared instance; in C#
    /// they are metadata only, and new ApplicationClass() still goes through COM activation using
    /// the Guid below. ClassInterfaceType.None means no extra class interface is generated, so
    /// callers hold the object through IDrawApplication or Application. Every member is virtual
    /// extern with InternalCall, so a debugger has nothing to step into, and a failing HRESULT from
    /// the server surfaces as a managed exception at the call site.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FAppObject | System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FPreDeclId)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("19330100-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ApplicationClass : IDrawApplication, Application
    {

        /// <summary>
        /// Read-only property: there is no setter, so assigning to it does not compile. The value
        /// comes from the server on each read, so two reads can return different wrappers if the
        /// server's state changes between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern Shape ActiveShape
        {
            // The attributes sit on the getter rather than the property because the getter is the
            // method the runtime forwards; the return MarshalAs tells it to wrap the incoming
            // pointer as the Shape interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// FileName is marshaled In as a BSTR, so changes the server makes to it never come back.
        /// Open and OpenDocument both take a file name and return Document but carry distinct
        /// dispatch ids, so they are separate server members and nothing here shows them to behave
        /// the same. FUiDefault is type-library metadata and does not change how C# calls it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern Document Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes no input and returns the new document as a Document interface; like Open, it has a
        /// twin, CreateDocument, under a different dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern Document Create();

        /// <summary>
        /// The result is marshaled as IDispatch, so its static type is object and the compiler
        /// checks nothing about its members; callers reach them through dynamic or reflection, and
        /// mistakes show up only at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CyrofenScript();
        
        /// <summary>
        /// Also late-bound through IDispatch, like CyrofenScript.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object CyrofenScriptTools();
        
        /// <summary>
        /// Takes nothing and returns nothing, so success is only the absence of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        public virtual extern void Quit();
        
        /// <summary>
        /// The argument-free counterpart of CreateColorEx and the CreateXxxColor family below;
        /// which model the new Color starts in is decided by the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateColor();

        /// <summary>
        /// The enum crosses as its underlying integer value, so any value cast to cdrOptimization,
        /// even one without a named member, reaches the server unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void TurnOptimizations([System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrOptimization Optimization);
        
        /// <summary>
        /// Unlike CyrofenScript, the result here is marshaled as a typed interface, so
        /// CyrofenScriptFile members are checked at compile time. FileName goes in as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CyrofenScriptFile OpenCyrofenScriptFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The ref parameter is marked both In and Out and marshaled as an interface: the caller's
        /// current reference goes in and whatever interface the server writes back replaces it, so
        /// after the call the variable may point at a different object. C# requires a ref argument
        /// to be definitely assigned, so a caller must set the variable, for example to null,
        /// before calling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructFountainFillProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructFountainFillProperties VariableStructFountainFillProperties);
        
        /// <summary>
        /// Same in/out pattern as CreateStructFountainFillProperties, filling a
        /// StructFontProperties variable owned by the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructFontProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructFontProperties VariableStructFontProperties);
        
        /// <summary>
        /// Same in/out pattern, for a StructAlignProperties variable; read the variable after the
        /// call, not a copy taken before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructAlignProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructAlignProperties VariableStructAlignProperties);
        
        /// <summary>
        /// Same in/out pattern, for a StructSpaceProperties variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructSpaceProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructSpaceProperties VariableStructSpaceProperties);
        
        /// <summary>
        /// Same in/out pattern, for a StructHyphenationSettings variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructHyphenationSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructHyphenationSettings VariableStructHyphenationSettings);
        
        /// <summary>
        /// Same in/out pattern, for a StructSaveAsOptions variable; the filled object is what a
        /// caller would hand on to any save call that expects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructSaveAsOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructSaveAsOptions VariableStructSaveAsOptions);
        
        /// <summary>
        /// Same in/out pattern, for a StructExportOptions variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void CreateStructExportOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref QuasaVia.StructExportOptions VariableStructExportOptions);
        
        /// <summary>
        /// Takes no input and returns an 8-byte double straight from the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        public virtual extern double cdrMixedDouble();
        
        /// <summary>
        /// Same shape as cdrMixedDouble but returns a 4-byte float; the three cdrMixed members
        /// differ only in return type and dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        public virtual extern float cdrMixedSingle();
        
        /// <summary>
        /// Returns a C# int, which is 32 bits wide.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        public virtual extern int cdrMixedLong();
        
        /// <summary>
        /// FileName is passed In as a BSTR; see Open for the note on the two similar members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Document OpenDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns the new document as a Document interface; it is a separate server member from
        /// Create.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Document CreateDocument();
        
        /// <summary>
        /// Every parameter is optional with a default of 0, and C# bakes default values into each
        /// caller's call site, so editing a default here changes nothing for already compiled
        /// callers until they rebuild. Example: CreateColorEx(ColorModel: 5, V1: 10) sends 5 and
        /// 10, then 0 for V2 through V7. No range checking happens on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateColorEx([System.Runtime.InteropServices.InAttribute()] int ColorModel = 0, [System.Runtime.InteropServices.InAttribute()] int V1 = 0, [System.Runtime.InteropServices.InAttribute()] int V2 = 0, [System.Runtime.InteropServices.InAttribute()] int V3 = 0, [System.Runtime.InteropServices.InAttribute()] int V4 = 0, [System.Runtime.InteropServices.InAttribute()] int V5 = 0, [System.Runtime.InteropServices.InAttribute()] int V6 = 0, [System.Runtime.InteropServices.InAttribute()] int V7 = 0);
        
        /// <summary>
        /// The sink is marshaled as an interface pointer, so the server receives a COM wrapper
        /// around the managed object and can call back into it. The int result is the value a
        /// caller keeps and later passes to UnadviseApplicationEvents as Cookie.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743869)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern int AdviseApplicationEvents([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.IGlobalDocumentEvents EventSink);
        
        /// <summary>
        /// Takes the int returned by AdviseApplicationEvents; without this call the server can keep
        /// its reference to the managed sink alive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FUiDefault)]
        public virtual extern void UnadviseApplicationEvents([System.Runtime.InteropServices.InAttribute()] int Cookie);
        
        /// <summary>
        /// The three components travel as 32-bit ints by value; this class enforces no range, so
        /// any validation is left to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743875)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateRGBColor([System.Runtime.InteropServices.InAttribute()] int Red, [System.Runtime.InteropServices.InAttribute()] int Green, [System.Runtime.InteropServices.InAttribute()] int Blue);
        
        /// <summary>
        /// Three 32-bit component values by value, with no managed range check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743876)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateCMYColor([System.Runtime.InteropServices.InAttribute()] int Cyan, [System.Runtime.InteropServices.InAttribute()] int Magenta, [System.Runtime.InteropServices.InAttribute()] int Yellow);
        
        /// <summary>
        /// Same as CreateCMYColor plus a fourth Black component; argument order is Cyan, Magenta,
        /// Yellow, Black.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743877)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateCMYKColor([System.Runtime.InteropServices.InAttribute()] int Cyan, [System.Runtime.InteropServices.InAttribute()] int Magenta, [System.Runtime.InteropServices.InAttribute()] int Yellow, [System.Runtime.InteropServices.InAttribute()] int Black);
        
        /// <summary>
        /// A single int value; no clamping happens before it reaches the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743878)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateGrayColor([System.Runtime.InteropServices.InAttribute()] int GrayValue);
        
        /// <summary>
        /// Argument order is Hue, Lightness, Saturation, which differs from CreateHSBColor's Hue,
        /// Saturation, Brightness, so positional calls copied between the two put values in the
        /// wrong slots.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743879)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateHLSColor([System.Runtime.InteropServices.InAttribute()] int Hue, [System.Runtime.InteropServices.InAttribute()] int Lightness, [System.Runtime.InteropServices.InAttribute()] int Saturation);
        
        /// <summary>
        /// Argument order is Hue, Saturation, Brightness; see CreateHLSColor for the contrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743880)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateHSBColor([System.Runtime.InteropServices.InAttribute()] int Hue, [System.Runtime.InteropServices.InAttribute()] int Saturation, [System.Runtime.InteropServices.InAttribute()] int Brightness);
        
        /// <summary>
        /// The bool is marshaled with the runtime's default COM conversion for booleans, so only
        /// true or false reaches the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743881)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateBWColor([System.Runtime.InteropServices.InAttribute()] bool White);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743882)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateYIQColor([System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] int I, [System.Runtime.InteropServices.InAttribute()] int Q);
        
        /// <summary>
        /// Three ints named L, A and B passed by value; B here is a parameter name and unrelated to
        /// any class in this namespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743883)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateLabColor([System.Runtime.InteropServices.InAttribute()] int L, [System.Runtime.InteropServices.InAttribute()] int A, [System.Runtime.InteropServices.InAttribute()] int B);
        
        /// <summary>
        /// Tint defaults to 100 and, like all optional values, is compiled into the caller.
        /// Example: CreateFixedColor(id, 12) sends PaletteID id, PaletteIndex 12 and Tint 100.
        /// PaletteID crosses as the enum's underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743884)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateFixedColor([System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrPaletteID PaletteID, [System.Runtime.InteropServices.InAttribute()] int PaletteIndex, [System.Runtime.InteropServices.InAttribute()] int Tint = 100);
        
        /// <summary>
        /// Takes no arguments and returns the color as a Color interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743885)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color CreateRegistrationColor();
        
        /// <summary>
        /// Both coordinates cross as 8-byte doubles by value; this class says nothing about their
        /// units.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743886)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ShapePoint CreateShapePoint([System.Runtime.InteropServices.InAttribute()] double PositionX, [System.Runtime.InteropServices.InAttribute()] double PositionY);
        
        /// <summary>
        /// Template goes in as a BSTR; IncludeGraphics defaults to true at each call site, so
        /// CreateDocumentFromTemplate(path) passes true unless the caller names false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743887)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Document CreateDocumentFromTemplate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Template, [System.Runtime.InteropServices.InAttribute()] bool IncludeGraphics = true);
        
        /// <summary>
        /// FileName is passed In as a BSTR; the method returns nothing, so failure is reported only
        /// by an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743894)]
        public virtual extern void ImportWorkspace([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// Only the creatable flag is set here, unlike ApplicationClass, so this type has no
    /// application-object or predeclared-instance metadata. Callers use it through IDrawArrowHead
    /// or ArrowHead.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("19330163-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ArrowHeadClass : IDrawArrowHead, ArrowHead
    {

        /// <summary>
        /// FRestricted hides the member from scripting clients and object browsers, but C# can
        /// still call it. pShape is a ref int marked In, so the server receives the address of the
        /// caller's int, and the caller's variable must be assigned first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape, [System.Runtime.InteropServices.InAttribute()] bool bStart);
    }

    /// <summary>
    /// Implementing IEnumerable lets C# run foreach over the collection; the enumeration is routed
    /// to the COM server through GetEnumerator below.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("19330162-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ArrowHeadsClass : IDrawArrowHeads, ArrowHeads, System.Collections.IEnumerable
    {

        /// <summary>
        /// The custom marshaler named in MarshalType turns the server's COM enumerator into a
        /// System.Collections.IEnumerator, so foreach works. Items come back as object and need a
        /// cast, and the marshaler's assembly has to load at run time for the call to succeed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index is a 32-bit int passed by value; whether counting starts at 0 or 1 is the server's
        /// rule, and nothing here checks the range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
    }

    /// <summary>
    /// Creatable COM class used through IDrawBitmap or Bitmap; its members below take no data back
    /// and report failure only by exception.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("19330115-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class BitmapClass : IDrawBitmap, Bitmap
    {

        /// <summary>
        /// No arguments and no result; any effect is visible only through other members of the
        /// bitmap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void ResolveLink();
        
        /// <summary>
        /// Same shape as ResolveLink: no arguments, no result, with its own dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void UpdateLink();
        
        /// <summary>
        /// Width and Height are 32-bit ints by value; no sign or range check happens on the managed
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern void Inflate([System.Runtime.InteropServices.InAttribute()] int Width, [System.Runtime.InteropServices.InAttribute()] int Height);
    }

    /// <summary>
    /// Creatable COM class reached through IDrawClipboard or Clipboard.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("19330182-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class ClipboardClass : IDrawClipboard, Clipboard
    {

        /// <summary>
        /// Takes nothing and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        public virtual extern void Clear();
        
        /// <summary>
        /// FormatName goes in as a BSTR and the answer comes back as a bool converted from the
        /// server's COM boolean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern bool DataPresent([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FormatName);
    }

    /// <summary>
    /// Creatable COM class reached through IDrawCloneLink or CloneLink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("1933018C-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class CloneLinkClass : IDrawCloneLink, CloneLink
    {

        /// <summary>
        /// Restricted like ArrowHeadClass._Init, so scripting clients do not see it; it takes a
        /// single int by reference, which must be assigned before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
    }
}
