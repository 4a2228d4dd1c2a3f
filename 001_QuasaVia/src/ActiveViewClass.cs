/*
 * Exposes view navigation of a COM object to .NET. The class is a COM import bound to a fixed
 * CLSID, and every method is an extern InternalCall, so the runtime sends each call to the COM
 * object rather than to a managed body. The methods are named for fitting the view to a target
 * (page, page width or height, a shape, a shape range, the selection, a rectangle or all objects),
 * for setting a view point and for switching to actual size. No state is kept on the managed side.
 */
namespace QuasaVia {

    /// <summary>
    /// ComImport with this Guid makes new ActiveViewClass() create the COM object registered under
    /// that CLSID. TypeLibType 2 marks it creatable, and ClassInterface 0 (None) generates no class
    /// interface, so callers reach it only through IDrawActiveView or ActiveView.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))] [System.Runtime.InteropServices.ClassInterface(((short)(0)))] [System.Runtime.InteropServices.Guid("19330188-1F48-11D3-B198-00A0C9E8A79C")] [System.Runtime.InteropServices.ComImport()] public class ActiveViewClass : IDrawActiveView, ActiveView {

        /// <summary>
        /// Marked with TypeLibFunc flag 1, which marks it restricted in the type library. It takes a window
        /// reference by ref, which suggests it is set up internally and not called from client
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743808)] [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))] public virtual extern void _Init([System.Runtime.InteropServices.In()] ref int pDrawWindow);
        
        /// <summary>
        /// DispIds run consecutively from here through SetActualSize. IDispatch callers invoke each
        /// method by its number, so changing one breaks late-bound calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743819)] public virtual extern void ToFitPage();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743820)] public virtual extern void ToFitPageWidth();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743821)] public virtual extern void ToFitPageHeight();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743822)] public virtual extern void ToFitShape([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Shape Shape);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743823)] public virtual extern void ToFitSelection();
        
        /// <summary>
        /// The edges go to the COM side by value in left, top, right, bottom order, so swapped
        /// arguments describe a different rectangle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743824)] public virtual extern void ToFitArea([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743825)] public virtual extern void ToFitAllObjects();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743826)] public virtual extern void ToFitShapeRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ShapeRange ShapeRange);
        
        /// <summary>
        /// Zoom is optional: C# callers that omit it send 0.0 through DefaultParameterValue, while
        /// X and Y must always be given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743827)] public virtual extern void SetViewPoint([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.DefaultParameterValue(((double)(0)))] [System.Runtime.InteropServices.In()] double Zoom);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743828)] public virtual extern void SetActualSize();
    }
}
