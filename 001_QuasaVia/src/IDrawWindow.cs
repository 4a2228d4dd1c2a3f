/*
 * Declares the COM interface of a document window: Activate, Close and Refresh act on the window,
 * NewWindow returns another Window, and seven ZoomFit calls size the zoom to a page, its width or
 * height, a shape, the selection, a rectangle or all objects.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType((short)4176)]
    [Guid("F51A0021-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawWindow
    {
        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Activate();

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Close();

        /// <summary>
        /// TypeLibFunc 64 is the FHidden flag, set on all seven ZoomFit calls, so browsers leave
        /// them out while code can still call them.
        /// </summary>
        [DispId(1610743812)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToPage();

        [DispId(1610743813)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToPageWidth();

        [DispId(1610743814)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToPageHeight();

        /// <summary>
        /// Shape is marshaled as IDispatch, so the object passed must expose that interface or the
        /// marshaler rejects it before the window is reached.
        /// </summary>
        [DispId(1610743815)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToShape([MarshalAs(UnmanagedType.IDispatch), In] object Shape);

        [DispId(1610743816)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToSelection();

        /// <summary>
        /// The four doubles are positional in the order Left, Top, Right, Bottom, with no
        /// reordering or checking on the managed side.
        /// </summary>
        [DispId(1610743817)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToRectangle([In] double Left, [In] double Top, [In] double Right, [In] double Bottom);

        [DispId(1610743818)]
        [TypeLibFunc(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ZoomFitToAllObjects();

        /// <summary>
        /// The returned interface pointer is surfaced as Window, the same type that new Window()
        /// creates through its CoClass link.
        /// </summary>
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.Window NewWindow();

        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();
    }

    [CoClass(typeof(WindowClass))]
    [Guid("F51A0021-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Window : IDrawWindow
    {
    }
}
