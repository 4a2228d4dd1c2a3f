/*
 * Exposes the document collection as an IEnumerable, so C# foreach can walk the native documents.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A0001-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawDocuments :
        System.Collections.IEnumerable {

        /// <summary>
        /// DispId -4 is the standard COM id for a new-enumerator member. The custom marshaler turns
        /// the native IEnumVARIANT into an IEnumerator, and `new` hides IEnumerable.GetEnumerator
        /// so that this declaration is the one called.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    /// <summary>
    /// CoClass lets `new Documents()` create DocumentsClass.
    /// </summary>
    [ComImport()]
    [CoClassAttribute(typeof(DocumentsClass))]
    [GuidAttribute("F51A0001-8D23-11D2-89E7-0000861EBBD6")]
    public interface Documents : IDrawDocuments {
    }
}
