/*
 * Declares a hidden, restricted IUnknown-based internal interface for the data field collection,
 * whose one vtable call, InitListField, takes no arguments and returns nothing.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FRestricted)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F51AF00D-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IInternalDrawDataFields
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void InitListField();
    }
}
