#pragma warning disable 1591

namespace QuasaVia
{

    /// <summary>
    /// ComImport together with the GUID lets the runtime create or wrap the matching COM coclass;
    /// the TypeLibType value 2 is the TypeLibTypeFlags.FCanCreate flag, and ClassInterfaceType.None
    /// means no class interface is generated, so calls travel only through IDrawSubPath and
    /// SubPath.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1933015C-1F48-11D3-B198-00A0C9E8A79C")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SubPathClass : IDrawSubPath, SubPath
    {
        /// <summary>
        /// Each DispId must equal the dispatch id the server publishes, because late-bound callers
        /// reach the member by that number rather than by name. The Interface marshalling on the
        /// return wraps the returned COM pointer in a managed NodeRange wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.NodeRange Selection();
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect is only visible through later
        /// queries on this subpath or its segments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReverseDirection();
        /// <summary>
        /// Returns a Shape and also hands back a second Shape through OldCurve; the Optional
        /// attribute marks that out parameter as optional in the type metadata for COM clients.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.Shape Extract([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out QuasaVia.Shape OldCurve);
        /// <summary>
        /// Void with no arguments; after it runs, the wrapper object still exists on the managed
        /// side even though what it points at may no longer be usable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// Both coordinates come back as out doubles filled by the server; SetPosition below takes
        /// the same pair as inputs, so a read-modify-write can pass them straight back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPosition(out double PositionX, out double PositionY);
        /// <summary>
        /// The In attributes mark both doubles as input-only for the marshaller; nothing is copied
        /// back after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetPosition([global::System.Runtime.InteropServices.InAttribute()] double PositionX, [global::System.Runtime.InteropServices.InAttribute()] double PositionY);
        /// <summary>
        /// Both deltas default to 0 with ordinary C# syntax, which is allowed here because no
        /// required parameter follows them; Move() with no arguments passes 0 and 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([global::System.Runtime.InteropServices.InAttribute()] double DeltaX = 0, [global::System.Runtime.InteropServices.InAttribute()] double DeltaY = 0);
        /// <summary>
        /// HotArea defaults to -1, and the result is the cdrPositionOfPointOverShape enum value the
        /// server computes for the point X, Y.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern QuasaVia.cdrPositionOfPointOverShape IsOnSubPath([global::System.Runtime.InteropServices.InAttribute()] double X, [global::System.Runtime.InteropServices.InAttribute()] double Y, [global::System.Runtime.InteropServices.InAttribute()] double HotArea = -1);
        /// <summary>
        /// AppendAtBeginning is optional yet comes before the required X and Y, which C# default
        /// syntax does not permit, so its default of false is written as Optional plus
        /// DefaultParameterValue attributes instead; the new Segment is returned as an interface
        /// wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.Segment AppendLineSegment([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool AppendAtBeginning, [global::System.Runtime.InteropServices.InAttribute()] double X, [global::System.Runtime.InteropServices.InAttribute()] double Y);
        /// <summary>
        /// Same leading-optional pattern as AppendLineSegment, followed by X and Y and then four
        /// control-point values using plain C# defaults: both lengths default to -1 and both angles
        /// to 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.Segment AppendCurveSegment([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool AppendAtBeginning, [global::System.Runtime.InteropServices.InAttribute()] double X, [global::System.Runtime.InteropServices.InAttribute()] double Y, [global::System.Runtime.InteropServices.InAttribute()] double StartingControlPointLength = -1, [global::System.Runtime.InteropServices.InAttribute()] double StartingControlPointAngle = 0, [global::System.Runtime.InteropServices.InAttribute()] double EndingControlPointLength = -1, [global::System.Runtime.InteropServices.InAttribute()] double EndingControlPointAngle = 0);
        /// <summary>
        /// Offset and OffsetType are optional but precede the out X and Y, and out parameters
        /// cannot take defaults, so the defaults of 0.5 and cdrRelativeSegmentOffset are carried by
        /// attributes; the result arrives only through the two out doubles.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPointPositionAt([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0.5)] double Offset, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset)] QuasaVia.cdrSegmentOffsetType OffsetType, out double X, out double Y);
        /// <summary>
        /// Uses the same Offset and OffsetType pair as the other position queries, defaulting to
        /// 0.5 and cdrRelativeSegmentOffset, and returns a Node wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.Node BreakApartAt([global::System.Runtime.InteropServices.InAttribute()] double Offset = 0.5, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Shares the offset convention of BreakApartAt and also returns a Node, so callers can
        /// address the node created at the given offset.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.Node AddNodeAt([global::System.Runtime.InteropServices.InAttribute()] double Offset = 0.5, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Returns a single double computed by the server at the given offset; the defaults match
        /// every other Offset/OffsetType pair in this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetPerpendicularAt([global::System.Runtime.InteropServices.InAttribute()] double Offset = 0.5, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Same signature and defaults as GetPerpendicularAt, returning the server's tangent value
        /// as a double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetTangentAt([global::System.Runtime.InteropServices.InAttribute()] double Offset = 0.5, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Target is marshalled as a COM interface pointer, so any SubPath wrapper can be passed;
        /// OffsetType, defaulting to relative, chooses how offsets are expressed in the returned
        /// CrossPoints.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.CrossPoints GetIntersections([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.SubPath Target, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Returns the Segment at the given offset and writes a second value to SegmentOffset; the
        /// Optional attribute on that out parameter and on the two leading inputs keeps them
        /// optional in the COM metadata.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.Segment GetSegmentAt([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(0.5)] double Offset, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset)] QuasaVia.cdrSegmentOffsetType OffsetType, [global::System.Runtime.InteropServices.OptionalAttribute()] out double SegmentOffset);
        /// <summary>
        /// Returns another SubPath wrapper rather than this class, so results can be chained or
        /// compared through the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.SubPath Next();
        /// <summary>
        /// Counterpart to Next with the same interface-marshalled SubPath return.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern QuasaVia.SubPath Previous();
        /// <summary>
        /// Follows the shared Offset/OffsetType defaults and returns one double from the server.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetCurvatureAt([global::System.Runtime.InteropServices.InAttribute()] double Offset = 0.5, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Same pattern as GetCurvatureAt, returning the server's speed value at that offset as a
        /// double.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetCurveSpeedAt([global::System.Runtime.InteropServices.InAttribute()] double Offset = 0.5, [global::System.Runtime.InteropServices.InAttribute()] QuasaVia.cdrSegmentOffsetType OffsetType = QuasaVia.cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        /// <summary>
        /// Takes only an absolute offset and reports through a bool plus three out values: the
        /// Segment, a ParamOffset and an optional Remainder. Callers should check the bool before
        /// relying on the out values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool FindSegmentOffset([global::System.Runtime.InteropServices.InAttribute()] double AbsoluteOffset, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out QuasaVia.Segment Segment, out double ParamOffset, [global::System.Runtime.InteropServices.OptionalAttribute()] out double Remainder);
    }

    /// <summary>
    /// Collection wrapper for the same server: ComImport with its own GUID, no class interface, and
    /// IEnumerable added so managed code can iterate it with foreach.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1933015B-1F48-11D3-B198-00A0C9E8A79C")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    public class SubpathsClass : IDrawSubPaths, Subpaths, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM slot; the EnumeratorToEnumVariantMarshaler
        /// converts the server's IEnumVARIANT into a managed IEnumerator, which is what lets
        /// foreach run over this collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
    }
}
