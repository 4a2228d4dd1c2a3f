/*
 * Declares a hidden, restricted internal interface for a data field; being IUnknown-based, it has
 * no DispIds and is reached only through its vtable.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F51AF00B-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IInternalDrawDataField
    {
        /// <summary>
        /// pDoc is ref without [In], so the marshaler treats it as in and out, while fldKey goes by
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _Init(ref int pDoc, [In] int fldKey);
    }
}
