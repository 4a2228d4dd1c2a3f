/*
 * Wraps a COM collection of texture fill properties so managed code can walk it with foreach; its
 * one member is the enumerator under DispId -4, the standard COM new-enum slot.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [TypeLibType((short)4176)]
    [Guid("F51A0095-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawTextureFillProperties : System.Collections.IEnumerable
    {
        /// <summary>
        /// The custom marshaler turns the IEnumVARIANT from the COM side into an IEnumerator, and
        /// new hides IEnumerable.GetEnumerator so foreach binds to this member.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
        new System.Collections.IEnumerator GetEnumerator();
    }

    [CoClass(typeof(TextureFillPropertiesClass))]
    [Guid("F51A0095-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface TextureFillProperties : IDrawTextureFillProperties
    {
    }
}
