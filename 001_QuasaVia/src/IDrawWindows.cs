/*
 * Exposes the open windows as an enumerable COM collection with three actions across them: close
 * all, arrange them in a given style, and refresh.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType((short)4160)]
    [Guid("F51A0020-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawWindows : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same new-enum pattern as the other collections: DispId -4, a custom marshaler to
        /// IEnumerator, and new so foreach uses it.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void CloseAll();
        
        /// <summary>
        /// Style is an enum, which COM interop passes as its underlying integer value.
        /// </summary>
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Arrange([In] QuasaVia.cdrWindowArrangeStyle Style);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Refresh();
    }

    [CoClass(typeof(WindowsClass))]
    [Guid("F51A0020-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Windows : IDrawWindows
    {
    }
}
