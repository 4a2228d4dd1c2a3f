/*
 * Declares the COM interface for a PostScript fill that is chosen with Select and tuned with up to
 * five integer parameters, plus a PostScriptFill coclass interface with the same GUID.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("F51A006B-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPostScriptFill
    {
        /// <summary>
        /// IndexOrName is marshaled as a VARIANT, so either a number or a string can be passed in
        /// the same argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        void Select([In][MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        /// <summary>
        /// Only Param1 is required; any of Param2 to Param5 left out are sent as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void SetProperties([In] int Param1, [In] int Param2 = 0, [In] int Param3 = 0, [In] int Param4 = 0, [In] int Param5 = 0);
    }

    [ComImport]
    [CoClass(typeof(PostScriptFillClass))]
    [Guid("F51A006B-8D23-11D2-89E7-0000861EBBD6")]
    public interface PostScriptFill : IDrawPostScriptFill
    {
    }
}
