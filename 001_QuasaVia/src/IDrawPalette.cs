/*
 * Declares the COM interface for a color palette. Callers can close it, read its Colors
 * collection, add colors, insert or remove them by int index, look up a color's index and save.
 * Colors pass as COM interface pointers. Palette shares the GUID and routes new Palette() to
 * PaletteClass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F51A0025-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPalette
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        void Close();
        /// <summary>
        /// Colors is a method here, not a property, so callers write palette.Colors() to get the
        /// collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Colors Colors();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        void AddColor([In][MarshalAs(UnmanagedType.Interface)] Color Color);
        /// <summary>
        /// InsertColor takes a position plus the color, while AddColor takes only the color.
        /// GetIndexOfColor returns an int of the same type that InsertColor and RemoveColor accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743818)]
        void InsertColor([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] Color Color);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        void RemoveColor([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743820)]
        int GetIndexOfColor([In][MarshalAs(UnmanagedType.Interface)] Color Color);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743823)]
        void Save();
    }

    [ComImport]
    [CoClass(typeof(PaletteClass))]
    [Guid("F51A0025-8D23-11D2-89E7-0000861EBBD6")]
    public interface Palette : IDrawPalette
    {
    }
}
