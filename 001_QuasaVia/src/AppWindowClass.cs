/*
 * Imports a creatable COM class for an application window. Its one method, Activate, is an extern
 * InternalCall forwarded to the COM object under DispId 1610743810.
 */
namespace QuasaVia {

    [System.Runtime.InteropServices.TypeLibType(((short)(2)))] [System.Runtime.InteropServices.ClassInterface(((short)(0)))] [System.Runtime.InteropServices.Guid("19330140-1F48-11D3-B198-00A0C9E8A79C")] [System.Runtime.InteropServices.ComImport()] public class AppWindowClass : IDrawAppWindow, AppWindow {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(1610743810)] public virtual extern void Activate();
    }
}
