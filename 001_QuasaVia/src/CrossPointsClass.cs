/*
 * Lets .NET code create this COM object with new and walk its items with foreach. The runtime
 * supplies the body of its single extern member and forwards each call to the COM object.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
	[Guid("19330141-1F48-11D3-B198-00A0C9E8A79C")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
	public class CrossPointsClass : IDrawCrossPoints, CrossPoints, IEnumerable
	{
	/// <summary>
	/// DispId -4 marks the COM enumerator member. The custom marshaler wraps the IEnumVARIANT that
	/// comes back as an IEnumerator, which is what foreach over this class uses.
	/// </summary>
	[DispId(-4)]
	[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	public virtual extern IEnumerator GetEnumerator();

	}
}
