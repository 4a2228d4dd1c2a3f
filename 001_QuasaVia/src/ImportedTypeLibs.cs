/*
 * Declares managed views of COM types from a drawing application's type library, so C# code can
 * drive the application through COM interop. The ComImport interfaces fix the layout and dispatch
 * IDs that callers bind to. The ComImport classes marked FCanCreate are coclasses whose extern
 * members the runtime forwards to the live COM object. The interfaces carrying CoClass let `new
 * CyrofenScriptTools()` or `new CyrofenScriptFile()` create the matching class. No member has a
 * managed body, so each call crosses into the component, and its order, DispId and marshaling must
 * match the type library or arguments reach the wrong slot.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
    /// <summary>
    /// Dual, non-extensible interface: early-bound calls go through the vtable in declaration
    /// order, and late-bound callers cannot add members at run time. DefaultMember("Name") pairs
    /// with Name's DispId(0), so invoking the object itself by dispatch yields Name.
    /// </summary>
    [ComImport]
    [Guid("A2524E6D-50C1-11D3-8EA3-0090271BECDD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [DefaultMember("Name")]
    public interface FrameWork
    {
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper; repeated reads
        /// may return distinct wrappers, so compare the objects themselves rather than relying on
        /// cached references.
        /// </summary>
        [DispId(1610743808)]
        CommandBars CommandBars
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// MainMenu and StatusBar both return the CommandBar interface, and the same interface
        /// marshaling applies to each.
        /// </summary>
        [DispId(1610743809)]
        CommandBar MainMenu
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743809)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743810)]
        CommandBar StatusBar
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 0 makes this the value property for late-bound access, which is what
        /// DefaultMember above refers to.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// [In] with BStr means the string is copied into a BSTR for the call and nothing is copied
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        void ImportWorkspace([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// ClassInterface None stops the runtime from generating a class interface, so callers reach
    /// RunMacro through IDrawGMSManager or GMSManager rather than through the class type itself.
    /// </summary>
    [ComImport]
    [Guid("1933019A-1F48-11D3-B198-00A0C9E8A79C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GMSManagerClass : IDrawGMSManager, GMSManager
    {
        /// <summary>
        /// Parameters is a by-ref object array, marshaled as a SAFEARRAY of VARIANTs in both
        /// directions, so values the macro writes back can replace the caller's array. The return
        /// value arrives as a VARIANT and is unboxed to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object RunMacro([In] [MarshalAs(UnmanagedType.BStr)] string ModuleName, [In] [MarshalAs(UnmanagedType.BStr)] string MacroName, ref object[] Parameters);
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list ending in a double null; here it names one
    /// source interface. The runtime uses it to wire the events below to the object's connection
    /// points. FHidden keeps the class out of type browsers but does not stop creation.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("QuasaVia.DIGlobalDocumentEvents\0\0")]
    [Guid("19330135-1F48-11D3-B198-00A0C9E8A79C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GlobalDocumentClass : IGlobalDocument, GlobalDocument, DIGlobalDocumentEvents_Event
    {
        /// <summary>
        /// FRestricted members like these underscore methods are hidden from scripting languages,
        /// though C# can still call them. bMandatoryGMS is a bool, which COM interop marshals as a
        /// VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void _Load([In] [MarshalAs(UnmanagedType.BStr)] string FileName, [In] bool bMandatoryGMS);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _SaveAndClose();

        /// <summary>
        /// Returns whether the lookup succeeded; the full path comes back through an out BSTR that
        /// the callee allocates and the marshaler frees after converting it to a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern bool _FindFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] out string pbstrFullPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _CreateFile([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// _GetFileName and _SetFileName form a get/set pair expressed as methods, one using an out
        /// BSTR and the other an [In] BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _GetFileName([MarshalAs(UnmanagedType.BStr)] out string pbstrFileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _SetFileName([In] [MarshalAs(UnmanagedType.BStr)] string bstrFileName);

        /// <summary>
        /// _GetProjectName and _SetProjectName mirror the file-name pair above, with the same out
        /// and [In] marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _GetProjectName([MarshalAs(UnmanagedType.BStr)] out string pbstrProjectName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743815)]
        public virtual extern void _SetProjectName([In] [MarshalAs(UnmanagedType.BStr)] string bstrProjectName);

        /// <summary>
        /// The int returned here is the value _UnadviseApplicationEvents expects as Cookie; keep it
        /// for the whole time the sink should receive calls, and pass that same value back to
        /// detach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743816)]
        public virtual extern int _AdviseApplicationEvents([In] [MarshalAs(UnmanagedType.Interface)] IGlobalDocumentEvents EventSink);

        /// <summary>
        /// Cookie must be a value returned by _AdviseApplicationEvents on this object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743817)]
        public virtual extern void _UnadviseApplicationEvents([In] int Cookie);

        /// <summary>
        /// The DIGlobalDocumentEvents_Event events: the runtime passes each add and remove to
        /// DIGlobalDocumentEvents_EventProvider.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_BeforeSaveEventHandler BeforeSave;

        /// <summary>
        /// Each event below goes through the same connection-point path as BeforeSave. The first
        /// handler added for the source interface triggers the advise, so adding a handler can fail
        /// if the COM object refuses the connection.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_AfterSaveEventHandler AfterSave;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_BeforeCloseEventHandler BeforeClose;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_PageSelectedEventHandler PageSelected;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_PageCreatedEventHandler PageCreated;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_LayerSelectedEventHandler LayerSelected;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_LayerCreatedEventHandler LayerCreated;

        /// <summary>
        /// ShapeCreated, ShapeMoved and ShapeDeleted use separate delegate types, so a handler for
        /// one cannot be attached to another even if their signatures match.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_ShapeCreatedEventHandler ShapeCreated;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_ShapeMovedEventHandler ShapeMoved;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_BeforePrintEventHandler BeforePrint;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_AfterPrintEventHandler AfterPrint;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_BeforeSaveAsEventHandler BeforeSaveAs;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_AfterSaveAsEventHandler AfterSaveAs;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_PageDeletedEventHandler PageDeleted;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_LayerDeletedEventHandler LayerDeleted;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_ShapeDeletedEventHandler ShapeDeleted;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_SelectionChangedEventHandler SelectionChanged;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_NewDocumentEventHandler NewDocument;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_OpenDocumentEventHandler OpenDocument;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_QuitEventHandler Quit;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_StartEventHandler Start;

        /// <summary>
        /// The four script recording and playing events travel through the same provider as the
        /// document events; nothing in their declarations differs from the others.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_CyrofenScriptStartRecordingEventHandler CyrofenScriptStartRecording;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_CyrofenScriptStopRecordingEventHandler CyrofenScriptStopRecording;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_CyrofenScriptStartPlayingEventHandler CyrofenScriptStartPlaying;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event DIGlobalDocumentEvents_CyrofenScriptStopPlayingEventHandler CyrofenScriptStopPlaying;
    }

    /// <summary>
    /// A coclass with no class interface, reached through IDrawGrid or Grid, where its other
    /// members live.
    /// </summary>
    [ComImport]
    [Guid("19330185-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class GridClass : IDrawGrid, Grid
    {
        /// <summary>
        /// ref int is marshaled as a pointer to a 32-bit integer, so the callee receives the
        /// address of the caller's variable and may write through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        public virtual extern void _Init([In] ref int pDrawDoc);

        /// <summary>
        /// Takes the horizontal and vertical values as two separate doubles, in X then Y order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        public virtual extern void SetFrequency([In] double GridX, [In] double GridY);
    }

    /// <summary>
    /// Like GridClass, a creatable coclass whose members are reached through IDrawGuide or Guide.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("19330189-1F48-11D3-B198-00A0C9E8A79C")]
    public class GuideClass : IDrawGuide, Guide
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        public virtual extern void MakeEditable();
    }

    /// <summary>
    /// Unlike FrameWork, this dual interface lacks FNonExtensible, so late-bound callers may find
    /// members beyond those listed. It shares its Guid with CyrofenScriptFile below, meaning both
    /// name the same COM interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F51A0039-8D23-11D2-89E7-0000861EBBD6")]
    public interface ICyrofenScriptFile
    {
        /// <summary>
        /// The Optional parameter with IDispatchConstant lets C# callers omit Document; the
        /// compiler then passes a null IDispatch wrapper rather than Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void Play([In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] [IDispatchConstant] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void Translate([In] [Optional] [MarshalAs(UnmanagedType.IDispatch)] [IDispatchConstant] object Document);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void Delete();

        /// <summary>
        /// Unlike the underscore methods on GlobalDocumentClass, this _Init is not marked
        /// FRestricted, so scripting clients can see it as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void _Init([In] [MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    /// <summary>
    /// The empty body adds nothing to the contract; CoClass only lets `new` on this interface
    /// instantiate CyrofenScriptFileClass and return it typed as this interface.
    /// </summary>
    [ComImport]
    [CoClass(typeof(CyrofenScriptFileClass))]
    [Guid("F51A0039-8D23-11D2-89E7-0000861EBBD6")]
    public interface CyrofenScriptFile : ICyrofenScriptFile
    {
    }

    /// <summary>
    /// FHidden hides the interface from browsers only; it stays usable through the
    /// CyrofenScriptTools coclass interface below.
    /// </summary>
    [ComImport]
    [Guid("F51AFEFF-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface ICyrofenScriptTools
    {
        /// <summary>
        /// FromUnit and ToUnit are plain ints with no enum, so the component defines which codes
        /// are valid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        double AngleConvert([In] int FromUnit, [In] int ToUnit, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        double ASin([In] double Value);

        /// <summary>
        /// BeginWaitCursor and EndWaitCursor are separate calls with no shared handle, so each
        /// Begin needs a matching End, including on exception paths, for the cursor to return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        void BeginWaitCursor();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void EndWaitCursor();

        /// <summary>
        /// A DateTime return is marshaled from an OLE Automation DATE, which is a double, so
        /// precision finer than a millisecond does not survive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        DateTime BuildDate([In] int Year, [In] int Month, [In] int Day);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        DateTime BuildTime([In] int Hour, [In] int Minute, [In] int Second);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        int Dec([In] [MarshalAs(UnmanagedType.BStr)] string Hex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        int FileAttr([In] [MarshalAs(UnmanagedType.BStr)] string FolderFile);

        /// <summary>
        /// FindNextFolder takes no arguments, so the search state set up by FindFirstFolder lives
        /// inside the COM object. Call FindFirstFolder first, and avoid interleaving two searches
        /// on one instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindFirstFolder([In] [MarshalAs(UnmanagedType.BStr)] string SearchCriteria, [In] int Attributes);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindNextFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatTime([In] DateTime Time, [In] [MarshalAs(UnmanagedType.BStr)] string Format);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        double FromCentimeters([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        double FromCiceros([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        double FromDidots([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        double FromInches([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743823)]
        double FromPicas([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743824)]
        double FromPoints([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        int GetAppHandle();

        /// <summary>
        /// Each colour component is passed in and out, so the starting values go to the component
        /// and the chosen values overwrite them; the bool result reports whether new values were
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        bool GetColor([In] [Out] ref int Red, [In] [Out] ref int Green, [In] [Out] ref int Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCommandLine();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrFolder();

        /// <summary>
        /// All four results come back through out parameters; the Date argument crosses as an OLE
        /// DATE, as with BuildDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        void GetDateInfo([In] DateTime Date, out int Year, out int Month, out int Day, out int DayOfWeek);

        /// <summary>
        /// C# default values are compiled into each call site, so changing a default here only
        /// affects callers after they are recompiled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileBox([In] [MarshalAs(UnmanagedType.BStr)] string Filter = "All Files (*.*)|*.*", [In] [MarshalAs(UnmanagedType.BStr)] string Title = "", [In] int Type = 0, [In] [MarshalAs(UnmanagedType.BStr)] string File = "", [In] [MarshalAs(UnmanagedType.BStr)] string Extension = "", [In] [MarshalAs(UnmanagedType.BStr)] string Folder = "", [In] [MarshalAs(UnmanagedType.BStr)] string Button = "");

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFolder([In] [MarshalAs(UnmanagedType.BStr)] string InitFolder = "");

        /// <summary>
        /// All nine in/out parameters follow the GetColor pattern; FaceName is an in/out BSTR, so
        /// the callee may replace the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743832)]
        bool GetFont([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string FaceName, [In] [Out] ref int PointSize, [In] [Out] ref int Weight, [In] [Out] ref bool Italic, [In] [Out] ref bool Underline, [In] [Out] ref bool StrikeOut, [In] [Out] ref int Red, [In] [Out] ref int Green, [In] [Out] ref int Blue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        int GetProcessInfo([In] int ProcessHandle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetScriptFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTempFolder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        void GetTimeInfo([In] DateTime Time, out int Hour, out int Minute, out int Second);

        /// <summary>
        /// This takes a VARIANT argument, so it is an overload that coexists with object.GetType()
        /// rather than replacing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743837)]
        int GetType([In] [MarshalAs(UnmanagedType.Struct)] object Expression);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        int GetVersion([In] int Option);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743839)]
        int GetWinHandle();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743840)]
        bool Kill([In] [MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743841)]
        double LengthConvert([In] int FromUnit, [In] int ToUnit, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743842)]
        double Log([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743843)]
        bool MkFolder([In] [MarshalAs(UnmanagedType.BStr)] string Folder);

        /// <summary>
        /// MainKey is a plain int, SubKey and Value are BSTRs, and the result comes back as a
        /// VARIANT whose type varies with the data found.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743844)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RegistryQuery([In] int MainKey, [In] [MarshalAs(UnmanagedType.BStr)] string SubKey, [In] [MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Overwrite is an int defaulting to 1, not a bool, so the component decides how other
        /// values are interpreted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        bool Rename([In] [MarshalAs(UnmanagedType.BStr)] string Src, [In] [MarshalAs(UnmanagedType.BStr)] string Dst, [In] int Overwrite = 1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743846)]
        bool RmFolder([In] [MarshalAs(UnmanagedType.BStr)] string Folder);

        /// <summary>
        /// The To… conversions mirror the From… group above: each takes one double and returns one
        /// double, with the direction and scale set by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743847)]
        double ToCentimeters([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        double ToCiceros([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        double ToDidots([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743850)]
        double ToInches([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        double ToPicas([In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743852)]
        double ToPoints([In] double Value);
    }

    /// <summary>
    /// Paired with ICyrofenScriptTools by the shared Guid; `new CyrofenScriptTools()` creates
    /// CyrofenScriptToolsClass and returns it typed as this interface.
    /// </summary>
    [ComImport]
    [Guid("F51AFEFF-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(CyrofenScriptToolsClass))]
    public interface CyrofenScriptTools : ICyrofenScriptTools
    {
    }
}
