/*
 * Declares runtime-callable wrappers for COM classes: a rectangle, rulers, a path segment, a
 * segment collection and a segment range. None of their methods has a managed body. Each is extern
 * with InternalCall, so the runtime forwards every call through the listed interfaces to the COM
 * object identified by the class Guid, and any state lives in that object. Segment methods return
 * further wrappers (Node, Segment, CrossPoints), so callers navigate by chaining calls. The
 * segment collection hands out SegmentRange objects, and both the collection and the range can be
 * enumerated with foreach.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace QuasaVia
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach members
	/// through IDrawRectangle and Rectangle. FCanCreate marks the class as creatable, and the Guid
	/// is what COM activation uses when the wrapper is created with new.
	/// </summary>
	[ComImport]
	[Guid("19330111-1F48-11D3-B198-00A0C9E8A79C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RectangleClass :
		IDrawRectangle,
		Rectangle
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern void SetRoundness([In] int Roundness);

		/// <summary>
		/// Takes a double, unlike SetRoundness, which takes an int. Neither has a managed range
		/// check; both values go unchanged to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern void SetRadius([In] double Radius);
	}

	/// <summary>
	/// The single declared member, _Init, is flagged FRestricted in the type library, which hides
	/// it from late-bound and scripting callers. Its int is passed by ref, so the COM side can read
	/// and overwrite the caller's variable.
	/// </summary>
	[ComImport]
	[Guid("19330184-1F48-11D3-B198-00A0C9E8A79C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RulersClass :
		IDrawRulers,
		Rulers
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void _Init([In] ref int pDrawDoc);
	}

	/// <summary>
	/// Many queries here take Offset and OffsetType as optional leading parameters. Omitting them
	/// sends 0.5 with cdrParamSegmentOffset. Because GetPointPositionAt puts its out parameters
	/// after those defaults, C# callers who skip the defaults must pass the outs by name, for
	/// example X: out x, Y: out y.
	/// </summary>
	[ComImport]
	[Guid("19330159-1F48-11D3-B198-00A0C9E8A79C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SegmentClass :
		IDrawSegment,
		Segment
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		public virtual extern void GetPointPositionAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType, out double X, out double Y);

		/// <summary>
		/// Called with no arguments, this sends Offset 0.5 and cdrParamSegmentOffset, and the
		/// double result is computed entirely by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		public virtual extern double GetPerpendicularAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743830)]
		public virtual extern double GetTangentAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		/// <summary>
		/// Angle is required and comes first, but OffsetType trails the two out parameters. To
		/// change OffsetType, pass it by name or give every argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743844)]
		public virtual extern int GetPeaks([In] double Angle, out double Offset1, out double Offset2, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743845)]
		public virtual extern int GetBendPoints(out double Offset1, out double Offset2, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743846)]
		public virtual extern double GetCurvatureAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743847)]
		public virtual extern double GetCurveSpeedAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		/// <summary>
		/// Remainder is marked Optional, yet it is still an out parameter in C#, so callers must
		/// supply a variable for it. The bool result and ParamOffset are both filled by the COM
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743848)]
		public virtual extern bool FindParamOffset([In] double AbsoluteOffset, out double ParamOffset, [Optional] out double Remainder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743849)]
		public virtual extern double GetAbsoluteOffset([In] double ParamOffset);

		/// <summary>
		/// FRestricted hides this from late-bound callers, and the value comes back only through
		/// the out int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void _GetSPNode(out int pVal);

		/// <summary>
		/// The returned Node is marshaled as an interface pointer, so the caller receives a COM
		/// wrapper around the object rather than managed data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Node BreakApartAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Node AddNodeAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		/// <summary>
		/// Next and Previous return Segment wrappers, letting callers walk from segment to segment.
		/// What they return past an end is decided by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743832)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Segment Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743833)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Segment Previous();

		/// <summary>
		/// Target crosses the boundary as a Segment interface pointer, and OffsetType defaults to
		/// cdrParamSegmentOffset when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743831)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CrossPoints GetIntersections([In, MarshalAs(UnmanagedType.Interface)] Segment Target, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743850)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void _GetInternalIndex(out int pVal);
	}

	/// <summary>
	/// GetEnumerator uses DispId -4, the standard DISPID_NEWENUM. Its custom marshaler wraps the
	/// COM enumerator as a managed IEnumerator, which is what foreach consumes through the
	/// IEnumerable interface.
	/// </summary>
	[ComImport]
	[Guid("19330158-1F48-11D3-B198-00A0C9E8A79C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SegmentsClass :
		IDrawSegments,
		Segments, 
		IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// IndexArray is passed by ref as an object array, which marshals as a SAFEARRAY of
		/// VARIANT. The COM side may therefore replace the array the caller holds, and the same
		/// holds for AllExcluding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SegmentRange Range([In] ref object[] IndexArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SegmentRange All();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SegmentRange AllExcluding([In] ref object[] IndexArray);
	}

	/// <summary>
	/// Like the collection, every member here forwards its arguments to the COM object, and
	/// enumeration uses the same DISPID_NEWENUM marshaling.
	/// </summary>
	[ComImport]
	[Guid("1933015A-1F48-11D3-B198-00A0C9E8A79C")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SegmentRangeClass :
		IDrawSegmentRange,
		SegmentRange, 
		IEnumerable
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] Segment Segment);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void Remove([In] int Index);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern void AddNode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern void RemoveAll();

		/// <summary>
		/// Type is a cdrSegmentType enum value and crosses to COM as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern void SetType([In] cdrSegmentType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();

		/// <summary>
		/// Takes another SegmentRange as an interface pointer, so a range returned by All,
		/// AllExcluding or Range can be passed in directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern void AddRange([In, MarshalAs(UnmanagedType.Interface)] SegmentRange SegmentRange);
	}

}
