/*
 * Declares the COM collection of pattern canvases, which can be enumerated, extended with Add and
 * shrunk with Remove by int index. A PatternCanvases coclass interface shares its GUID, so new
 * PatternCanvases() creates PatternCanvasesClass.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [Guid("F51A0081-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IDrawPatternCanvases : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add returns an int rather than the canvas, and Remove takes an int index of the same
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        int Add([In][MarshalAs(UnmanagedType.Interface)] PatternCanvas PatternCanvas);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void Remove([In] int Index);
    }

    [ComImport]
    [Guid("F51A0081-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(PatternCanvasesClass))]
    public interface PatternCanvases : IDrawPatternCanvases
    {
    }
}
