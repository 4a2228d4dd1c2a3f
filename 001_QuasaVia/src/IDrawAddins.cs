/*
 * Declares the add-in registry. Attach takes a filter and optional prompt text and returns an
 * AddinHook. That same hook object is later passed to Detach, while DetachAll takes no argument.
 * AddIns binds the GUID to AddInsClass.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F51A0091-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(0x10d0)]
    public interface IDrawAddins
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.AddinHook Attach([In] cdrAddinFilter Filter, [Optional, In, MarshalAs(UnmanagedType.BStr)] string ExecuteCommandPrompt);
        /// <summary>
        /// Detach and DetachAll are flagged hidden and restricted, so late-bound script clients do
        /// not see them.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x41)]
        void Detach([In, MarshalAs(UnmanagedType.Interface)] QuasaVia.AddinHook pAddinHook);
        [TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void DetachAll();
    }

    [ComImport, Guid("F51A0091-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(AddInsClass))]
    public interface AddIns : IDrawAddins
    {
    }
}
