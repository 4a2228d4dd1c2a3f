/*
 * Declares a hidden, restricted IUnknown-based internal interface for the data item collection,
 * whose one vtable call, InitListItem, takes no arguments and returns nothing.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F51AF00E-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IInternalDrawDataItems
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitListItem();
    }
}
