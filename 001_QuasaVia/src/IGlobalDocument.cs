/*
 * Declares the setup interface of a global document that loads and saves a file, finds and creates
 * files, holds a file and project name, and registers application event sinks. Every member
 * carries TypeLibFunc 1, the FRestricted flag, keeping them out of macro-language use.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType((short)4176)]
    [Guid("F51A0035-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IGlobalDocument
    {
        [DispId(1610743808)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _Load([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] bool bMandatoryGMS);

        [DispId(1610743809)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _SaveAndClose();

        /// <summary>
        /// The bool result marshals as a VARIANT_BOOL by default in COM interop, and the full path
        /// comes back through an out BSTR that the marshaler turns into a string.
        /// </summary>
        [DispId(1610743810)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool _FindFile([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] out string pbstrFullPath);

        [DispId(1610743811)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _CreateFile([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);

        /// <summary>
        /// _GetFileName and _GetProjectName hand back their value through an out BSTR rather than a
        /// return value, so callers need an out variable; the setters take an input BSTR.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [TypeLibFunc(1)]
        void _GetFileName([MarshalAs(UnmanagedType.BStr)] out string pbstrFileName);

        [DispId(1610743813)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _SetFileName([MarshalAs(UnmanagedType.BStr), In] string bstrFileName);

        [DispId(1610743814)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _GetProjectName([MarshalAs(UnmanagedType.BStr)] out string pbstrProjectName);

        [DispId(1610743815)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _SetProjectName([MarshalAs(UnmanagedType.BStr), In] string bstrProjectName);

        /// <summary>
        /// A caller registers an IGlobalDocumentEvents sink here and gets an int back;
        /// _UnadviseApplicationEvents takes an int Cookie, so that value is what removes the sink
        /// later.
        /// </summary>
        [DispId(1610743816)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int _AdviseApplicationEvents([MarshalAs(UnmanagedType.Interface), In] QuasaVia.IGlobalDocumentEvents EventSink);

        [DispId(1610743817)]
        [TypeLibFunc(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _UnadviseApplicationEvents([In] int Cookie);
    }

    /// <summary>
    /// GlobalDocument joins IGlobalDocument with DIGlobalDocumentEvents_Event so one reference
    /// reaches both sets of members, and new GlobalDocument() creates the class named in CoClass.
    /// </summary>
    [CoClass(typeof(GlobalDocumentClass))]
    [Guid("F51A0035-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface GlobalDocument : IGlobalDocument, DIGlobalDocumentEvents_Event
    {
    }
}
