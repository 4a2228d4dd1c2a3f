/*
 * Declares the COM interface for a collection of properties keyed by a name and int ID pair, with
 * a parallel view by int position. Callers can enumerate entries, map a name and ID to a position,
 * and read or delete by either key. They can also get back the name and ID at a position and copy
 * a property to or from a file. Properties shares the GUID, so new Properties() creates
 * PropertiesClass.
 */
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [Guid("F51A0064-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDrawProperties : IEnumerable
    {
        /// <summary>
        /// Restricted from macro callers; takes two int references named for a document and a node.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        void _Init([In] ref int pDrawDoc, [In] ref int spNode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// SpecialName marks this and get_ItemByIndex as getters that take arguments; C# calls them
        /// as ordinary methods. get_Index returns an int of the type that get_ItemByIndex,
        /// DeleteByIndex and Description accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [SpecialName]
        int get_Index([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID);
        /// <summary>
        /// The value comes back as a VARIANT mapped to object, so callers cast it to the stored
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [SpecialName]
        object get_ItemByIndex([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void Delete([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void DeleteByIndex([In] int Index);
        /// <summary>
        /// Returns nothing directly: the name, as a BSTR, and the ID at Index come back through out
        /// parameters.
        /// </summary>
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Description([In] int Index, [MarshalAs(UnmanagedType.BStr)] out string Name, out int ID);
        /// <summary>
        /// PutFile and GetFile both take the name and ID key plus a file path as a BSTR, and
        /// neither returns a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743818)]
        void PutFile([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In][MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void GetFile([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] int ID, [In][MarshalAs(UnmanagedType.BStr)] string FileName);
    }

    [ComImport]
    [Guid("F51A0064-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(PropertiesClass))]
    public interface Properties : IDrawProperties
    {
    }
}
