/*
 * Declares a COM dual interface for a collection of outline styles that .NET code can enumerate,
 * grow with a new or copied style, shrink by int index and save. It also declares an OutlineStyles
 * coclass interface, so C# code can write new OutlineStyles() to create the backing coclass. Every
 * member forwards through runtime interop to the COM object, and no managed body runs.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("F51A0060-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawOutlineStyles : IEnumerable
    {
        /// <summary>
        /// DispId -4 is COM's standard enumerator member. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so foreach walks the COM collection; new hides the
        /// inherited IEnumerable version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OutlineStyle Add();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void Remove([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void Save();
        /// <summary>
        /// Takes an existing OutlineStyle and returns an OutlineStyle, both passed as COM interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OutlineStyle AddStyle([In][MarshalAs(UnmanagedType.Interface)] OutlineStyle Style);
    }

    /// <summary>
    /// Shares the GUID of IDrawOutlineStyles, so both names resolve to the same COM interface;
    /// CoClass maps new OutlineStyles() to OutlineStylesClass.
    /// </summary>
    [ComImport]
    [CoClass(typeof(OutlineStylesClass))]
    [Guid("F51A0060-8D23-11D2-89E7-0000861EBBD6")]
    public interface OutlineStyles : IDrawOutlineStyles
    {
    }
}
