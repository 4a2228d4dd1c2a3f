/*
 * Declares a COM interface whose single member loads a pattern fill from a file, plus a
 * PatternFill coclass interface with the same GUID that maps new PatternFill() to
 * PatternFillClass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("F51A0068-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPatternFill
    {
        /// <summary>
        /// The file name crosses as a BSTR, and the outcome comes back as a bool that callers
        /// should check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743835)]
        bool Load([In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport]
    [CoClass(typeof(PatternFillClass))]
    [Guid("F51A0068-8D23-11D2-89E7-0000861EBBD6")]
    public interface PatternFill : IDrawPatternFill
    {
    }
}
