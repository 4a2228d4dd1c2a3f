/*
 * Declares managed views of COM drawing interfaces so .NET code can call a native rectangle,
 * rulers object, curve segments and segment collections. Each native interface appears twice under
 * one GUID: an `IDraw…` interface that lists the members, and an empty interface whose `CoClass`
 * attribute lets `new Segment()`-style expressions create the matching class. Calls go through the
 * runtime's COM interop instead of managed bodies. Segments reach each other through
 * `Next`/`Previous`, and `Segments` builds `SegmentRange` objects that can be changed as a batch.
 */
namespace QuasaVia
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;

    /// <summary>
    /// The runtime binds each member of a `ComImport` interface to a vtable slot by its position in
    /// the declaration, so members here must not be reordered or inserted between.
    /// </summary>
    [ComImport()]
    [Guid("F51A0011-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType((short)4176)]
    public interface IDrawRectangle
    {
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRoundness([In] int Roundness);

        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRadius([In] double Radius);
    }

    /// <summary>
    /// It shares the GUID of `IDrawRectangle`, so a cast between the two asks the native object for
    /// the same interface; `CoClass` makes `new Rectangle()` create a `RectangleClass`.
    /// </summary>
    [ComImport()]
    [Guid("F51A0011-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(RectangleClass))]
    public interface Rectangle : IDrawRectangle
    {
    }

    [ComImport()]
    [Guid("F51A0084-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType((short)4176)]
    public interface IDrawRulers
    {
        [DispId(1610743808)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _Init([In] ref int pDrawDoc);
    }

    [ComImport()]
    [Guid("F51A0084-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(RulersClass))]
    public interface Rulers : IDrawRulers
    {
    }

    /// <summary>
    /// Most position queries take an offset plus a `cdrSegmentOffsetType` saying how that offset is
    /// measured. By default they use 0.5 with the parametric type.
    /// </summary>
    [ComImport()]
    [Guid("F51A0059-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType((short)4160)]
    public interface IDrawSegment
    {
        [DispId(1610743810)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetSPNode([Out] out int pVal);

        /// <summary>
        /// Written with `Optional`/`DefaultParameterValue` instead of C# `=` defaults; callers get
        /// the same defaults, 0.5 and the parametric type, either way.
        /// </summary>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPointPositionAt([In, Optional, DefaultParameterValue(0.5)] double Offset, [In, Optional, DefaultParameterValue(cdrSegmentOffsetType.cdrParamSegmentOffset)] cdrSegmentOffsetType OffsetType, out double X, out double Y);

        /// <summary>
        /// The returned `Node` is marshalled as an interface pointer, so the caller gets a
        /// runtime-callable wrapper around the native node.
        /// </summary>
        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Node BreakApartAt([In] double Offset = 0.5, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Node AddNodeAt([In] double Offset = 0.5, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetPerpendicularAt([In] double Offset = 0.5, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetTangentAt([In] double Offset = 0.5, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        /// <summary>
        /// `Target` is passed as a COM interface pointer. Its offset type applies to the offsets
        /// reported in the returned `CrossPoints`.
        /// </summary>
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CrossPoints GetIntersections([In, MarshalAs(UnmanagedType.Interface)] Segment Target, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        /// <summary>
        /// `Next` and `Previous` return wrapped segments, which allows walking a path one segment
        /// at a time in either direction.
        /// </summary>
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Segment Next();

        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Segment Previous();

        /// <summary>
        /// The `int` result comes back alongside two offsets written through `out` parameters,
        /// which are filled by the native call in the requested offset type.
        /// </summary>
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetPeaks([In] double Angle, [Out] out double Offset1, [Out] out double Offset2, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetBendPoints([Out] out double Offset1, [Out] out double Offset2, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetCurvatureAt([In] double Offset = 0.5, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetCurveSpeedAt([In] double Offset = 0.5, [In] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrParamSegmentOffset);

        /// <summary>
        /// `Remainder` is an optional out parameter; C# callers must still pass a variable for it.
        /// </summary>
        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FindParamOffset([In] double AbsoluteOffset, out double ParamOffset, [Out, Optional] out double Remainder);

        [DispId(1610743849)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetAbsoluteOffset([In] double ParamOffset);

        [DispId(1610743850)]
        [TypeLibFunc((short)1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void _GetInternalIndex([Out] out int pVal);
    }

    [ComImport()]
    [Guid("F51A0059-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(SegmentClass))]
    public interface Segment : IDrawSegment
    {
    }

    /// <summary>
    /// A mutable batch of segments: `Add`, `Remove`, `RemoveAll` and `AddRange` change its
    /// contents, while `AddNode` and `SetType` act on the segments it holds.
    /// </summary>
    [ComImport()]
    [Guid("F51A005A-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType((short)4160)]
    public interface IDrawSegmentRange : IEnumerable
    {
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] Segment Segment);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] int Index);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddNode();

        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetType([In] cdrSegmentType Type);

        /// <summary>
        /// DispId -4 is the standard COM id for the new-enumerator member. The custom marshaler
        /// wraps the returned native enumerator as an `IEnumerator` so `foreach` works. `new` hides
        /// `IEnumerable.GetEnumerator` so this marshalling applies.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Takes another range's COM interface, so any object implementing `SegmentRange` can be
        /// merged into this one.
        /// </summary>
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRange([In, MarshalAs(UnmanagedType.Interface)] SegmentRange SegmentRange);
    }

    [ComImport()]
    [Guid("F51A005A-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(SegmentRangeClass))]
    public interface SegmentRange : IDrawSegmentRange
    {
    }

    /// <summary>
    /// A read-only view of a curve's segments that can be enumerated or turned into `SegmentRange`
    /// batches.
    /// </summary>
    [ComImport()]
    [Guid("F51A0058-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType((short)4160)]
    public interface IDrawSegments : IEnumerable
    {
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// `IndexArray` is an object array passed by reference, which interop marshals as a pointer
        /// to a SAFEARRAY of VARIANTs; the returned range holds the segments at those indexes.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SegmentRange Range([In] ref object[] IndexArray);

        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SegmentRange All();

        /// <summary>
        /// The complement of `Range`: a range of every segment except those listed in `IndexArray`.
        /// </summary>
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SegmentRange AllExcluding([In] ref object[] IndexArray);
    }

    /// <summary>
    /// Same pattern as `Rectangle`: `new Segments()` creates a `SegmentsClass` through the
    /// `CoClass` attribute.
    /// </summary>
    [ComImport()]
    [Guid("F51A0058-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(SegmentsClass))]
    public interface Segments : IDrawSegments
    {
    }
}
