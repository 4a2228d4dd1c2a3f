/*
 * Declares an enumerable COM list of fonts, so C# code can iterate it with foreach. FontList
 * reuses the GUID and names FontListClass as its coclass.
 */
namespace QuasaVia
{
 using System;
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0052-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawFontList : 
            System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the COM _NewEnum id; the custom marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [GuidAttribute("F51A0052-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(FontListClass))]
    [ComImport()]
    public interface FontList : IDrawFontList
    {
    }
}
