/*
 * Declares the dual COM interface of a shape's URL object, whose one member is a hidden _Init
 * taking an int by reference; URL adds a CoClass link so new URL() creates the class it names.
 */
namespace QuasaVia
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType((short)4176)]
    [Guid("F51A0099-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawURL
    {
        /// <summary>
        /// TypeLibFunc flag 1 is FRestricted, which keeps this call out of macro-language use while
        /// early-bound code can still reach it.
        /// </summary>
        [DispId(1610743818)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _Init([In] ref int pShape);
    }

    [CoClass(typeof(URLClass))]
    [Guid("F51A0099-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface URL : IDrawURL
    {
    }
}
