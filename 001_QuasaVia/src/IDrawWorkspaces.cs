/*
 * Exposes the workspaces as a COM collection whose only member is the enumerator, so managed code
 * reaches the items through foreach.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType((short)4160)]
    [Guid("F51A002C-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawWorkspaces : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 marks the COM new-enum slot; the custom marshaler adapts IEnumVARIANT to
        /// IEnumerator and new hides the inherited GetEnumerator.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [CoClass(typeof(WorkspacesClass))]
    [Guid("F51A002C-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Workspaces : IDrawWorkspaces
    {
    }
}
