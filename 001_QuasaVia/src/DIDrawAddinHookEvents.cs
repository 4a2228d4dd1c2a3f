/*
 * Declares a dispatch-only COM event interface with four hook methods and one delegate for each.
 * Each delegate repeats its method's parameters and marshalling, so .NET handlers can be wired to
 * those events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// Because the interface is IDispatch-only, calls arrive by DispId, so member order does not
	/// matter, but each DispId must match the event source's numbering.
	/// </summary>
	[Guid("F51A0094-8D23-11D2-89E7-0000861EBBD6")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DIDrawAddinHookEvents
	{
	  [DispId(513)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [PreserveSig]
	  void Execute();

	  /// <summary>
	  /// NewDocument and the Shape arguments below arrive as COM interface pointers wrapped by the
	  /// runtime.
	  /// </summary>
	  [DispId(514)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [PreserveSig]
	  void New([In][MarshalAs(UnmanagedType.Interface)] Document NewDocument);

	  [DispId(515)]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  [PreserveSig]
	  void ShapeCreated([In][MarshalAs(UnmanagedType.Interface)] Shape NewShape);

	  /// <summary>
	  /// X and Y are in/out, so a handler that changes them passes the new values back to the code
	  /// that raised the event.
	  /// </summary>
	  [DispId(512)]
	  [PreserveSig]
	  [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	  void WhileDrawing([In][MarshalAs(UnmanagedType.Interface)] Shape TheShape, [In][Out] ref int X, [In][Out] ref int Y);

	}

    /// <summary>
    /// The delegates are hidden from COM and serve only .NET subscribers.
    /// </summary>
    [ComVisible(false)]
	public delegate void DIDrawAddinHookEvents_ShapeCreatedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Shape NewShape);

	[ComVisible(false)]
	public delegate void DIDrawAddinHookEvents_NewEventHandler([In][MarshalAs(UnmanagedType.Interface)] Document NewDocument);

	/// <summary>
	/// This delegate keeps the same ref X and Y as WhileDrawing, so a handler's changes travel back
	/// through it.
	/// </summary>
	[ComVisible(false)]
	public delegate void DIDrawAddinHookEvents_WhileDrawingEventHandler([In][MarshalAs(UnmanagedType.Interface)] Shape TheShape, [In][Out] ref int X, [In][Out] ref int Y);

    /// <summary>
    /// Execute carries no arguments, so its handler gets no data with the call.
    /// </summary>
    [ComVisible(false)]
	public delegate void DIDrawAddinHookEvents_ExecuteEventHandler();
}
