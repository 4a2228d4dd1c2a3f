/*
 * Exposes the views of a drawing document as an enumerable COM collection: a restricted _Init
 * takes an int by reference, GetEnumerator lets foreach walk the items, and AddActiveView takes a
 * name and returns a View.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType((short)4160)]
    [Guid("F51A0086-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawViews : System.Collections.IEnumerable
    {
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _Init([In] ref int pDrawDoc);

        /// <summary>
        /// DispId -4 is the COM new-enum slot; the custom marshaler adapts the returned
        /// IEnumVARIANT to IEnumerator, and new makes foreach use this member rather than the
        /// inherited one.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Name crosses as a BSTR and the result as an interface pointer typed View.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.View AddActiveView([MarshalAs(UnmanagedType.BStr), In] string Name);
    }

    [CoClass(typeof(ViewsClass))]
    [Guid("F51A0086-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Views : IDrawViews
    {
    }
}
