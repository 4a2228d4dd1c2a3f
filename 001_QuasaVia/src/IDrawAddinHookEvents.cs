/*
 * Declares four callbacks, told apart by their DispIds: one for executing a command, one for a new
 * document, one for a newly created shape, and one for a shape being drawn.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(0x1050), Guid("F51A0093-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawAddinHookEvents
    {
        [DispId(0x201), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Execute();
        [DispId(0x202), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void New([In, MarshalAs(UnmanagedType.Interface)] QuasaVia.Document NewDocument);
        [DispId(0x203), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShapeCreated([In, MarshalAs(UnmanagedType.Interface)] QuasaVia.Shape NewShape);
        /// <summary>
        /// X and Y are marked In and Out, so an implementer can overwrite them and the changed
        /// values go back to the caller.
        /// </summary>
        [DispId(0x200), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WhileDrawing([In, MarshalAs(UnmanagedType.Interface)] QuasaVia.Shape TheShape, [Out, In] ref int X, [Out, In] ref int Y);
    }
}
