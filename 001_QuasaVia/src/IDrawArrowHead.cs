/*
 * Declares an arrowhead interface with one restricted initialization call, taking an int by
 * reference and a flag. ArrowHead pairs the GUID with ArrowHeadClass for direct construction.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F51A0063-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(0x1050)]
    public interface IDrawArrowHead
    {
        [DispId(0x60020000), TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void _Init([In] ref int pShape, [In] bool bStart);
    }

    [ComImport, Guid("F51A0063-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(ArrowHeadClass))]
    public interface ArrowHead : IDrawArrowHead
    {
    }
}
