/*
 * Declares the COM page collection interface, which exposes only enumeration, and a Pages coclass
 * interface with the same GUID, so new Pages() creates PagesClass.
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
    [Guid("F51A0005-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPages : IEnumerable
    {
        /// <summary>
        /// foreach over Pages reaches this member. DispId -4 marks the COM enumerator, and the
        /// custom marshaler adapts its IEnumVARIANT to IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport]
    [CoClass(typeof(PagesClass))]
    [Guid("F51A0005-8D23-11D2-89E7-0000861EBBD6")]
    public interface Pages : IDrawPages
    {
    }
}
