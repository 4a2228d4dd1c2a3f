using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace QuasaVia
{
    /// <summary>
    /// The application's recent files list. Its members are the two RecentFilesClass shows, in
    /// its order: Add holds the first slot.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F51A0044-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawRecentFiles : System.Collections.IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RecentFile Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// DispId -4 with the custom marshaler turns the COM enumerator into an IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [ComImport]
    [CoClass(typeof(RecentFilesClass))]
    [Guid("F51A0044-8D23-11D2-89E7-0000861EBBD6")]
    public interface RecentFiles : IDrawRecentFiles
    {
    }
}
