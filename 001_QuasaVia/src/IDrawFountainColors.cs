/*
 * Declares the hidden, enumerable COM collection of fountain colour stops. It supports foreach,
 * adding a stop by colour or by gray level at a position, and an indexed gray-level property.
 * FountainColors reuses the GUID and names FountainColorsClass as its coclass.
 */
namespace QuasaVia
{
 using System;
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0067-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawFountainColors : 
            System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 marks _NewEnum, and the custom marshaler adapts IEnumVARIANT to IEnumerator
        /// for foreach.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Color is passed as an interface pointer, with Position after it; AddGrayLevel below
        /// takes the same order, with a gray level in place of the colour.
        /// </summary>
        [DispId(1610743812)]
        void Add(
                    [In(), MarshalAs(UnmanagedType.Interface)] QuasaVia.Color Color, 
                    [In()] int Position);
        
        /// <summary>
        /// get_GrayLevel and set_GrayLevel share a DispId, forming one indexed property for
        /// dispatch callers.
        /// </summary>
        [DispId(1610743813)]
        int get_GrayLevel(
                    [In()] int Index);
        
        [DispId(1610743813)]
        void set_GrayLevel(
                    [In()] int Index, 
                    [In()] int pVal);
        
        [DispId(1610743815)]
        void AddGrayLevel(
                    [In()] int GrayLevel, 
                    [In()] int Position);
    }

    [GuidAttribute("F51A0067-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(FountainColorsClass))]
    [ComImport()]
    public interface FountainColors : IDrawFountainColors
    {
    }
}
