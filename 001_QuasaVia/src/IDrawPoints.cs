/*
 * Declares the COM points collection, which exposes only enumeration, and a Points coclass
 * interface sharing its GUID, so new Points() creates PointsClass.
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
    [Guid("F51A003C-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPoints : IEnumerable
    {
        /// <summary>
        /// DispId -4 is COM's enumerator member. The marshaler adapts the returned IEnumVARIANT to
        /// IEnumerator so foreach works, and new hides the inherited IEnumerable version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport]
    [CoClass(typeof(PointsClass))]
    [Guid("F51A003C-8D23-11D2-89E7-0000861EBBD6")]
    public interface Points : IDrawPoints
    {
    }
}
