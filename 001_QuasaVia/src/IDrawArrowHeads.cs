/*
 * Declares an arrowhead collection that C# can walk with foreach and that removes an entry by
 * integer index. ArrowHeads pairs the GUID with ArrowHeadsClass.
 */
namespace QuasaVia
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Security;
    using System.Security.Permissions;

    [ComImport, Guid("F51A0062-8D23-11D2-89E7-0000861EBBD6"), TypeLibType(0x1050)]
    public interface IDrawArrowHeads : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach
        /// binds to this member.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Index crosses as a plain int, and nothing on the managed side checks it against the
        /// collection's size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        void Remove([In] int Index);
    }

    [ComImport, Guid("F51A0062-8D23-11D2-89E7-0000861EBBD6"), CoClass(typeof(ArrowHeadsClass))]
    public interface ArrowHeads : IDrawArrowHeads
    {
    }
}
