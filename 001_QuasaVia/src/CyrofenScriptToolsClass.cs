/*
 * Gives .NET callers a COM helper object whose members are named for conversions, math, dates and
 * times, files, folders, the registry and pickers. Each member is an extern stub that the runtime
 * forwards to the COM object, so results and errors come from the component. Strings cross as
 * BSTRs, DateTime values as OLE Automation DATEs and object arguments as VARIANTs. The wrapper has
 * no fields, so any state carried between calls, such as that behind FindNextFolder, is kept in
 * the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[Guid("1933FFFF-1F48-11D3-B198-00A0C9E8A79C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
	public class CyrofenScriptToolsClass : ICyrofenScriptTools, CyrofenScriptTools
	{
	  /// <summary>
	  /// FromUnit and ToUnit are plain ints whose meaning is set by the component; Value is
	  /// converted between them and comes back as a double.
	  /// </summary>
	  [DispId(1610743808)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double AngleConvert([In] int FromUnit, [In] int ToUnit, [In] double Value);

	  [DispId(1610743809)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ASin([In] double Value);

	  [DispId(1610743810)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void BeginWaitCursor();

	  [DispId(1610743811)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void EndWaitCursor();

	  /// <summary>
	  /// The three ints go to the component, and the marshaler turns the COM DATE it returns, a
	  /// count of days held as a double, into a DateTime; BuildTime below returns its result the
	  /// same way.
	  /// </summary>
	  [DispId(1610743812)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern DateTime BuildDate([In] int Year, [In] int Month, [In] int Day);

	  [DispId(1610743813)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern DateTime BuildTime([In] int Hour, [In] int Minute, [In] int Second);

	  /// <summary>
	  /// Hex goes over as a BSTR and the result comes back as a 32-bit int, so no value outside int
	  /// range can be returned.
	  /// </summary>
	  [DispId(1610743814)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int Dec([In][MarshalAs(UnmanagedType.BStr)] string Hex);

	  [DispId(1610743815)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int FileAttr([In][MarshalAs(UnmanagedType.BStr)] string FolderFile);

	  /// <summary>
	  /// SearchCriteria goes as a BSTR and Attributes as an int; the returned BSTR becomes a new
	  /// .NET string.
	  /// </summary>
	  [DispId(1610743816)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string FindFirstFolder([In][MarshalAs(UnmanagedType.BStr)] string SearchCriteria, [In] int Attributes);

	  /// <summary>
	  /// This takes no arguments, so its result can depend only on state held by this COM object;
	  /// calls on a different instance do not share that state.
	  /// </summary>
	  [DispId(1610743817)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string FindNextFolder();

	  /// <summary>
	  /// Time crosses as a COM DATE and Format as a BSTR; the formatted text comes back as a BSTR.
	  /// </summary>
	  [DispId(1610743818)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string FormatTime([In] DateTime Time, [In][MarshalAs(UnmanagedType.BStr)] string Format);

	  /// <summary>
	  /// Each From and To conversion takes and returns one double. No unit argument is passed, so
	  /// the units each one works between are fixed by the component.
	  /// </summary>
	  [DispId(1610743819)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double FromCentimeters([In] double Value);

	  [DispId(1610743820)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double FromCiceros([In] double Value);

	  [DispId(1610743821)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double FromDidots([In] double Value);

	  [DispId(1610743822)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double FromInches([In] double Value);

	  [DispId(1610743823)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double FromPicas([In] double Value);

	  [DispId(1610743824)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double FromPoints([In] double Value);

	  /// <summary>
	  /// The handle comes back as a 32-bit int, as does the one from GetWinHandle.
	  /// </summary>
	  [DispId(1610743825)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int GetAppHandle();

	  /// <summary>
	  /// Red, Green and Blue are in/out: the caller's values are sent to the component, and
	  /// whatever it writes back replaces them. The bool result is returned separately.
	  /// </summary>
	  [DispId(1610743826)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern bool GetColor([In][Out] ref int Red, [In][Out] ref int Green, [In][Out] ref int Blue);

	  [DispId(1610743827)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string GetCommandLine();

	  [DispId(1610743828)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string GetCurrFolder();

	  /// <summary>
	  /// All four results are out parameters, so the caller need not set them first; they are
	  /// filled when the call returns.
	  /// </summary>
	  [DispId(1610743829)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void GetDateInfo([In] DateTime Date, out int Year, out int Month, out int Day, out int DayOfWeek);

	  /// <summary>
	  /// Every argument is optional: an omitted Filter sends the all-files pattern shown, Type
	  /// sends 0 and the other strings send empty strings. C# inserts these defaults at each call
	  /// site, so changing them here affects only callers compiled afterwards.
	  /// </summary>
	  [DispId(1610743830)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string GetFileBox([In][MarshalAs(UnmanagedType.BStr)] string Filter = "All Files (*.*)|*.*",
		[In][MarshalAs(UnmanagedType.BStr)] string Title = "",
		[In] int Type = 0,
		[In][MarshalAs(UnmanagedType.BStr)] string File = "",
		[In][MarshalAs(UnmanagedType.BStr)] string Extension = "",
		[In][MarshalAs(UnmanagedType.BStr)] string Folder = "",
		[In][MarshalAs(UnmanagedType.BStr)] string Button = "");

	  [DispId(1610743831)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string GetFolder([In][MarshalAs(UnmanagedType.BStr)] string InitFolder = "");

	  /// <summary>
	  /// All nine font and colour arguments are in/out: the caller's values go to the component and
	  /// come back replaced, and the bool result is separate from them.
	  /// </summary>
	  [DispId(1610743832)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern bool GetFont([In][Out][MarshalAs(UnmanagedType.BStr)] ref string FaceName, [In][Out] ref int PointSize, [In][Out] ref int Weight, [In][Out] ref bool Italic, [In][Out] ref bool Underline, [In][Out] ref bool StrikeOut, [In][Out] ref int Red, [In][Out] ref int Green, [In][Out] ref int Blue);

	  [DispId(1610743833)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int GetProcessInfo([In] int ProcessHandle);

	  [DispId(1610743834)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string GetScriptFolder();

	  [DispId(1610743835)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.BStr)]
	  public virtual extern string GetTempFolder();

	  [DispId(1610743836)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void GetTimeInfo([In] DateTime Time, out int Hour, out int Minute, out int Second);

	  /// <summary>
	  /// This is an overload, not a replacement for Object.GetType(), which takes no arguments.
	  /// Expression is marshalled as a VARIANT, and the component returns an int.
	  /// </summary>
	  [DispId(1610743837)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int GetType([In][MarshalAs(UnmanagedType.Struct)] object Expression);

	  [DispId(1610743838)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int GetVersion([In] int Option);

	  [DispId(1610743839)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern int GetWinHandle();

	  /// <summary>
	  /// Kill, MkFolder and RmFolder each send one BSTR path and report their outcome only as a
	  /// bool.
	  /// </summary>
	  [DispId(1610743840)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern bool Kill([In][MarshalAs(UnmanagedType.BStr)] string FileName);

	  /// <summary>
	  /// As with AngleConvert, the unit codes are ints interpreted by the component; Value is
	  /// converted and returned as a double.
	  /// </summary>
	  [DispId(1610743841)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double LengthConvert([In] int FromUnit, [In] int ToUnit, [In] double Value);

	  [DispId(1610743842)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double Log([In] double Value);

	  [DispId(1610743843)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern bool MkFolder([In][MarshalAs(UnmanagedType.BStr)] string Folder);

	  /// <summary>
	  /// The result is marshalled back from a VARIANT into an object, so its .NET type depends on
	  /// what the component returns; callers must check it before casting.
	  /// </summary>
	  [DispId(1610743844)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.Struct)]
	  public virtual extern object RegistryQuery([In] int MainKey, [In][MarshalAs(UnmanagedType.BStr)] string SubKey, [In][MarshalAs(UnmanagedType.BStr)] string Value);

	  /// <summary>
	  /// Overwrite is an int, not a bool, and callers that omit it send 1.
	  /// </summary>
	  [DispId(1610743845)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern bool Rename([In][MarshalAs(UnmanagedType.BStr)] string Src, [In][MarshalAs(UnmanagedType.BStr)] string Dst, [In] int Overwrite = 1);

	  [DispId(1610743846)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern bool RmFolder([In][MarshalAs(UnmanagedType.BStr)] string Folder);

	  /// <summary>
	  /// These To conversions mirror the From group above, each taking and returning a single
	  /// double.
	  /// </summary>
	  [DispId(1610743847)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ToCentimeters([In] double Value);

	  [DispId(1610743848)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ToCiceros([In] double Value);

	  [DispId(1610743849)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ToDidots([In] double Value);

	  [DispId(1610743850)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ToInches([In] double Value);

	  [DispId(1610743851)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ToPicas([In] double Value);

	  [DispId(1610743852)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern double ToPoints([In] double Value);

	}
}
