/*
 * Wraps a COM script-file object. It has no fields, so every call, and any state a call relies on,
 * lives in the COM object the runtime creates from the class Guid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[Guid("19330139-1F48-11D3-B198-00A0C9E8A79C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
	public class CyrofenScriptFileClass : ICyrofenScriptFile, CyrofenScriptFile
	{
	  /// <summary>
	  /// Document is optional and is marshalled as an IDispatch pointer rather than a VARIANT;
	  /// Translate below takes it the same way.
	  /// </summary>
	  [DispId(1610743810)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void Play([In][Optional][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant] object Document);

	  [DispId(1610743811)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void Translate([In][Optional][MarshalAs(UnmanagedType.IDispatch)][IDispatchConstant] object Document);

	  /// <summary>
	  /// Delete takes no arguments, so it acts only on whatever the COM object already holds.
	  /// </summary>
	  [DispId(1610743815)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void Delete();

	  /// <summary>
	  /// FileName is converted to a BSTR for the call; unlike the other members, _Init has no
	  /// DispId attribute.
	  /// </summary>
	  [DispId(1610743816)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void _Init([In][MarshalAs(UnmanagedType.BStr)] string FileName);
	}
}
