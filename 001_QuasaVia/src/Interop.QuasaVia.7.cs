/*
 * Declares a late-bound automation contract whose members cover opening, saving and exporting
 * files, selecting and transforming objects, drawing shapes and curves, editing text, layers,
 * pages, guidelines, fills, outlines, styles, object data, workspaces and palettes. The single
 * interface is dispatch-only, so each call is routed through IDispatch::Invoke by its DispId
 * number, with arguments packed as VARIANTs, strings as BSTRs and ref parameters as by-reference
 * slots the server writes back. No member declares a default value, so every argument must be
 * supplied in order. Many members take no argument naming their target, such as DeleteObject or
 * Group, so they act on state the server holds, like the current document, page or selection; the
 * interface itself enforces no call order, and any such sequencing rule lies with the server.
 */
namespace QuasaVia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime never supplies an implementation: instances come from the COM
    /// server, and casting one to this type uses the Guid as the interface identity. Because the
    /// interface type is InterfaceIsIDispatch, the runtime calls members by DispId rather than by
    /// vtable slot. Reordering or adding declarations here does not change which server method
    /// runs, but editing a DispId silently redirects that call to a different server method with
    /// the same argument list.
    /// </summary>
    [ComImport()]
    [Guid("1933A002-1F48-11D3-B198-00A0C9E8A79C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDrawAutomate
    {
        /// <summary>
        /// A C# bool parameter in a dispatch call travels as a VARIANT_BOOL, so true and false
        /// reach the server in its boolean form rather than as 1 and 0 integers. The int result
        /// comes back unchanged; this declaration gives its values no meaning.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        int SetVisible(bool Visible);
        /// <summary>
        /// The file name is marshaled as a BSTR for the duration of the call; a null C# string is
        /// passed as a null BSTR, and what the server then does is decided on its side.
        /// </summary>
        [PreserveSig]
        [DispId(2)]
        int FileOpen([MarshalAs(UnmanagedType.BStr)] string FileName);
        [PreserveSig]
        [DispId(3)]
        int FilePrint();
        /// <summary>
        /// FilterId is a plain int whose valid values are not defined in this declaration; any int
        /// compiles, so a wrong filter number surfaces only at run time from the server.
        /// </summary>
        [PreserveSig]
        [DispId(4)]
        int FileImport([MarshalAs(UnmanagedType.BStr)] string FileName, int FilterId, bool MaintainLayersAndPages);
        /// <summary>
        /// Nine positional arguments follow the file name, with no defaults. Every one must be
        /// supplied in this order: filter, pixel size, resolution, image type, antialiasing, then
        /// the two flags.
        /// </summary>
        [PreserveSig]
        [DispId(5)]
        int FileExport([MarshalAs(UnmanagedType.BStr)] string FileName, int FilterId, int Width, int Height, int XResolution, int YResolution, int ImageType, int AntiAliasing, bool Overwrite, bool SelectionOnly);
        /// <summary>
        /// Takes no arguments, so any page size, template or other setup for the new document has
        /// to come from separate calls.
        /// </summary>
        [PreserveSig]
        [DispId(6)]
        int FileNew();
        [PreserveSig]
        [DispId(7)]
        int SetFullScreenPreview(bool FullScreen);
        /// <summary>
        /// The page is picked by an int number only; the pair InsertPages and DeletePages later in
        /// the list also take a StartPageNumber of the same kind.
        /// </summary>
        [PreserveSig]
        [DispId(8)]
        int SetCurrentPage(int CurrentPage);
        [PreserveSig]
        [DispId(9)]
        int Undo();
        [PreserveSig]
        [DispId(10)]
        int Redo();
        [PreserveSig]
        [DispId(11)]
        int Repeat();
        [PreserveSig]
        [DispId(12)]
        int RepeatLastCommand();
        [PreserveSig]
        [DispId(13)]
        int SelectAllObjects();
        /// <summary>
        /// SetPosition and MoveObject both take two ints: SetPosition names absolute XPos and YPos,
        /// while MoveObject names deltas, so mixing the two up still compiles.
        /// </summary>
        [PreserveSig]
        [DispId(14)]
        int SetPosition(int XPos, int YPos);
        /// <summary>
        /// Both coordinates are ref ints: the caller must pass assignable variables, their current
        /// values are sent in as well, and the server writes results back into them. The method's
        /// own int result is separate from the two coordinates.
        /// </summary>
        [PreserveSig]
        [DispId(15)]
        int GetPosition(ref int XPos, ref int YPos);
        [PreserveSig]
        [DispId(16)]
        int MoveObject(int XDelta, int YDelta);
        /// <summary>
        /// Same ref pattern as GetPosition; SetSize below takes the same two values by value, so a
        /// read-modify-write uses GetSize then SetSize.
        /// </summary>
        [PreserveSig]
        [DispId(17)]
        int GetSize(ref int XSize, ref int YSize);
        [PreserveSig]
        [DispId(18)]
        int SetSize(int XSize, int YSize);
        [PreserveSig]
        [DispId(19)]
        int SetReferencePoint(int ReferencePoint);
        [PreserveSig]
        [DispId(20)]
        int SetApplyToDuplicate(bool ApplyToDuplicate);
        [PreserveSig]
        [DispId(21)]
        int CopyToClipboard();
        /// <summary>
        /// Unlike CopyToClipboard, which returns int, this returns bool, converted from the
        /// server's VARIANT_BOOL result.
        /// </summary>
        [PreserveSig]
        [DispId(22)]
        bool PasteFromClipboard();
        [PreserveSig]
        [DispId(23)]
        int ApplyStyle([MarshalAs(UnmanagedType.BStr)] string Style);
        [PreserveSig]
        [DispId(24)]
        int DeleteStyle([MarshalAs(UnmanagedType.BStr)] string Style);
        [PreserveSig]
        [DispId(25)]
        int LoadStyles([MarshalAs(UnmanagedType.BStr)] string StyleSheet);
        [PreserveSig]
        [DispId(26)]
        int SaveTemplate([MarshalAs(UnmanagedType.BStr)] string StyleSheet);
        [PreserveSig]
        [DispId(27)]
        int SetOutlineColor();
        [PreserveSig]
        [DispId(28)]
        int UnSelectAll();
        /// <summary>
        /// Bounds come in Top, Left, Bottom, Right order, not x-then-y, and all four corner radii
        /// are required. Since every parameter is an int, swapping Left and Top or passing corners
        /// out of order compiles silently and only shows in the drawing.
        /// </summary>
        [PreserveSig]
        [DispId(29)]
        int CreateRectangle(int Top, int Left, int Bottom, int Right, int CornerRadius, int CornerRadius2, int CornerRadius3, int CornerRadius4);
        /// <summary>
        /// Shares the Top, Left, Bottom, Right order of CreateRectangle; the start and end angles
        /// are ints, so fractional angles cannot be passed.
        /// </summary>
        [PreserveSig]
        [DispId(30)]
        int CreateEllipse(int Top, int Left, int Bottom, int Right, int StartAngle, int EndAngle, bool Arc);
        [PreserveSig]
        [DispId(31)]
        int ApplyPreset([MarshalAs(UnmanagedType.BStr)] string PresetFileName, [MarshalAs(UnmanagedType.BStr)] string PresetName);
        /// <summary>
        /// The four selection members from here through SelectPreviousObject return bool rather
        /// than int, so callers test a plain true or false result.
        /// </summary>
        [PreserveSig]
        [DispId(32)]
        bool SelectNextObject(bool SelectInsideGroup);
        [PreserveSig]
        [DispId(33)]
        bool SelectObjectAtPoint(int XPos, int YPos, bool SelectInsideGroup);
        [PreserveSig]
        [DispId(34)]
        bool SelectObjectsInRect(int Top, int Left, int Bottom, int Right, bool IncludeIntersecting);
        [PreserveSig]
        [DispId(35)]
        bool SelectPreviousObject(bool SelectInsideGroup);
        /// <summary>
        /// Five positional arguments; FileVersion and ThumbnailSize are ints whose valid values are
        /// not listed here.
        /// </summary>
        [PreserveSig]
        [DispId(36)]
        int FileSave([MarshalAs(UnmanagedType.BStr)] string FileName, int ThumbnailSize, bool SaveSelectedOnly, int FileVersion, bool IncludeCMXData);
        [PreserveSig]
        [DispId(37)]
        int OrderToFront();
        [PreserveSig]
        [DispId(38)]
        int OrderToBack();
        [PreserveSig]
        [DispId(39)]
        int OrderForwardOne();
        [PreserveSig]
        [DispId(40)]
        int OrderBackOne();
        [PreserveSig]
        [DispId(41)]
        int OrderReverseOrder();
        [PreserveSig]
        [DispId(42)]
        int Group();
        [PreserveSig]
        [DispId(43)]
        int Ungroup();
        [PreserveSig]
        [DispId(44)]
        int Combine();
        [PreserveSig]
        [DispId(45)]
        int BreakApart();
        /// <summary>
        /// Weld, Intersection and Trim share the same two bool parameters in the same order,
        /// LeaveTarget then LeaveModifiers, so code switching between them needs only the method
        /// name changed.
        /// </summary>
        [PreserveSig]
        [DispId(46)]
        int Weld(bool LeaveTarget, bool LeaveModifiers);
        [PreserveSig]
        [DispId(47)]
        int Intersection(bool LeaveTarget, bool LeaveModifiers);
        [PreserveSig]
        [DispId(48)]
        int Trim(bool LeaveTarget, bool LeaveModifiers);
        [PreserveSig]
        [DispId(49)]
        int Separate();
        [PreserveSig]
        [DispId(50)]
        int ConvertToCurves();
        /// <summary>
        /// Seven positional arguments mixing string, int and bool; the two int slots after Tile
        /// carry dual names, and both must be passed whatever Tile is.
        /// </summary>
        [PreserveSig]
        [DispId(51)]
        int DropSymbol([MarshalAs(UnmanagedType.BStr)] string SymbolLibrary, int SymbolNumber, bool Tile, int XPosOrGridSize, int YPosOrGridSize, bool ProportionalSizing, int SymbolSize);
        [PreserveSig]
        [DispId(52)]
        int DuplicateObject(int XOffset, int YOffset);
        [PreserveSig]
        [DispId(53)]
        int CloneObject(int XOffset, int YOffset);
        [PreserveSig]
        [DispId(54)]
        int DeleteObject();
        [PreserveSig]
        [DispId(55)]
        int AlignObjects(int HorizontalAlignment, int VerticalAlignment);
        [PreserveSig]
        [DispId(56)]
        int AlignToGrid(int HorizontalAlignment, int VerticalAlignment);
        [PreserveSig]
        [DispId(57)]
        int AlignToCenterOfPage(int HorizontalAlignment, int VerticalAlignment);
        [PreserveSig]
        [DispId(58)]
        int DistributeObjects(int HorizontalDistribution, int VerticalDistribution, int ObjectOrPageExtents);
        /// <summary>
        /// XCenter and YCenter must still be passed when UseObjectsCenter is true, because dispatch
        /// arguments here are positional with no defaults. Angle is an int, so a value like 22.5
        /// needs an explicit cast and arrives as 22.
        /// </summary>
        [PreserveSig]
        [DispId(59)]
        int RotateObject(int Angle, bool UseObjectsCenter, int XCenter, int YCenter);
        [PreserveSig]
        [DispId(60)]
        int SkewObject(int XAngle, int YAngle, int Reference);
        /// <summary>
        /// BeforePage, NumberOfPages and StartPageNumber are all required; DeletePages below uses
        /// the same three-slot shape with a bool first.
        /// </summary>
        [PreserveSig]
        [DispId(61)]
        int InsertPages(bool BeforePage, int NumberOfPages, int StartPageNumber);
        [PreserveSig]
        [DispId(62)]
        int DeletePages(bool UnusedParameter, int NumberOfPages, int StartPageNumber);
        [PreserveSig]
        [DispId(63)]
        bool ExtractText([MarshalAs(UnmanagedType.BStr)] string DestinationFile);
        [PreserveSig]
        [DispId(64)]
        bool MergeBackText([MarshalAs(UnmanagedType.BStr)] string SourceFile);
        /// <summary>
        /// Returns an int identifier that has the same type as the argument of
        /// SelectObjectOfCDRStaticID and of BeforeObject and AfterObject, so a value read here can
        /// be passed back to those members.
        /// </summary>
        [PreserveSig]
        [DispId(65)]
        int GetObjectsCDRStaticID();
        [PreserveSig]
        [DispId(66)]
        bool SelectObjectOfCDRStaticID(int QuasaViaID);
        /// <summary>
        /// The returned BSTR is converted to a managed string and the marshaler releases the native
        /// string; a null BSTR from the server becomes a null C# string, so callers should test for
        /// null before using the result.
        /// </summary>
        [PreserveSig]
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserDataField([MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Field name and value both cross as BSTRs; this is the write side of GetUserDataField,
        /// keyed by the same FieldName string.
        /// </summary>
        [PreserveSig]
        [DispId(68)]
        int SetUserDataField([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string FieldValue);
        [PreserveSig]
        [DispId(69)]
        bool FileClose(bool PromptUser);
        /// <summary>
        /// Takes the text and only a Left and Top position, in that order, unlike CreateTextString,
        /// which takes a full Top, Left, Bottom, Right box before the text.
        /// </summary>
        [PreserveSig]
        [DispId(70)]
        int CreateArtisticText([MarshalAs(UnmanagedType.BStr)] string NewText, int Left, int Top);
        [PreserveSig]
        [DispId(71)]
        int SetArtisticText([MarshalAs(UnmanagedType.BStr)] string String);
        [PreserveSig]
        [DispId(72)]
        int ApplyNoFill();
        [PreserveSig]
        [DispId(73)]
        int GetFillType();
        [PreserveSig]
        [DispId(74)]
        int GetObjectType();
        /// <summary>
        /// Opens the curve-drawing set at DispIds 75 to 80; MoveTo, LineTo, CurveTo and ClosePath
        /// follow, and EndDrawCurve closes the set. Nothing here ties the calls together, so the
        /// server alone decides what an out-of-order call does.
        /// </summary>
        [PreserveSig]
        [DispId(75)]
        int BeginDrawCurve(int X, int Y);
        [PreserveSig]
        [DispId(76)]
        int DrawCurveMoveTo(int X, int Y);
        [PreserveSig]
        [DispId(77)]
        int DrawCurveLineTo(int X, int Y);
        /// <summary>
        /// Takes two control points and then the end point, six ints in x1, y1, x2, y2, XEnd, YEnd
        /// order.
        /// </summary>
        [PreserveSig]
        [DispId(78)]
        int DrawCurveCurveTo(int x1, int y1, int x2, int y2, int XEnd, int YEnd);
        [PreserveSig]
        [DispId(79)]
        int DrawCurveClosePath();
        [PreserveSig]
        [DispId(80)]
        int EndDrawCurve();
        /// <summary>
        /// Layer members from here on identify a layer by its name string; ChangeLayerName and
        /// MoveToLayer likewise take names, not indexes.
        /// </summary>
        [PreserveSig]
        [DispId(81)]
        int NewLayer([MarshalAs(UnmanagedType.BStr)] string LayerName);
        [PreserveSig]
        [DispId(82)]
        int DeleteLayer([MarshalAs(UnmanagedType.BStr)] string LayerName);
        [PreserveSig]
        [DispId(83)]
        int SelectLayer([MarshalAs(UnmanagedType.BStr)] string LayerName);
        [PreserveSig]
        [DispId(84)]
        int ChangeLayerName([MarshalAs(UnmanagedType.BStr)] string NewLayerName);
        [PreserveSig]
        [DispId(85)]
        int SetOptionsForAllPages(bool AllPages);
        [PreserveSig]
        [DispId(86)]
        int SetMultiLayer(bool MultiLayer);
        [PreserveSig]
        [DispId(87)]
        int SetToMasterLayer(bool Master, [MarshalAs(UnmanagedType.BStr)] string LayerName);
        /// <summary>
        /// SetLayerVisible, SetLayerPrintable and SetLayerLocked share one shape: the flag first,
        /// then the layer name, then a page number.
        /// </summary>
        [PreserveSig]
        [DispId(88)]
        int SetLayerVisible(bool Visible, [MarshalAs(UnmanagedType.BStr)] string LayerName, int PageNum);
        [PreserveSig]
        [DispId(89)]
        int SetLayerPrintable(bool Printable, [MarshalAs(UnmanagedType.BStr)] string LayerName, int PageNum);
        [PreserveSig]
        [DispId(90)]
        int SetLayerLocked(bool Locked, [MarshalAs(UnmanagedType.BStr)] string LayerName, int PageNum);
        [PreserveSig]
        [DispId(91)]
        int SetColorOverride(bool Override);
        [PreserveSig]
        [DispId(92)]
        int MoveToLayer([MarshalAs(UnmanagedType.BStr)] string LayerName);
        [PreserveSig]
        [DispId(93)]
        int CopyToLayer([MarshalAs(UnmanagedType.BStr)] string LayerName);
        [PreserveSig]
        [DispId(94)]
        int SetPageSize(int Width, int Height);
        [PreserveSig]
        [DispId(95)]
        int SetPageSizeFromPrinter();
        [PreserveSig]
        [DispId(96)]
        int SetPageLayout(int LayoutType);
        [PreserveSig]
        [DispId(97)]
        int DisplayFacingPages(bool FacingPages, bool LeftFirst);
        [PreserveSig]
        [DispId(98)]
        int SetPaperColor();
        [PreserveSig]
        [DispId(99)]
        int ShowPageBorder(bool ShowBorder);
        [PreserveSig]
        [DispId(100)]
        int AddPageFrame();
        [PreserveSig]
        [DispId(101)]
        int ApplyUniformFillColor();
        /// <summary>
        /// Eight ref slots receive the color: a model number, six values and a density. All eight
        /// variables must be supplied, and ConvertColor and GetOutlineColor use the same layout of
        /// slots.
        /// </summary>
        [PreserveSig]
        [DispId(102)]
        int GetUniformFillColor(ref int ColorModel, ref int V1, ref int V2, ref int V3, ref int V4, ref int V5, ref int V6, ref int Density);
        /// <summary>
        /// Eight int settings in Type, CenterX, CenterY, Angle, Steps, Padding, Blend, Rate order;
        /// GetFountainFill reads back the same eight in the same order.
        /// </summary>
        [PreserveSig]
        [DispId(103)]
        int ApplyFountainFill(int Type, int CenterX, int CenterY, int Angle, int Steps, int Padding, int Blend, int Rate);
        [PreserveSig]
        [DispId(104)]
        int RemoveFountainFillColor(int Position);
        /// <summary>
        /// Returns the eight settings ApplyFountainFill takes, in the same order, plus a ninth ref
        /// slot, NumColors.
        /// </summary>
        [PreserveSig]
        [DispId(105)]
        int GetFountainFill(ref int Type, ref int CenterX, ref int CenterY, ref int Angle, ref int Steps, ref int Padding, ref int Blend, ref int Rate, ref int NumColors);
        [PreserveSig]
        [DispId(106)]
        int ApplyTwoColorFill([MarshalAs(UnmanagedType.BStr)] string FileName, int TileWidth, int TileHeight, int FirstTileOffsetX, int FirstTileOffsetY, bool RowOffset, int RowColumnOffset, bool SeamlessTiling, bool ScaleWithObject, int RotationAngle, int SkewAngle);
        /// <summary>
        /// Fifteen positional arguments; compared with ApplyTwoColorFill, four vector bounding-box
        /// ints sit between ScaleWithObject and RotationAngle, in Top, Bottom, Left, Right order,
        /// which differs from the Top, Left, Bottom, Right order the shape-creation members use.
        /// </summary>
        [PreserveSig]
        [DispId(107)]
        int ApplyFullColorFill([MarshalAs(UnmanagedType.BStr)] string FileName, int TileWidth, int TileHeight, int FirstTileOffsetX, int FirstTileOffsetY, bool RowOffset, int RowColumnOffset, bool SeamlessTiling, bool ScaleWithObject, int VectorBBoxTop, int VectorBBoxBottom, int VectorBBoxLeft, int VectorBBoxRight, int RotationAngle, int SkewAngle);
        [PreserveSig]
        [DispId(108)]
        int ApplyTextureFill([MarshalAs(UnmanagedType.BStr)] string TextureLibrary, [MarshalAs(UnmanagedType.BStr)] string TextureName, [MarshalAs(UnmanagedType.BStr)] string TextureStyle, int TextureWidth, int TextureHeight, int TextureOffestX, int TextureOffsetY, bool RowOffset, int RowColumnOffset, bool ScaleWithObject, int RotationAngle, int SkewAngle);
        /// <summary>
        /// NumParms is passed alongside five fixed Parm slots; all five must be supplied on every
        /// call, whatever NumParms holds.
        /// </summary>
        [PreserveSig]
        [DispId(109)]
        int ApplyPostscriptFill([MarshalAs(UnmanagedType.BStr)] string PSFill, int NumParms, int Parm1, int Parm2, int Parm3, int Parm4, int Parm5);
        /// <summary>
        /// Thirteen arguments. GetOutline reads back eleven: it has no OutlineType or Preset slots,
        /// so values read from it cannot be passed straight back into this call without supplying
        /// those two.
        /// </summary>
        [PreserveSig]
        [DispId(110)]
        int ApplyOutline(int Width, int Type, int EndCaps, int JoinType, int Aspect, int Angle, int DotDash, int RightArrow, int LeftArrow, bool BehindFill, int OutlineType, int Preset, bool ScalePen);
        [PreserveSig]
        [DispId(111)]
        int GetOutline(ref int Width, ref int Type, ref int EndCaps, ref int JoinType, ref int Aspect, ref int Angle, ref int DotDash, ref int RightArrow, ref int LeftArrow, ref bool BehindFill, ref bool ScalePen);
        [PreserveSig]
        [DispId(112)]
        int GetOutlineColor(ref int ColorModel, ref int V1, ref int V2, ref int V3, ref int V4, ref int V5, ref int V6, ref int Density);
        /// <summary>
        /// FirstSelectedChar and LastSelectedChar name a character range, followed by eleven
        /// attribute values. The Recorder variant at DispId 168 inserts Effect after Placement, so
        /// porting a call between the two shifts every later argument.
        /// </summary>
        [PreserveSig]
        [DispId(113)]
        int SetCharacterAttributes(int FirstSelectedChar, int LastSelectedChar, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontStyle, int PointSize, int Underline, int Overline, int StrikeOut, int Placement, int CharacterSpacing, int WordSpacing, int LineSpacing, int Alignment);
        /// <summary>
        /// Ten arguments; the Recorder variant at DispId 172 is identical apart from an extra
        /// Direction int at the end.
        /// </summary>
        [PreserveSig]
        [DispId(114)]
        int SetParagraphSpacing(int FirstSelectedChar, int LastSelectedChar, int CharacterSpacing, int WordSpacing, int LineSpacing, int BeforeParagraph, int AfterParagraph, int Alignment, bool AutoHyphenation, int HyphenHotZone);
        [PreserveSig]
        [DispId(115)]
        int AddTabStop(int FirstSelectedChar, int LastSelectedChar, int TabStop);
        [PreserveSig]
        [DispId(116)]
        int SetIndents(int FirstSelectedChar, int LastSelectedChar, int FirstLine, int RestOfLines, int RightMargin);
        [PreserveSig]
        [DispId(117)]
        int SetBullet(int FirstSelectedChar, int LastSelectedChar, [MarshalAs(UnmanagedType.BStr)] string SymbolLibrary, int SymbolNumber, int PointSize, int BulletIndent, int VerticalShift);
        [PreserveSig]
        [DispId(118)]
        int SetFrameColumn(int ColumnNumber, int Width, int GutterWidth);
        /// <summary>
        /// Text comes last here, after the box, while SetTextString below puts the text after a
        /// character range.
        /// </summary>
        [PreserveSig]
        [DispId(119)]
        int CreateTextString(int Top, int Left, int Bottom, int Right, [MarshalAs(UnmanagedType.BStr)] string Text);
        [PreserveSig]
        [DispId(120)]
        int SetTextString(int FirstSelectedChar, int LastSelectedChar, [MarshalAs(UnmanagedType.BStr)] string Text);
        [PreserveSig]
        [DispId(121)]
        int AlignTextToBaseline(int FirstSelectedChar, int LastSelectedChar);
        [PreserveSig]
        [DispId(122)]
        int StraightenText(int FirstSelectedChar, int LastSelectedChar);
        [PreserveSig]
        [DispId(123)]
        int InsertOLEObject([MarshalAs(UnmanagedType.BStr)] string ProgID);
        [PreserveSig]
        [DispId(124)]
        int InsertOLEObjectFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, bool CreateLink);
        [PreserveSig]
        [DispId(125)]
        int OLEObjectDoVerb(int Verb);
        [PreserveSig]
        [DispId(126)]
        int PasteSystemClipboardFormat(int Format);
        [PreserveSig]
        [DispId(127)]
        int PasteCustomClipboardFormat([MarshalAs(UnmanagedType.BStr)] string Format);
        /// <summary>
        /// Returns bool; FindNextObjectOfStyle takes no name, so it continues from state the server
        /// keeps after this call.
        /// </summary>
        [PreserveSig]
        [DispId(128)]
        bool FindObjectOfStyle([MarshalAs(UnmanagedType.BStr)] string StyleName);
        [PreserveSig]
        [DispId(129)]
        bool FindNextObjectOfStyle();
        /// <summary>
        /// After the style name come 23 bools, from Fill through Bullet. Since they are all bools,
        /// moving a flag one place compiles silently and changes which property the style keeps;
        /// SaveStyleProp at DispId 267 mixes bool and int flags instead.
        /// </summary>
        [PreserveSig]
        [DispId(130)]
        int SaveStyleAs([MarshalAs(UnmanagedType.BStr)] string Style, bool Fill, bool Outline, bool TypeFace, bool TypeStyle, bool Size, bool Justify, bool Tabs, bool Hyphenation, bool SpaceChar, bool SpaceWord, bool SpaceLine, bool BeforePara, bool AfterPara, bool Underline, bool Overline, bool StrikeOut, bool BulletIndent, bool FirstLineIndent, bool RestOfLinesIndent, bool RightMargin, bool SuperOrSubScript, bool Capitalize, bool Bullet);
        [PreserveSig]
        [DispId(131)]
        int RevertToStyle();
        [PreserveSig]
        [DispId(132)]
        int RedrawScreen();
        [PreserveSig]
        [DispId(133)]
        int RedrawAllScreens();
        /// <summary>
        /// The only scaling member with double parameters, so fractional numerators and
        /// denominators pass without rounding; ReferenceNum is an int like SetReferencePoint's
        /// argument.
        /// </summary>
        [PreserveSig]
        [DispId(134)]
        int StretchObject(double XScaleNumerator, double XScaleDenominator, double YScaleNumerator, double YScaleDenominator, bool HMirror, bool VMirror, int ReferenceNum);
        [PreserveSig]
        [DispId(135)]
        int OverprintOutline();
        [PreserveSig]
        [DispId(136)]
        int OverprintFill();
        [PreserveSig]
        [DispId(137)]
        int CopyPropertiesFrom(int FromObjectID, bool OutlinePen, bool OutlineColor, bool Fill, bool TextAttributes);
        [PreserveSig]
        [DispId(138)]
        int FitTextToPath(int TextOrientation, int VertAlign, int HorizAlign, int CurveSideToFit, bool FitOtherSide, int HorizOffset, int DistFromPath);
        [PreserveSig]
        [DispId(139)]
        int ApplyContour(int ContourType, int Offset, int Steps, int ColorWheelDirection);
        [PreserveSig]
        [DispId(140)]
        int ApplyEnvelopeFrom(int ObjectID, int MappingMode, bool KeepLines);
        [PreserveSig]
        [DispId(141)]
        int ApplyPresetEnvelope(int PresetNumber, int MappingMode, bool KeepLines);
        /// <summary>
        /// Nineteen positional arguments interleaving bools and ints. C# has no implicit
        /// int-to-bool conversion, so putting an int in a bool slot is a compile error, but
        /// swapping two neighbouring int slots, such as BlendLogBase and SpacingLogBase, compiles
        /// and is sent as given.
        /// </summary>
        [PreserveSig]
        [DispId(142)]
        int ApplyBlend(bool Steps, int NoOfStepsSpaces, int AngleOfRotation, bool Loop, int PathObjectID, bool FullPath, bool RotateAll, int ColorWheelMode, int MapNodeStartObject, int MapNodeEndObject, bool LinearBlend, bool LinearSpacing, bool LinkAccelerations, bool AccelShapes, int BlendLogBase, int SpacingLogBase, int BlendID, int BlendType, bool MapNodes);
        [PreserveSig]
        [DispId(143)]
        int SplitBlend(int PositionX, int PositionY);
        [PreserveSig]
        [DispId(144)]
        int FuseBlend(bool End, int PositionX, int PositionY);
        [PreserveSig]
        [DispId(145)]
        int DetachBlendPath();
        [PreserveSig]
        [DispId(146)]
        bool AppendObjectToSelection(int ObjectID);
        [PreserveSig]
        [DispId(147)]
        int ClearEffect(bool LeaveTarget);
        /// <summary>
        /// Fifteen arguments, with three position-and-intensity pairs for lights.
        /// ApplyRotatedExtrude below takes sixteen: it drops VPProperties and CopyObjectID and adds
        /// X, Y and Z rotations after Depth.
        /// </summary>
        [PreserveSig]
        [DispId(148)]
        int ApplyExtrude(int ExtrudeType, int VPProperties, int CopyObjectID, int Depth, int VPHorizPos, int VPVertPos, bool PageOrigin, int Light1Pos, int Light1Intensity, int Light2Pos, int Light2Intensity, int Light3Pos, int Light3Intensity, int FillType, bool DrapeFill);
        [PreserveSig]
        [DispId(149)]
        int ApplyRotatedExtrude(int ExtrudeType, int Depth, int XRotation, int YRotation, int ZRotation, int VPHorizPos, int VPVertPos, bool PageOrigin, int Light1Pos, int Light1Intensity, int Light2Pos, int Light2Intensity, int Light3Pos, int Light3Intensity, int FillType, bool DrapeFill);
        [PreserveSig]
        [DispId(150)]
        int RecorderSelectObjectByIndex(bool ClearFirst, int Index);
        /// <summary>
        /// All five index slots must be supplied even when fewer objects are meant; ClearFirst
        /// comes first, as in RecorderSelectObjectByIndex.
        /// </summary>
        [PreserveSig]
        [DispId(151)]
        int RecorderSelectObjectsByIndex(bool ClearFirst, int Index1, int Index2, int Index3, int Index4, int Index5);
        [PreserveSig]
        [DispId(152)]
        int RecorderSelectPreselectedObjects(bool ClearFirst);
        [PreserveSig]
        [DispId(153)]
        int RecorderStorePreselectedObjects(bool ConvertPreset);
        [PreserveSig]
        [DispId(154)]
        int StartOfRecording();
        [PreserveSig]
        [DispId(155)]
        int EndOfRecording();
        /// <summary>
        /// SuppressPainting and ResumePainting are two separate dispatch calls; nothing in this
        /// declaration pairs them, so code that needs the resume to run even when an exception
        /// occurs has to place ResumePainting in a finally block.
        /// </summary>
        [PreserveSig]
        [DispId(156)]
        int SuppressPainting(bool ShowDialog);
        [PreserveSig]
        [DispId(157)]
        int ResumePainting();
        [PreserveSig]
        [DispId(158)]
        int CopyEffectFrom(bool Clone, int SourceObjectID);
        /// <summary>
        /// BeforeObject and AfterObject take the same identifier type returned by
        /// GetObjectsCDRStaticID.
        /// </summary>
        [PreserveSig]
        [DispId(159)]
        int BeforeObject(int QuasaViaID);
        [PreserveSig]
        [DispId(160)]
        int AfterObject(int QuasaViaID);
        [PreserveSig]
        [DispId(161)]
        int ApplyPerspectiveEffect(int Handle, int PosX, int PosY);
        [PreserveSig]
        [DispId(162)]
        int ApplyLensEffect(int LensType, bool Frozen, bool RemoveFace, bool ViewPoint, int VPX, int VPY, int Param1);
        [PreserveSig]
        [DispId(163)]
        int MoveCenter(int AnchorID, int XOffset, int YOffset);
        [PreserveSig]
        [DispId(164)]
        int ResetTransfo();
        [PreserveSig]
        [DispId(165)]
        int RecorderBeginEditText();
        [PreserveSig]
        [DispId(166)]
        int RecorderEditTextChangeCase(int CaseID);
        [PreserveSig]
        [DispId(167)]
        int RecorderEndEditText();
        /// <summary>
        /// Fifteen arguments: the same as SetCharacterAttributes, with Effect inserted after
        /// Placement and Direction appended at the end.
        /// </summary>
        [PreserveSig]
        [DispId(168)]
        int RecorderEditTextCharAttributes(int FirstSelectedChar, int LastSelectedChar, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontStyle, int PointSize, int Underline, int Overline, int StrikeOut, int Placement, int Effect, int CharacterSpacing, int WordSpacing, int LineSpacing, int Alignment, int Direction);
        [PreserveSig]
        [DispId(169)]
        int RecorderBeginEditParaText();
        [PreserveSig]
        [DispId(170)]
        int RecorderEndEditParaText();
        [PreserveSig]
        [DispId(171)]
        int RecorderEditParaTextChangeCase(int CaseID);
        [PreserveSig]
        [DispId(172)]
        int RecorderEditParaTextSpacing(int FirstSelectedChar, int LastSelectedChar, int CharacterSpacing, int WordSpacing, int LineSpacing, int BeforeParagraph, int AfterParagraph, int Alignment, bool AutoHyphenation, int HyphenHotZone, int Direction);
        [PreserveSig]
        [DispId(173)]
        int RecorderEditParaTextIndents(int FirstSelectedChar, int LastSelectedChar, int FirstLine, int RestOfLines, int RightMargin);
        /// <summary>
        /// Stops at Placement, nine arguments in all, so it takes neither the spacing and alignment
        /// values of RecorderEditTextCharAttributes nor its Effect and Direction.
        /// </summary>
        [PreserveSig]
        [DispId(174)]
        int RecorderEditParaTextCharAttributes(int FirstSelectedChar, int LastSelectedChar, [MarshalAs(UnmanagedType.BStr)] string FontName, int FontStyle, int PointSize, int Underline, int Overline, int StrikeOut, int Placement);
        [PreserveSig]
        [DispId(175)]
        int RecorderEditReplaceText([MarshalAs(UnmanagedType.BStr)] string String);
        [PreserveSig]
        [DispId(176)]
        int RecorderEditParaReplaceText([MarshalAs(UnmanagedType.BStr)] string String);
        /// <summary>
        /// Menu and dialog members take bare int identifiers; which numbers are valid is defined by
        /// the server, not here.
        /// </summary>
        [PreserveSig]
        [DispId(177)]
        int MenuCommand(int MenuID);
        [PreserveSig]
        [DispId(178)]
        int ClickedDialogButton(int DialogID, int ButtonID);
        [PreserveSig]
        [DispId(179)]
        int CreateSymPolygon(int Top, int Left, int Bottom, int Right, int Sides, int Subpaths, int Complexity, bool Star, int StarComplexity, int MaxComplexity);
        /// <summary>
        /// Sixteen ints in a row, so any reordering compiles; four box corners come first as x,y
        /// pairs, then two groups of reference, x and y.
        /// </summary>
        [PreserveSig]
        [DispId(180)]
        int RecorderApplyPerspective(int Type, int Flags, int Box0X, int Box0Y, int Box1X, int Box1Y, int Box2X, int Box2Y, int Box3X, int Box3Y, int VPHorizRef, int VPHorizX, int VPHorizY, int VPVertRef, int VPVertX, int VPVertY);
        /// <summary>
        /// Takes the object ID as a BSTR string, unlike the int object IDs used by
        /// AppendObjectToSelection and CopyPropertiesFrom, and returns bool.
        /// </summary>
        [PreserveSig]
        [DispId(181)]
        bool RegisterObject([MarshalAs(UnmanagedType.BStr)] string ObjectID);
        [PreserveSig]
        [DispId(182)]
        bool UnRegisterObject([MarshalAs(UnmanagedType.BStr)] string ObjectID);
        [PreserveSig]
        [DispId(183)]
        int RecorderObjectScaleInfo(int ScaledSizeX, int ScaledSizeY, int DisplacementX, int DisplacementY);
        [PreserveSig]
        [DispId(184)]
        int AppendCurveLine(int x1, int y1, int x2, int y2);
        /// <summary>
        /// BeginDrawFreehand and AddFreehandPoint each carry a ConvertToDPCoords flag before the
        /// point; EndDrawFreehand takes four int tolerances and no point.
        /// </summary>
        [PreserveSig]
        [DispId(185)]
        int BeginDrawFreehand(bool ConvertToDPCoords, int X, int Y);
        [PreserveSig]
        [DispId(186)]
        int AddFreehandPoint(bool ConvertToDPCoords, int X, int Y);
        [PreserveSig]
        [DispId(187)]
        int EndDrawFreehand(int StraightTightness, int CurveTightness, int CornerThreshold, int SnapTightness);
        /// <summary>
        /// InitBezierTool takes no arguments and precedes BeginDrawBezier by DispId; the Bezier set
        /// runs from 188 to 192.
        /// </summary>
        [PreserveSig]
        [DispId(188)]
        int InitBezierTool();
        [PreserveSig]
        [DispId(189)]
        int BeginDrawBezier(int X, int Y, bool Cusp);
        [PreserveSig]
        [DispId(190)]
        int AddBezierPoint(int X, int Y, bool Constrain, bool Cusp);
        [PreserveSig]
        [DispId(191)]
        int MoveBezierControl(int X, int Y, bool Constrain);
        [PreserveSig]
        [DispId(192)]
        int EndDrawBezier();
        [PreserveSig]
        [DispId(193)]
        int ShareExtrudeVP(int ExtrudeIndex, int VPToShareIndex, bool SharedVP);
        /// <summary>
        /// Returns bool like FileClose, and takes the same PromptUser flag.
        /// </summary>
        [PreserveSig]
        [DispId(194)]
        bool FileExit(bool PromptUser);
        [PreserveSig]
        [DispId(195)]
        int BeginDrawArrow(bool LeftArrow, int LineOffset, int NumOfPoints);
        [PreserveSig]
        [DispId(196)]
        int AddArrowPoint(int X, int Y, bool Enabled, bool Letter, bool User, bool Closed, int Continuity, int NodeType);
        [PreserveSig]
        [DispId(197)]
        int EndDrawArrow();
        [PreserveSig]
        [DispId(198)]
        int SetOutlineWidth(int Width);
        [PreserveSig]
        [DispId(199)]
        int SetOutlineMiscProperties(int Type, int Style, int Corners, int LineCaps, int Aspect, int Angle, bool BehindFill, bool ScalePen);
        [PreserveSig]
        [DispId(200)]
        int SetOutlineArrow(int ArrowType);
        [PreserveSig]
        [DispId(201)]
        int SetPageOrientation(int Orient);
        /// <summary>
        /// Only the target color model is passed by value; the seven ref slots, V1 to V6 and
        /// density, are sent in and overwritten by the server.
        /// </summary>
        [PreserveSig]
        [DispId(202)]
        int ConvertColor(int ToColorModel, ref int ToV1, ref int ToV2, ref int ToV3, ref int ToV4, ref int ToV5, ref int ToV6, ref int ToDensity);
        /// <summary>
        /// Index comes first and is followed by nine ref slots: a position, then the same
        /// eight-slot color layout GetUniformFillColor uses.
        /// </summary>
        [PreserveSig]
        [DispId(203)]
        int GetFountainFillColor(int Index, ref int Position, ref int ColorModel, ref int V1, ref int V2, ref int V3, ref int V4, ref int V5, ref int V6, ref int Density);
        [PreserveSig]
        [DispId(204)]
        int BeginEditObject();
        [PreserveSig]
        [DispId(205)]
        int EditObjectCommand(int Cmd, int X, int Y, int key, bool AddToSelection);
        [PreserveSig]
        [DispId(206)]
        int EndEditObject();
        [PreserveSig]
        [DispId(207)]
        int CloseCurve();
        /// <summary>
        /// Index comes first, followed by eight ref slots that return both the two-point and the
        /// intercept-and-angle forms of the guideline, with Locked as a ref bool.
        /// </summary>
        [PreserveSig]
        [DispId(208)]
        int GetGuidelineInformation(int Index, ref int Point1X, ref int Point1Y, ref int Point2X, ref int Point2Y, ref int InterceptX, ref int InterceptY, ref int Angle, ref bool Locked);
        [PreserveSig]
        [DispId(209)]
        int GetNumberOfGuidelines();
        /// <summary>
        /// The two Move members mirror the two Create members below: a two-point form and an
        /// intercept-and-angle form, each taking an index first.
        /// </summary>
        [PreserveSig]
        [DispId(210)]
        int MoveGuidelineUsingTwoPointsByIndex(int Index, int Point1X, int Point1Y, int Point2X, int Point2Y, bool Locked);
        [PreserveSig]
        [DispId(211)]
        int MoveGuidelineUsingAngleByIndex(int Index, int InterceptX, int InterceptY, int Angle, bool Locked);
        [PreserveSig]
        [DispId(212)]
        int LockGuidelineByIndex(int Index);
        [PreserveSig]
        [DispId(213)]
        int UnlockGuidelineByIndex(int Index);
        [PreserveSig]
        [DispId(214)]
        int DeleteGuidelineByIndex(int Index);
        /// <summary>
        /// The delete-by-geometry members return bool, while DeleteGuidelineByIndex returns int.
        /// </summary>
        [PreserveSig]
        [DispId(215)]
        bool DeleteGuidelineUsingTwoPoints(int Point1X, int Point1Y, int Point2X, int Point2Y);
        [PreserveSig]
        [DispId(216)]
        bool DeleteGuidelineUsingAngle(int IntersectX, int IntersectY, int Angle);
        [PreserveSig]
        [DispId(217)]
        int CreateGuidelineUsingAngle(int IntersectPointX, int IntersectPointY, int Angle, bool Locked);
        [PreserveSig]
        [DispId(218)]
        int CreateGuidelineUsingTwoPoints(int Point1X, int Point1Y, int Point2X, int Point2Y, bool Locked);
        [PreserveSig]
        [DispId(219)]
        int RemoveAllGuidelines();
        /// <summary>
        /// GetPageSize and GetCurrentPageSize have separate DispIds and identical ref shapes; the
        /// same holds for SetPageSize and SetCurrentPageSize.
        /// </summary>
        [PreserveSig]
        [DispId(220)]
        int GetPageSize(ref int Width, ref int Height);
        [PreserveSig]
        [DispId(221)]
        int GetDocumentCount();
        /// <summary>
        /// Both the current document and its name come from server state; this takes no index even
        /// though GetDocumentCount is present.
        /// </summary>
        [PreserveSig]
        [DispId(222)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDocumentName();
        [PreserveSig]
        [DispId(223)]
        int SetDocVisible(bool Show);
        [PreserveSig]
        [DispId(224)]
        bool SetCurrentDocument();
        [PreserveSig]
        [DispId(225)]
        int CreateDimension(int x1, int y1, int x2, int y2, int X3, int Y3, int Style, int WitnessExtension, int WitnessGap, int LabelGap);
        [PreserveSig]
        [DispId(226)]
        int CreateConnector(int x1, int y1, int x2, int y2, bool Placement);
        [PreserveSig]
        [DispId(227)]
        int CreateCallout(int x1, int y1, int x2, int y2, int X3, int Y3, [MarshalAs(UnmanagedType.BStr)] string Text);
        [PreserveSig]
        [DispId(228)]
        int CreateAngleDimension(int x1, int y1, int x2, int y2, int X3, int Y3, int X4, int Y4, bool LargeAngle, int WitnessExtension, int WitnessGap, int LabelGap);
        /// <summary>
        /// Placement, Style, Precision and Units are shorts and travel as 16-bit VARIANT integers.
        /// A constant such as 2 converts implicitly, but an int variable needs a cast, and
        /// (short)40000 wraps to -25536 in unchecked code.
        /// </summary>
        [PreserveSig]
        [DispId(229)]
        int EditDimensionLabel(short Placement, bool Horizontal, bool Center, bool Dynamic, short Style, short Precision, short Units, bool ShowUnits, [MarshalAs(UnmanagedType.BStr)] string Prefix, [MarshalAs(UnmanagedType.BStr)] string Suffix);
        [PreserveSig]
        [DispId(230)]
        int EditAngleDimensionLabel(bool Dynamic, short Precision, short Units, bool ShowUnits, [MarshalAs(UnmanagedType.BStr)] string Prefix, [MarshalAs(UnmanagedType.BStr)] string Suffix);
        /// <summary>
        /// The first argument, New, is a bool; the rest are ints, so Amplitude, Frequency and Seed
        /// cannot be passed as fractions.
        /// </summary>
        [PreserveSig]
        [DispId(231)]
        int ApplyDistortion(bool New, int DistortionType, int Amplitude, int Frequency, int Seed, int Angle, int CenterX, int CenterY, int Flag);
        [PreserveSig]
        [DispId(232)]
        int SetCornerRoundness(int Roundness, int Roundness2, int Roundness3, int Roundness4);
        [PreserveSig]
        [DispId(233)]
        int SetEllipseProperties(bool Arc, int StartAngle, int EndAngle);
        [PreserveSig]
        [DispId(234)]
        int SetPolygonProperties(bool Star, int Points, int Sharpness);
        /// <summary>
        /// Nine ints: model, seven values, then Position. GetColor at DispId 309 returns the model
        /// and seven values through ref slots in the same order.
        /// </summary>
        [PreserveSig]
        [DispId(235)]
        int StoreColor(int ColorModel, int V1, int V2, int V3, int V4, int V5, int V6, int V7, int Position);
        /// <summary>
        /// PerspectiveStretch is the only double among ten ints and one bool, so it is the single
        /// argument here that accepts a fraction.
        /// </summary>
        [PreserveSig]
        [DispId(236)]
        int ApplyDropShadow(int HorizOffset, int VertOffset, int Opacity, int Feather, int FeatherType, int FeatherEdge, int PerspectiveType, int PerspectiveSkewAngle, double PerspectiveStretch, int Fade, bool IdenticalValues);
        [PreserveSig]
        [DispId(237)]
        int Benchmark(bool Enable);
        [PreserveSig]
        [DispId(238)]
        int GetPageCount();
        [PreserveSig]
        [DispId(239)]
        int CutToClipboard();
        /// <summary>
        /// PlaceInside and CopyPowerClip share Index, XDisp and YDisp at the front; PlaceInside
        /// adds two bools.
        /// </summary>
        [PreserveSig]
        [DispId(240)]
        int PlaceInside(int Index, int XDisp, int YDisp, bool ForceCenter, bool Center);
        [PreserveSig]
        [DispId(241)]
        int CopyPowerClip(int Index, int XDisp, int YDisp);
        [PreserveSig]
        [DispId(242)]
        int ExtractContents();
        [PreserveSig]
        [DispId(243)]
        int StartEditContents();
        [PreserveSig]
        [DispId(244)]
        int StopEditContents();
        [PreserveSig]
        [DispId(245)]
        int UngroupAll();
        [PreserveSig]
        [DispId(246)]
        int CreateGridBoxes(int Top, int Left, int Bottom, int Right, int Wide, int High);
        [PreserveSig]
        [DispId(247)]
        int CreateSpiral(int Top, int Left, int Bottom, int Right, int NumRevolutions, int SpiralType, int GrowthRate);
        /// <summary>
        /// Reads an object data field by name and returns a managed string converted from the BSTR;
        /// SetObjectData is the write side with the same FieldName key.
        /// </summary>
        [PreserveSig]
        [DispId(248)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectData([MarshalAs(UnmanagedType.BStr)] string FieldName);
        [PreserveSig]
        [DispId(249)]
        int SetObjectData([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string FieldValue);
        [PreserveSig]
        [DispId(250)]
        int AddObjectDataField([MarshalAs(UnmanagedType.BStr)] string FieldName);
        [PreserveSig]
        [DispId(251)]
        int DefineObjectDataField([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string Format, bool DrawDefault, bool DocDefault, bool SummarizeGroup);
        [PreserveSig]
        [DispId(252)]
        int AddEnvelopeEffect(int PresetNumber, int MappingMode, bool KeepLines);
        [PreserveSig]
        [DispId(253)]
        int ApplyUniformBitmapLens(int Starting, int Operation, bool Freeze);
        [PreserveSig]
        [DispId(254)]
        int ApplyFountainBitmapLens(int Type, int CenterX, int CenterY, int Angle, int Steps, int Padding, int Blend, int Rate, int Starting, int Operation, bool Freeze);
        [PreserveSig]
        [DispId(255)]
        int ApplyTwoColorBitmapLens([MarshalAs(UnmanagedType.BStr)] string FileName, int TileWidth, int TileHeight, int FirstTileOffsetX, int FirstTileOffsetY, bool RowOffset, int RowColumnOffset, bool SeamlessTiling, bool ScaleWithObject, int RotationAngle, int SkewAngle, int Starting, int Ending, int Operation, bool Freeze);
        [PreserveSig]
        [DispId(256)]
        int ApplyTextureBitmapLens([MarshalAs(UnmanagedType.BStr)] string TextureLibrary, [MarshalAs(UnmanagedType.BStr)] string TextureName, [MarshalAs(UnmanagedType.BStr)] string TextureStyle, int TextureWidth, int TextureHeight, int TextureOffsetX, int TextureOffsetY, bool RowOffset, int RowColumnOffset, bool ScaleWithObject, int RotationAngle, int SkewAngle, int Starting, int Ending, int Operation, bool Freeze);
        /// <summary>
        /// Like DefineObjectDataField but with Order and ColumnWidth inserted between Format and
        /// DrawDefault, so the two calls are not argument-compatible.
        /// </summary>
        [PreserveSig]
        [DispId(257)]
        int CreateObjectDataField([MarshalAs(UnmanagedType.BStr)] string FieldName, [MarshalAs(UnmanagedType.BStr)] string Format, int Order, int ColumnWidth, bool DrawDefault, bool DocDefault, bool SummarizeGroup);
        [PreserveSig]
        [DispId(258)]
        int DeleteObjectDataField([MarshalAs(UnmanagedType.BStr)] string FieldName);
        [PreserveSig]
        [DispId(259)]
        int RenameObjectDataField([MarshalAs(UnmanagedType.BStr)] string OldFieldName, [MarshalAs(UnmanagedType.BStr)] string NewFieldName);
        /// <summary>
        /// Fields are reordered by int positions, while Delete, Rename and Clear address fields by
        /// name.
        /// </summary>
        [PreserveSig]
        [DispId(260)]
        int OrderObjectDataFields(int FieldToMove, int NewPosition);
        [PreserveSig]
        [DispId(261)]
        int CopyObjectDataFields(int Index);
        [PreserveSig]
        [DispId(262)]
        int ClearAllObjectData();
        [PreserveSig]
        [DispId(263)]
        int ClearObjectData([MarshalAs(UnmanagedType.BStr)] string FieldName);
        [PreserveSig]
        [DispId(264)]
        int PasteObjectData(int Index, [MarshalAs(UnmanagedType.BStr)] string FieldName);
        /// <summary>
        /// Styles are renamed by old and new names; CreateNewStyle takes an int StyleType before
        /// the name.
        /// </summary>
        [PreserveSig]
        [DispId(265)]
        int RenameStyle([MarshalAs(UnmanagedType.BStr)] string OldName, [MarshalAs(UnmanagedType.BStr)] string NewName);
        [PreserveSig]
        [DispId(266)]
        int CreateNewStyle(int StyleType, [MarshalAs(UnmanagedType.BStr)] string StyleName);
        [PreserveSig]
        [DispId(267)]
        int SaveStyleProp([MarshalAs(UnmanagedType.BStr)] string StyleName, bool UseFill, bool UseOutline, int UseFont, int UseAlignment, int UseSpacing, int UseLines, int UseIndentsAndMargins, int UseTextEffects);
        [PreserveSig]
        [DispId(268)]
        int MoveLayerTo([MarshalAs(UnmanagedType.BStr)] string DestLayer, bool BeforeDest);
        [PreserveSig]
        [DispId(269)]
        int ChangeLayerColor([MarshalAs(UnmanagedType.BStr)] string LayerName, int PageNum);
        [PreserveSig]
        [DispId(270)]
        int ConvertOutlineToObject();
        [PreserveSig]
        [DispId(271)]
        int GetCurrentPageOrientation();
        [PreserveSig]
        [DispId(272)]
        int SetCurrentPageOrientation(int Orient);
        [PreserveSig]
        [DispId(273)]
        int GetCurrentPageSize(ref int Width, ref int Height);
        [PreserveSig]
        [DispId(274)]
        int SetCurrentPageSize(int Width, int Height);
        [PreserveSig]
        [DispId(275)]
        int EditLayer([MarshalAs(UnmanagedType.BStr)] string LayerName, int PageNum, [MarshalAs(UnmanagedType.BStr)] string NewName, bool Visible, bool Printable, bool Locked, bool Master, bool WireOverride, bool ChangeColor);
        [PreserveSig]
        [DispId(276)]
        int GetPolygonSides();
        [PreserveSig]
        [DispId(277)]
        int GetEllipseType();
        /// <summary>
        /// The ellipse angle getters return double, but CreateEllipse and SetEllipseProperties take
        /// int angles. Passing a read value back needs an explicit cast, which truncates toward
        /// zero: 45.7 becomes 45 and -45.7 becomes -45.
        /// </summary>
        [PreserveSig]
        [DispId(278)]
        double GetEllipseStartAngle();
        [PreserveSig]
        [DispId(279)]
        double GetEllipseEndAngle();
        [PreserveSig]
        [DispId(280)]
        bool GetEllipseClockwise();
        [PreserveSig]
        [DispId(281)]
        int GetPolygonType();
        [PreserveSig]
        [DispId(282)]
        int GetPolygonSharpness();
        /// <summary>
        /// GetObjectCount and GetObjectID take the same Selection and Grouped flags in the same
        /// order; GetObjectID adds an Index in front.
        /// </summary>
        [PreserveSig]
        [DispId(283)]
        int GetObjectCount(bool Selection, bool Grouped);
        [PreserveSig]
        [DispId(284)]
        int GetObjectID(int Index, bool Selection, bool Grouped);
        [PreserveSig]
        [DispId(285)]
        bool IsSelection();
        [PreserveSig]
        [DispId(286)]
        bool IsDocument();
        [PreserveSig]
        [DispId(287)]
        int GetTextWordCount();
        [PreserveSig]
        [DispId(288)]
        int GetTextFontSize();
        /// <summary>
        /// Both text getters return managed strings converted from BSTRs; a null BSTR becomes null
        /// rather than an empty string.
        /// </summary>
        [PreserveSig]
        [DispId(289)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextFontName();
        [PreserveSig]
        [DispId(290)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTextString();
        [PreserveSig]
        [DispId(291)]
        int GetNodeSelectedCount();
        /// <summary>
        /// First and last node positions come back through ref ints; GetCurveIthNodePosition takes
        /// its Index before the two ref slots.
        /// </summary>
        [PreserveSig]
        [DispId(292)]
        int GetCurveFirstNodePosition(ref int X, ref int Y);
        [PreserveSig]
        [DispId(293)]
        int GetCurveLastNodePosition(ref int X, ref int Y);
        [PreserveSig]
        [DispId(294)]
        int GetCurveIthNodePosition(int Index, ref int X, ref int Y);
        /// <summary>
        /// BeginCommandGroup and EndCommandGroup are separate calls; EndCommandGroup takes no
        /// argument, so which group it ends is tracked by the server.
        /// </summary>
        [PreserveSig]
        [DispId(295)]
        int BeginCommandGroup([MarshalAs(UnmanagedType.BStr)] string UndoString);
        [PreserveSig]
        [DispId(296)]
        int EndCommandGroup();
        [PreserveSig]
        [DispId(297)]
        int GetCurveClose();
        /// <summary>
        /// The four radii come back as doubles, while CreateRectangle and SetCornerRoundness take
        /// ints, so reusing them needs explicit casts that drop the fraction.
        /// </summary>
        [PreserveSig]
        [DispId(298)]
        int GetRectangleRadius(ref double Radius1, ref double Radius2, ref double Radius3, ref double Radius4);
        /// <summary>
        /// Seven arguments; Grayscale, Dithered and TransparentBG are consecutive bools, so
        /// swapping them compiles without warning.
        /// </summary>
        [PreserveSig]
        [DispId(299)]
        int ConvertToBitmap(int BitDepth, bool Grayscale, bool Dithered, bool TransparentBG, int Resolution, int AntiAliasing, bool UseColorProfile);
        [PreserveSig]
        [DispId(300)]
        int InflateBitmap(int Width, int Height, int InflationType);
        [PreserveSig]
        [DispId(301)]
        int GetBitmapResolution(ref int XRes, ref int YRes);
        [PreserveSig]
        [DispId(302)]
        int GetBitmapSize(ref int Width, ref int Height);
        [PreserveSig]
        [DispId(303)]
        int ConvertBitmapTo(int EffectID);
        [PreserveSig]
        [DispId(304)]
        int ApplyBitmapEffect(int EffectID);
        [PreserveSig]
        [DispId(305)]
        bool IsBitmapExternallyLinked();
        [PreserveSig]
        [DispId(306)]
        int ResolveBitmapLink();
        [PreserveSig]
        [DispId(307)]
        int UpdateBitmapLink();
        [PreserveSig]
        [DispId(308)]
        int ResolveAllBitmapsLink();
        /// <summary>
        /// The StoreColor bool comes first, then nine ref slots: a model and seven values, matching
        /// the by-value layout of StoreColor.
        /// </summary>
        [PreserveSig]
        [DispId(309)]
        int GetColor(bool StoreColor, ref int ColorModel, ref int V1, ref int V2, ref int V3, ref int V4, ref int V5, ref int V6, ref int V7);
        [PreserveSig]
        [DispId(310)]
        int GetCurveNodeCount();
        [PreserveSig]
        [DispId(311)]
        int GetCurveSubpathCount();
        /// <summary>
        /// Returns bool rather than int, and takes a single Msg flag.
        /// </summary>
        [PreserveSig]
        [DispId(312)]
        bool SetErrorHandling(bool Msg);
        [PreserveSig]
        [DispId(313)]
        int GetCurveLength();
        [PreserveSig]
        [DispId(314)]
        int SelectObjectOfType(int Type);
        [PreserveSig]
        [DispId(315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentPageName();
        [PreserveSig]
        [DispId(316)]
        int SetCurrentPageName([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Coordinates come back through ref ints before the TimeOut and IgnoreSnap inputs.
        /// </summary>
        [PreserveSig]
        [DispId(317)]
        int GetUserClick(ref int XCoord, ref int YCoord, int TimeOut, bool IgnoreSnap);
        [PreserveSig]
        [DispId(318)]
        int ZoomToSelection();
        [PreserveSig]
        [DispId(319)]
        int ZoomToAllObjects();
        [PreserveSig]
        [DispId(320)]
        int ZoomToPage();
        [PreserveSig]
        [DispId(321)]
        int ZoomToWidth();
        [PreserveSig]
        [DispId(322)]
        int ZoomToHeight();
        [PreserveSig]
        [DispId(323)]
        int ZoomToRectangle(int Top, int Left, int Bottom, int Right);
        [PreserveSig]
        [DispId(324)]
        int ZoomIn();
        [PreserveSig]
        [DispId(325)]
        int ZoomOut();
        /// <summary>
        /// These file-info members each take a file name, so they query a file on disk by path
        /// rather than the open document.
        /// </summary>
        [PreserveSig]
        [DispId(326)]
        int GetCDRFileVersion([MarshalAs(UnmanagedType.BStr)] string FileName);
        [PreserveSig]
        [DispId(327)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCDRFileNotes([MarshalAs(UnmanagedType.BStr)] string FileName);
        [PreserveSig]
        [DispId(328)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCDRFileKeywords([MarshalAs(UnmanagedType.BStr)] string FileName);
        [PreserveSig]
        [DispId(329)]
        int GetCDRFileCompRatio([MarshalAs(UnmanagedType.BStr)] string FileName);
        [PreserveSig]
        [DispId(330)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCDRFileLastSavedBy([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes two file names: the source file first, then the bitmap file, both as BSTRs.
        /// </summary>
        [PreserveSig]
        [DispId(331)]
        int GetCDRFileThumbnail([MarshalAs(UnmanagedType.BStr)] string CDRFileName, [MarshalAs(UnmanagedType.BStr)] string BMPFileName);
        /// <summary>
        /// Node members act on the current curve; SelectNode and SelectNodeAt take an
        /// AddToSelection flag last.
        /// </summary>
        [PreserveSig]
        [DispId(332)]
        int SelectNode(int Index, bool AddToSelection);
        [PreserveSig]
        [DispId(333)]
        int SelectNodeAt(int X, int Y, bool AddToSelection);
        [PreserveSig]
        [DispId(334)]
        int SelectNextNode();
        [PreserveSig]
        [DispId(335)]
        int DeleteNode();
        [PreserveSig]
        [DispId(336)]
        int ClearNodeSelection();
        [PreserveSig]
        [DispId(337)]
        int MoveNode(int DeltaX, int DeltaY);
        [PreserveSig]
        [DispId(338)]
        int GetNodeIndex(int Position);
        /// <summary>
        /// Here the two ref slots come before the Position input, the reverse of
        /// GetCurveIthNodePosition, which puts its Index first.
        /// </summary>
        [PreserveSig]
        [DispId(339)]
        int GetNodePosition(ref int X, ref int Y, int Position);
        [PreserveSig]
        [DispId(340)]
        int AddNode(int X, int Y);
        [PreserveSig]
        [DispId(341)]
        int GetNodeType();
        [PreserveSig]
        [DispId(342)]
        int SetNodeType(int Type);
        [PreserveSig]
        [DispId(343)]
        int GetSegmentType();
        [PreserveSig]
        [DispId(344)]
        int SetSegmentType(int Type);
        [PreserveSig]
        [DispId(345)]
        int GetSegmentLength();
        /// <summary>
        /// Workspaces are set and described by name, but listed by an int Index through
        /// GetWorkspaceCount and GetWorkspaceName.
        /// </summary>
        [PreserveSig]
        [DispId(346)]
        int SetCurrentWorkspace([MarshalAs(UnmanagedType.BStr)] string Name);
        [PreserveSig]
        [DispId(347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentWorkspaceName();
        [PreserveSig]
        [DispId(348)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWorkspaceDescription([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Returns int, not bool, so callers compare the result rather than using it directly as a
        /// condition.
        /// </summary>
        [PreserveSig]
        [DispId(349)]
        int IsDefaultWorkspace([MarshalAs(UnmanagedType.BStr)] string Name);
        [PreserveSig]
        [DispId(350)]
        int GetWorkspaceCount();
        [PreserveSig]
        [DispId(351)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetWorkspaceName(int Index);
        /// <summary>
        /// The two palette creation members share the same FileName and Overwrite shape as
        /// SavePalette.
        /// </summary>
        [PreserveSig]
        [DispId(352)]
        int CreatePaletteFromDocument([MarshalAs(UnmanagedType.BStr)] string FileName, bool Overwrite);
        [PreserveSig]
        [DispId(353)]
        int CreatePaletteFromSelection([MarshalAs(UnmanagedType.BStr)] string FileName, bool Overwrite);
        [PreserveSig]
        [DispId(354)]
        int LoadPalette([MarshalAs(UnmanagedType.BStr)] string FileName);
        [PreserveSig]
        [DispId(355)]
        int SavePalette([MarshalAs(UnmanagedType.BStr)] string FileName, bool Overwrite);
        [PreserveSig]
        [DispId(356)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentPaletteName();
        [PreserveSig]
        [DispId(357)]
        int GetPaletteColorCount();
        /// <summary>
        /// Index first, then nine ref slots: a model and seven values, the layout GetColor and
        /// StoreColor use.
        /// </summary>
        [PreserveSig]
        [DispId(358)]
        int GetPaletteColor(int Index, ref int ColorModel, ref int V1, ref int V2, ref int V3, ref int V4, ref int V5, ref int V6, ref int V7);
        [PreserveSig]
        [DispId(359)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPaletteColorName(int Index);
        /// <summary>
        /// InsertPaletteColor and ReplacePaletteColor have identical parameter lists and differ
        /// only in DispId, so the compiler cannot catch a call made to the wrong one.
        /// </summary>
        [PreserveSig]
        [DispId(360)]
        int InsertPaletteColor(int Index, [MarshalAs(UnmanagedType.BStr)] string Name, int ColorModel, int V1, int V2, int V3, int V4, int V5, int V6, int V7);
        /// <summary>
        /// Removes by Index alone, with no name check, and is the last palette edit member before
        /// the interface closes.
        /// </summary>
        [PreserveSig]
        [DispId(361)]
        int DeletePaletteColor(int Index);
        [PreserveSig]
        [DispId(362)]
        int ReplacePaletteColor(int Index, [MarshalAs(UnmanagedType.BStr)] string Name, int ColorModel, int V1, int V2, int V3, int V4, int V5, int V6, int V7);
    }
}
