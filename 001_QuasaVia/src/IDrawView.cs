/*
 * Declares the COM interface of one view of a drawing document: a restricted _Init receives an int
 * by reference plus an int index, and Activate and Delete act on the view; View carries the
 * CoClass link used by new View().
 */
namespace QuasaVia
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Its type flags are 4160 rather than the 4176 used elsewhere, so this interface lacks the
    /// FHidden bit and shows in type-library browsers.
    /// </summary>
    [TypeLibType((short)4160)]
    [Guid("F51A0087-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawView
    {
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _Init([In] ref int pDrawDoc, [In] int lIndex);

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Activate();

        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Delete();
    }

    [CoClass(typeof(ViewClass))]
    [Guid("F51A0087-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface View : IDrawView
    {
    }
}
