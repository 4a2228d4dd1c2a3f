/*
 * Declares a managed wrapper for a COM text object. Every member is extern, so the runtime
 * forwards each call to the COM instance bound by the class GUID. Paired get_/set_ methods that
 * share a DispId are the read and write halves of one indexed COM property. The whole-object forms
 * take a frames selector, and the InRange forms take a start index, a count and an indexing type.
 * Property objects cross as interface pointers and text crosses as BSTRs.
 */
namespace QuasaVia {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID makes new TextClass() ask COM for the object.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members only
    /// through the interfaces listed below.
    /// </summary>
    [ComImport()]
    [Guid("19330116-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextClass : IDrawText, Text, IInternalDrawShapeInit {
        
        /// <summary>
        /// Shares its DispId with set_FontPropertiesInRange, which binds both to one indexed
        /// property under late binding. Changing one id without the other would split that
        /// property.
        /// </summary>
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructFontProperties get_FontPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// The new value comes last, after the index arguments, as COM property-put calls expect.
        /// IndexingType sits before a required parameter, so it is made optional with attributes,
        /// because C# default-value syntax is not allowed there. The same pattern repeats in every
        /// InRange setter below.
        /// </summary>
        [DispId(1610743832)]
        public virtual extern void set_FontPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructFontProperties ppVal);
        
        /// <summary>
        /// When Frames is omitted, cdrAllFrames is passed, so a bare call reads the alignment for
        /// that selector.
        /// </summary>
        [DispId(1610743834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructAlignProperties get_AlignProperties([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        /// <summary>
        /// Frames precedes the required value parameter, so its default comes from
        /// DefaultParameterValue rather than C# syntax.
        /// </summary>
        [DispId(1610743834)]
        public virtual extern void set_AlignProperties([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.Interface)] StructAlignProperties ppVal);
        
        [DispId(1610743836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructAlignProperties get_AlignPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        [DispId(1610743836)]
        public virtual extern void set_AlignPropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructAlignProperties ppVal);
        
        /// <summary>
        /// Follows the same Frames getter and setter pairing as the alignment properties above, but
        /// for spacing.
        /// </summary>
        [DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructSpaceProperties get_SpaceProperties([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        [DispId(1610743838)]
        public virtual extern void set_SpaceProperties([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.Interface)] StructSpaceProperties ppVal);
        
        [DispId(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructSpaceProperties get_SpacePropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        [DispId(1610743840)]
        public virtual extern void set_SpacePropertiesInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructSpaceProperties ppVal);
        
        /// <summary>
        /// Hyphenation settings use the same frames-based and range-based pairing as the other
        /// property objects in this class.
        /// </summary>
        [DispId(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructHyphenationSettings get_HyphenationSettings([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        [DispId(1610743842)]
        public virtual extern void set_HyphenationSettings([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.Interface)] StructHyphenationSettings ppVal);
        
        [DispId(1610743844)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StructHyphenationSettings get_HyphenationSettingsInRange([In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        [DispId(1610743844)]
        public virtual extern void set_HyphenationSettingsInRange([In()] int StartIndex, [In()] int Count, [In()] [Optional()] [DefaultParameterValue(cdrTextIndexingType.cdrCharacterIndexing)] cdrTextIndexingType IndexingType, [In()] [MarshalAs(UnmanagedType.Interface)] StructHyphenationSettings ppVal);
        
        /// <summary>
        /// The text is returned as a BSTR marshaled into a managed string. Frames defaults to
        /// cdrAllFrames.
        /// </summary>
        [DispId(1610743846)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Contents([In()] cdrTextFrames Frames = cdrTextFrames.cdrAllFrames);
        
        [DispId(1610743846)]
        public virtual extern void set_Contents([In()] [Optional()] [DefaultParameterValue(cdrTextFrames.cdrAllFrames)] cdrTextFrames Frames, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Omitting Count passes 1, so get_Characters(5) sends StartIndex 5 and Count 1. Words and
        /// Paragraphs below use the same default.
        /// </summary>
        [DispId(1610743848)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Characters([In()] int StartIndex, [In()] int Count = 1);
        
        /// <summary>
        /// Count precedes the string value, so its default of 1 is declared with attributes.
        /// </summary>
        [DispId(1610743848)]
        public virtual extern void set_Characters([In()] int StartIndex, [In()] [Optional()] [DefaultParameterValue(1)] int Count, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        [DispId(1610743850)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Words([In()] int StartIndex, [In()] int Count = 1);
        
        [DispId(1610743850)]
        public virtual extern void set_Words([In()] int StartIndex, [In()] [Optional()] [DefaultParameterValue(1)] int Count, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        [DispId(1610743852)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Paragraphs([In()] int StartIndex, [In()] int Count = 1);
        
        [DispId(1610743852)]
        public virtual extern void set_Paragraphs([In()] int StartIndex, [In()] [Optional()] [DefaultParameterValue(1)] int Count, [In()] [MarshalAs(UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// The path is passed as a Shape interface pointer.
        /// </summary>
        [DispId(1610743854)]
        public virtual extern void FitToPath([In()] [MarshalAs(UnmanagedType.Interface)] Shape pPath);
        
        /// <summary>
        /// CaseSensitive is the last required argument. A bare call sends StartIndex 1, WrapAround
        /// false and character indexing, and the int result comes straight from the COM call.
        /// </summary>
        [DispId(1610743855)]
        public virtual extern int Find([In()] [MarshalAs(UnmanagedType.BStr)] string Text, [In()] bool CaseSensitive, [In()] int StartIndex = 1, [In()] bool WrapAround = false, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// With only the three required arguments, the call sends StartIndex 1, ReplaceAll false,
        /// WrapAround false and character indexing.
        /// </summary>
        [DispId(1610743856)]
        public virtual extern void Replace([In()] [MarshalAs(UnmanagedType.BStr)] string OldText, [In()] [MarshalAs(UnmanagedType.BStr)] string NewText, [In()] bool CaseSensitive, [In()] int StartIndex = 1, [In()] bool ReplaceAll = false, [In()] bool WrapAround = false, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// The argument is another Text interface rather than a Shape.
        /// </summary>
        [DispId(1610743857)]
        public virtual extern void LinkToFrame([In()] [MarshalAs(UnmanagedType.Interface)] Text pVal);
        
        /// <summary>
        /// StartIndex is required here, unlike in Find and Replace.
        /// </summary>
        [DispId(1610743858)]
        public virtual extern void ImportFromFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int StartIndex, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Both StartIndex and Count are required, and only IndexingType has a default.
        /// </summary>
        [DispId(1610743859)]
        public virtual extern void ExportToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] int StartIndex, [In()] int Count, [In()] cdrTextIndexingType IndexingType = cdrTextIndexingType.cdrCharacterIndexing);
        
        /// <summary>
        /// Takes no arguments and returns nothing, as does ConvertToParagraph below.
        /// </summary>
        [DispId(1610743860)]
        public virtual extern void ConvertToArtistic();
        
        [DispId(1610743861)]
        public virtual extern void ConvertToParagraph();
        
        /// <summary>
        /// The bool result is returned as the COM call gives it.
        /// </summary>
        [DispId(1610743863)]
        public virtual extern bool MakeHTMLCompatible([In()] bool HTML);
        
        /// <summary>
        /// This member belongs to the shape-initialization interface and carries no DispId
        /// attribute, unlike the other members. It takes a Shape.
        /// </summary>
        public virtual extern void _Init([In()] [MarshalAs(UnmanagedType.Interface)] Shape Shape);
    }
}
