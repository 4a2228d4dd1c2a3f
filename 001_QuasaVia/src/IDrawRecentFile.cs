/*
 * Declares the COM interface for a recent-file entry that can be deleted or opened, plus a
 * RecentFile coclass interface sharing its GUID.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F51A0045-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawRecentFile
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        void Delete();
        /// <summary>
        /// Open returns a bare IDispatch as object, so callers cast it or use late binding to reach
        /// the opened item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Open();
    }

    [ComImport]
    [CoClass(typeof(RecentFileClass))]
    [Guid("F51A0045-8D23-11D2-89E7-0000861EBBD6")]
    public interface RecentFile : IDrawRecentFile
    {
    }
}
