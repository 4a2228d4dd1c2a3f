/*
 * Declares the interface used to control the drawing view. Managed code can fit the view to the
 * page, its width or height, a shape, a shape range, the selection, a rectangle or all objects,
 * set a view point or show actual size. The runtime forwards each call to the COM object behind
 * it. ActiveView pairs the same GUID with a coclass so code can name and create it directly.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime maps members to COM interface slots in declaration order, so moving or inserting
    /// a member here would send calls to the wrong slot.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("F51A0088-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawActiveView
    {
        /// <summary>
        /// Flagged restricted, so scripting clients do not see it. The int is passed by reference,
        /// so the callee receives its address rather than a copy.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1)]
        void _Init([In] ref int pDrawWindow);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitPage();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitPageWidth();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitPageHeight();
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitShape([In, MarshalAs(UnmanagedType.Interface)] QuasaVia.Shape Shape);
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitSelection();
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitArea([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitAllObjects();
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ToFitShapeRange([In, MarshalAs(UnmanagedType.Interface)] QuasaVia.ShapeRange ShapeRange);
        /// <summary>
        /// Zoom may be omitted in C#, in which case 0.0 is sent: SetViewPoint(10, 20) passes X 10,
        /// Y 20 and Zoom 0.0.
        /// </summary>
        [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetViewPoint([In] double X, [In] double Y, [In] double Zoom = 0.0);
        [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActualSize();
    }

    /// <summary>
    /// Because of CoClass, new ActiveView() creates an ActiveViewClass and returns it typed as this
    /// interface.
    /// </summary>
    [ComImport, CoClass(typeof(ActiveViewClass)), Guid("F51A0088-8D23-11D2-89E7-0000861EBBD6")]
    public interface ActiveView : IDrawActiveView
    {
    }
}
