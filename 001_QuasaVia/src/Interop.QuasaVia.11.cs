/*
 * Declares early-bound COM interop contracts for three object kinds: a subpath collection, a
 * single subpath with geometry and editing calls, and a text object. Each kind has two parts. One
 * is a dispatch interface that carries the methods. The other is an empty interface with the same
 * GUID whose CoClass attribute lets C# `new` create the matching class. Every member is an
 * InternalCall with no body, so each call goes through the runtime's COM wrapper. Strings cross as
 * BSTRs and objects as interface pointers.
 */
namespace QuasaVia
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// 4160 is 0x1040, FDispatchable plus FDual, without the FHidden bit that IDrawText adds.
    /// Inheriting IEnumerable lets callers run `foreach` over the collection.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("F51A005B-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawSubPaths : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM. The custom marshaler wraps the
        /// IEnumVARIANT the object returns as a .NET IEnumerator, which is what makes `foreach`
        /// work. `new` hides IEnumerable.GetEnumerator so this COM member is bound instead.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cus" +
            "tomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Shares IDrawSubPaths' GUID, so a Subpaths reference is the same COM interface. The CoClass
    /// attribute maps `new Subpaths()` to SubpathsClass.
    /// </summary>
    [CoClass(typeof(SubpathsClass))]
    [Guid("F51A005B-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Subpaths : IDrawSubPaths
    {
    }
    
    /// <summary>
    /// For a ComImport dual interface, calls bind by declaration order. Inserting, removing or
    /// reordering members here shifts which native method each call reaches.
    /// </summary>
    [TypeLibType(((short)(4160)))]
    [Guid("F51A005C-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawSubPath
    {
        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        NodeRange Selection();
        
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReverseDirection();
        
        /// <summary>
        /// Two results come back: the returned Shape and the OldCurve out value, which [Optional]
        /// marks as optional at the COM level.
        /// </summary>
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Shape Extract([Optional()] [MarshalAs(UnmanagedType.Interface)] out Shape OldCurve);
        
        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Returns the position as two separate out doubles rather than a struct. SetPosition below
        /// takes the same pair in the same X, Y order.
        /// </summary>
        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPosition(out double PositionX, out double PositionY);
        
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPosition([In()] double PositionX, [In()] double PositionY);
        
        /// <summary>
        /// Both deltas default to 0, so `Move()` with no arguments passes zero for X and Y.
        /// </summary>
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In()] double DeltaX = 0, [In()] double DeltaY = 0);
        
        /// <summary>
        /// HotArea is -1 unless the caller supplies a value. The answer comes back as a
        /// cdrPositionOfPointOverShape enum value rather than a bool.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        cdrPositionOfPointOverShape IsOnSubPath([In()] double X, [In()] double Y, [In()] double HotArea = -1);
        
        /// <summary>
        /// C# rejects an `= false` default on a parameter placed before the required X and Y.
        /// AppendAtBeginning's default is therefore stored in metadata through [Optional] and
        /// [DefaultParameterValue] instead.
        /// </summary>
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Segment AppendLineSegment([In()] [Optional()] [DefaultParameterValue(false)] bool AppendAtBeginning, [In()] double X, [In()] double Y);
        
        /// <summary>
        /// Only X and Y are required. Both control-point lengths default to -1 and both angles to 0
        /// when omitted.
        /// </summary>
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Segment AppendCurveSegment([In()] [Optional()] [DefaultParameterValue(false)] bool AppendAtBeginning, [In()] double X, [In()] double Y, [In()] double StartingControlPointLength = -1, [In()] double StartingControlPointAngle = 0, [In()] double EndingControlPointLength = -1, [In()] double EndingControlPointAngle = 0);
        
        /// <summary>
        /// Offset and OffsetType default to 0.5 and cdrRelativeSegmentOffset. Their defaults use
        /// attributes because the required out parameters X and Y follow them.
        /// </summary>
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPointPositionAt([In()] [Optional()] [DefaultParameterValue(0.5)] double Offset, [In()] [Optional()] [DefaultParameterValue(cdrSegmentOffsetType.cdrRelativeSegmentOffset)] cdrSegmentOffsetType OffsetType, out double X, out double Y);
        
        /// <summary>
        /// Uses the same Offset/OffsetType defaults as the other at-offset calls here (0.5,
        /// relative) and returns the Node at the break.
        /// </summary>
        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Node BreakApartAt([In()] double Offset = 0.5, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        /// <summary>
        /// Takes the same offset pair and defaults as BreakApartAt but returns the Node that was
        /// added.
        /// </summary>
        [DispId(1610743834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Node AddNodeAt([In()] double Offset = 0.5, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        /// <summary>
        /// Returns a single double for the given offset. GetTangentAt below has the identical
        /// parameter list and defaults.
        /// </summary>
        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetPerpendicularAt([In()] double Offset = 0.5, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetTangentAt([In()] double Offset = 0.5, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        /// <summary>
        /// Target is a second SubPath. The OffsetType argument, relative by default, is passed to
        /// the COM call along with it, and the results come back as a CrossPoints collection.
        /// </summary>
        [DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CrossPoints GetIntersections([In()] [MarshalAs(UnmanagedType.Interface)] SubPath Target, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        /// <summary>
        /// Returns the Segment and also, through the optional out SegmentOffset, an offset value.
        /// Offset and OffsetType use attribute defaults because an out parameter follows them.
        /// </summary>
        [DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Segment GetSegmentAt([In()] [Optional()] [DefaultParameterValue(0.5)] double Offset, [In()] [Optional()] [DefaultParameterValue(cdrSegmentOffsetType.cdrRelativeSegmentOffset)] cdrSegmentOffsetType OffsetType, [Optional()] out double SegmentOffset);
        
        /// <summary>
        /// Returns another SubPath wrapper as an interface pointer. Together with Previous below,
        /// this lets a caller step from one subpath to another.
        /// </summary>
        [DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SubPath Next();
        
        [DispId(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        SubPath Previous();
        
        /// <summary>
        /// Curvature and curve speed at an offset take the same parameter shape and defaults as
        /// GetTangentAt.
        /// </summary>
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetCurvatureAt([In()] double Offset = 0.5, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetCurveSpeedAt([In()] double Offset = 0.5, [In()] cdrSegmentOffsetType OffsetType = cdrSegmentOffsetType.cdrRelativeSegmentOffset);
        
        /// <summary>
        /// The bool return is separate from the outputs. Segment and ParamOffset are required out
        /// parameters, while Remainder is marked optional.
        /// </summary>
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FindSegmentOffset([In()] double AbsoluteOffset, [MarshalAs(UnmanagedType.Interface)] out Segment Segment, out double ParamOffset, [Optional()] out double Remainder);
    }
    
    /// <summary>
    /// Same GUID as IDrawSubPath. The CoClass attribute maps `new SubPath()` to SubPathClass.
    /// </summary>
    [CoClass(typeof(SubPathClass))]
    [Guid("F51A005C-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface SubPath : IDrawSubPath
    {
    }
    
    /// <summary>
    /// TypeLibType 4176 (0x1050) is FDispatchable 0x1000 + FDual 0x40 + FHidden 0x10, so it adds
    /// the hidden flag to dual and dispatchable.
    /// </summary>
    [TypeLibType(((short)(4176)))]
    [Guid("F51A0016-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawText
    {
        /// <summary>
        /// Parameterized COM properties cannot be declared as C# properties, so each one is written
        /// as a SpecialName get_/set_ method pair. Both methods of a pair must keep the same
        /// DispId, here 1610743832.
        /// </summary>
        [DispId(1610743832)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructFontProperties get_FontPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Following COM propput order, the new value ppVal comes last. That forces the optional
        /// IndexingType before it to take its default from attributes.
        /// </summary>
        [DispId(1610743832)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_FontPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructFontProperties ppVal);
        
        /// <summary>
        /// Frames defaults to cdrAllFrames when the caller passes nothing.
        /// </summary>
        [DispId(1610743834)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructAlignProperties get_AlignProperties([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        /// <summary>
        /// The setter takes the same Frames selector first, then the StructAlignProperties value.
        /// It shares DispId 1610743834 with the getter.
        /// </summary>
        [DispId(1610743834)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_AlignProperties([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.Interface)] StructAlignProperties ppVal);
        
        /// <summary>
        /// A range form of AlignProperties, addressed by StartIndex and Count. IndexingType
        /// defaults to cdrCharacterIndexing.
        /// </summary>
        [DispId(1610743836)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructAlignProperties get_AlignPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        [DispId(1610743836)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_AlignPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructAlignProperties ppVal);
        
        /// <summary>
        /// Same get/set-by-frames pattern as AlignProperties, with its own DispId 1610743838 shared
        /// by both accessors.
        /// </summary>
        [DispId(1610743838)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructSpaceProperties get_SpaceProperties([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        [DispId(1610743838)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SpaceProperties([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.Interface)] StructSpaceProperties ppVal);
        
        /// <summary>
        /// The range variant of SpaceProperties, indexed like the other InRange accessors.
        /// </summary>
        [DispId(1610743840)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructSpaceProperties get_SpacePropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        [DispId(1610743840)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_SpacePropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructSpaceProperties ppVal);
        
        /// <summary>
        /// HyphenationSettings follows the same frames/range pair structure, under DispIds
        /// 1610743842 and 1610743844.
        /// </summary>
        [DispId(1610743842)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructHyphenationSettings get_HyphenationSettings([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        [DispId(1610743842)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_HyphenationSettings([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.Interface)] StructHyphenationSettings ppVal);
        
        [DispId(1610743844)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        StructHyphenationSettings get_HyphenationSettingsInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        [DispId(1610743844)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_HyphenationSettingsInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructHyphenationSettings ppVal);
        
        /// <summary>
        /// Contents crosses as a BSTR. The Frames argument defaults to cdrAllFrames, as in the
        /// formatting getters.
        /// </summary>
        [DispId(1610743846)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_Contents([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        [DispId(1610743846)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Contents([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// StartIndex is required and Count defaults to 1, so `get_Characters(i)` asks for one unit
        /// starting at i.
        /// </summary>
        [DispId(1610743848)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_Characters([In()] int StartIndex, [In()] int Count = 1);
        
        /// <summary>
        /// In the setter the string value is last, so Count's default of 1 is written with
        /// attributes rather than `= 1`.
        /// </summary>
        [DispId(1610743848)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Characters([In()] int StartIndex, [In()] [Optional()] [DefaultParameterValue(1)] int Count, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Words and Paragraphs below use the same StartIndex/Count shape as Characters, each under
        /// its own shared DispId.
        /// </summary>
        [DispId(1610743850)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_Words([In()] int StartIndex, [In()] int Count = 1);
        
        [DispId(1610743850)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Words([In()] int StartIndex, [In()] [Optional()] [DefaultParameterValue(1)] int Count, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        [DispId(1610743852)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_Paragraphs([In()] int StartIndex, [In()] int Count = 1);
        
        [DispId(1610743852)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_Paragraphs([In()] int StartIndex, [In()] [Optional()] [DefaultParameterValue(1)] int Count, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// The path is passed as a Shape interface pointer.
        /// </summary>
        [DispId(1610743854)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FitToPath([In()] [MarshalAs(UnmanagedType.Interface)] Shape pPath);
        
        /// <summary>
        /// Returns an int. StartIndex defaults to 1 and WrapAround to false, so a two-argument call
        /// starts at index 1 without wrapping.
        /// </summary>
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Find([In()] [MarshalAs(UnmanagedType.BStr)] string Text, [In()] bool CaseSensitive, [In()] int StartIndex = 1, [In()] bool WrapAround = false, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Without ReplaceAll set to true, the call passes false. It shares Find's StartIndex,
        /// WrapAround and IndexingType defaults.
        /// </summary>
        [DispId(1610743856)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Replace([In()] [MarshalAs(UnmanagedType.BStr)] string OldText, [In()] [MarshalAs(UnmanagedType.BStr)] string NewText, [In()] bool CaseSensitive, [In()] int StartIndex = 1, [In()] bool ReplaceAll = false, [In()] bool WrapAround = false, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Takes another Text object as the frame to link to.
        /// </summary>
        [DispId(1610743857)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LinkToFrame([In()] [MarshalAs(UnmanagedType.Interface)] Text pVal);
        
        /// <summary>
        /// The file name crosses as a BSTR. StartIndex is required, and IndexingType defaults to
        /// character indexing.
        /// </summary>
        [DispId(1610743858)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int StartIndex, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Unlike import, export also needs a Count to bound the range written.
        /// </summary>
        [DispId(1610743859)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Neither conversion takes arguments or returns anything; any change shows only in the
        /// object's later state.
        /// </summary>
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToArtistic();
        
        [DispId(1610743861)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertToParagraph();
        
        /// <summary>
        /// Takes a bool input and returns a separate bool result.
        /// </summary>
        [DispId(1610743863)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MakeHTMLCompatible([In()] bool HTML);
    }

    /// <summary>
    /// Same GUID as IDrawText. The CoClass attribute maps `new Text()` to TextClass.
    /// </summary>
    [CoClass(typeof(TextClass))]
    [Guid("F51A0016-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Text : IDrawText
    {
    }
}
