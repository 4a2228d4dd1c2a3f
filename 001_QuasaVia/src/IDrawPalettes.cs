/*
 * Declares the COM palette collection interface. It enumerates palettes, opens one from a file or
 * by a fixed cdrPaletteID, and creates one empty, from the document or from the selection. Every
 * Open and Create member returns a Palette interface pointer. Palettes shares the GUID, so new
 * Palettes() creates PalettesClass.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F51A0024-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPalettes : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// FileName crosses as a BSTR, and the opened palette comes back as a Palette interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Palette Open([In][MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes an enum value instead of a path, so the palettes it can open are limited to
        /// cdrPaletteID's members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Palette OpenFixed([In] cdrPaletteID PaletteID);
        /// <summary>
        /// Overwrite defaults to false, so a call with only a name passes false.
        /// CreateFromSelection and Create share the same default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Palette CreateFromDocument([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Overwrite = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Palette CreateFromSelection([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Overwrite = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Palette Create([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool Overwrite = false);
    }

    [ComImport]
    [CoClass(typeof(PalettesClass))]
    [Guid("F51A0024-8D23-11D2-89E7-0000861EBBD6")]
    public interface Palettes : IDrawPalettes
    {
    }
}
