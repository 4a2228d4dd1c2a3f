/*
 * Imports a creatable COM class that manages add-in hooks and also implements the hook event
 * interface. Attach takes a filter value and an optional command-prompt string and returns an
 * AddinHook. Detach takes a hook back, and DetachAll takes nothing. Execute, New, ShapeCreated and
 * WhileDrawing carry no DispId and come from IDrawAddinHookEvents. All bodies are extern
 * InternalCall methods that are forwarded to the COM object.
 */
namespace QuasaVia {

    [System.Runtime.InteropServices.TypeLibType(((short)(2)))] [System.Runtime.InteropServices.ClassInterface(((short)(0)))] [System.Runtime.InteropServices.Guid("19330191-1F48-11D3-B198-00A0C9E8A79C")] [System.Runtime.InteropServices.ComImport()] public class AddInsClass : IDrawAddins, AddIns, IDrawAddinHookEvents {

        /// <summary>
        /// ExecuteCommandPrompt is marshaled as a BSTR and is marked Optional in the type library,
        /// so callers may leave it out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(4)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] public virtual extern QuasaVia.AddinHook Attach([System.Runtime.InteropServices.In()] QuasaVia.cdrAddinFilter Filter, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExecuteCommandPrompt);

        /// <summary>
        /// TypeLibFunc 65 combines restricted (1) and hidden (64). The type library therefore hides
        /// Detach and DetachAll from browsers and marks them as not meant for macro languages.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(5)] [System.Runtime.InteropServices.TypeLibFunc(((short)(65)))] public virtual extern void Detach([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.AddinHook pAddinHook);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [System.Runtime.InteropServices.DispId(6)] [System.Runtime.InteropServices.TypeLibFunc(((short)(65)))] public virtual extern void DetachAll();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void Execute();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void New([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Document NewDocument);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void ShapeCreated([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Shape NewShape);

        /// <summary>
        /// X and Y are passed in and out by ref, so the COM side sends the coordinates and also
        /// sees any values the callee writes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] public virtual extern void WhileDrawing([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Shape TheShape, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int X, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref int Y);
    }
}
