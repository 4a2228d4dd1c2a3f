/*
 * Exposes a COM curve object to .NET; creating it goes through COM by the class Guid. Each member
 * is an extern stub that the runtime forwards to that object, so the behaviour and any failures
 * come from the component, not from this assembly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[Guid("19330114-1F48-11D3-B198-00A0C9E8A79C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
	public class CurveClass : IDrawCurve, Curve, IInternalDrawShapeInit
	{
	  [DispId(1610743818)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.Interface)]
	  public virtual extern NodeRange Selection();

	  /// <summary>
	  /// X and Y cross as plain doubles, and the runtime wraps the returned SubPath interface
	  /// pointer.
	  /// </summary>
	  [DispId(1610743819)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [return: MarshalAs(UnmanagedType.Interface)]
	  public virtual extern SubPath CreateSubPath([In] double X, [In] double Y);

	  [DispId(1610743820)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void ReverseDirection();

	  /// <summary>
	  /// HotArea is optional. A caller that omits it sends -1.0, and the position comes back as a
	  /// cdrPositionOfPointOverShape value.
	  /// </summary>
	  [DispId(1610743821)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern cdrPositionOfPointOverShape IsOnCurve([In] double X, [In] double Y, [In] double HotArea = -1.0);

	  /// <summary>
	  /// Unlike the other members, _Init has no DispId attribute; it takes a Shape as a COM
	  /// interface pointer.
	  /// </summary>
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  public virtual extern void _Init([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);
	}
}
