/*
 * Declares the COM interop contracts through which .NET code drives a drawing object model held in
 * another component. It covers layers that create and look up shapes, node collections and single
 * nodes for editing path points, and outline and outline-style objects. Each contract comes as a
 * pair sharing one GUID: an I-prefixed dual, dispatchable interface that holds the members, and an
 * empty interface that inherits it and names a coclass through CoClassAttribute, which lets C#
 * code write new on the empty interface. Objects returned by one call feed the next: layer Create
 * methods yield Shape objects, Nodes hands out NodeRange selections, and Node members return
 * further Node objects. No state lives in these types, and every call crosses into the COM object
 * through its runtime callable wrapper.
 */
namespace QuasaVia {
    /// <summary>
    /// ComImport makes the runtime reach the object by calling QueryInterface with this GUID rather
    /// than treating the interface as managed. FDual and FDispatchable let callers bind early
    /// through the vtable or late through IDispatch with the DispIds below. Early binding follows
    /// declaration order, so reordering, inserting or removing members shifts which native slot
    /// each call reaches.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A000A-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDrawLayer {
        
        /// <summary>
        /// Managed calls go through the vtable slot, while IDispatch and dynamic callers use this
        /// DispId, so changing a DispId breaks only late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void Activate();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        void Delete();
        
        /// <summary>
        /// MoveAbove and MoveBelow pass the reference layer as a COM interface pointer, marshaled
        /// in only; a null argument goes across as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        void MoveAbove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Layer Layer);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        void MoveBelow([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Layer Layer);
        
        /// <summary>
        /// FileName crosses as a BSTR. Filter defaults to cdrAutoSense and MaintainLayersAndPages
        /// to false; C# compiles these defaults into each call site, so changing them here affects
        /// callers only after they are recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        void Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In()] QuasaVia.cdrFilter Filter = QuasaVia.cdrFilter.cdrAutoSense, [System.Runtime.InteropServices.In()] bool MaintainLayersAndPages = false);
        
        /// <summary>
        /// Takes four edge-named doubles plus four int corner values that default to 0, whereas
        /// CreateRectangle2 takes a position, a size and double radii; both return a Shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateRectangle([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] int CornerUL = 0, [System.Runtime.InteropServices.In()] int CornerUR = 0, [System.Runtime.InteropServices.In()] int CornerLR = 0, [System.Runtime.InteropServices.In()] int CornerLL = 0);
        
        /// <summary>
        /// StartAngle and EndAngle both default to 90 and Arc to false, so a call that gives only
        /// the four coordinates sends equal start and end angles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateEllipse([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] double StartAngle = 90, [System.Runtime.InteropServices.In()] double EndAngle = 90, [System.Runtime.InteropServices.In()] bool Arc = false);
        
        /// <summary>
        /// Sides has no default and must always be given. The five trailing values default to 1, 1,
        /// false, 50 and 100, and positional callers must keep the order Subpaths, Complexity,
        /// Star, StarComplexity, MaxComplexity.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreatePolygon([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] int Sides, [System.Runtime.InteropServices.In()] int Subpaths = 1, [System.Runtime.InteropServices.In()] int Complexity = 1, [System.Runtime.InteropServices.In()] bool Star = false, [System.Runtime.InteropServices.In()] int StarComplexity = 50, [System.Runtime.InteropServices.In()] int MaxComplexity = 100);
        
        /// <summary>
        /// Wide and High are required int counts with no defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateGridBoxes([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] int Wide, [System.Runtime.InteropServices.In()] int High);
        
        /// <summary>
        /// Unlike its neighbours, every parameter is required, including the cdrSpiralType enum and
        /// the int GrowthRate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateSpiral([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] int NumRevolutions, [System.Runtime.InteropServices.In()] QuasaVia.cdrSpiralType SpiralType, [System.Runtime.InteropServices.In()] int GrowthRate);
        
        /// <summary>
        /// Takes a single Left/Bottom anchor and no right or top edge, unlike CreateParagraphText,
        /// which takes a full box; Text crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateArtisticText([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Text is marked Optional with no default value, so C# callers may stop after Bottom.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateParagraphText([System.Runtime.InteropServices.In()] double Left, [System.Runtime.InteropServices.In()] double Top, [System.Runtime.InteropServices.In()] double Right, [System.Runtime.InteropServices.In()] double Bottom, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Both control-point lengths default to -1 and both angles to 0, so a call with only the
        /// endpoints sends -1, 0, -1, 0 for the last four values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateCurveSegment([System.Runtime.InteropServices.In()] double StartX, [System.Runtime.InteropServices.In()] double StartY, [System.Runtime.InteropServices.In()] double EndX, [System.Runtime.InteropServices.In()] double EndY, [System.Runtime.InteropServices.In()] double StartingControlPointLength = -1, [System.Runtime.InteropServices.In()] double StartingControlPointAngle = 0, [System.Runtime.InteropServices.In()] double EndingControlPointLength = -1, [System.Runtime.InteropServices.In()] double EndingControlPointAngle = 0);
        
        /// <summary>
        /// Shares its first four parameters with CreateCurveSegment but takes no control-point
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateLineSegment([System.Runtime.InteropServices.In()] double StartX, [System.Runtime.InteropServices.In()] double StartY, [System.Runtime.InteropServices.In()] double EndX, [System.Runtime.InteropServices.In()] double EndY);
        
        /// <summary>
        /// The ends arrive as two ShapePoint interface pointers, whereas CreateFreeConnector takes
        /// raw coordinates instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateConnector([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ShapePoint Start, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ShapePoint End);
        
        /// <summary>
        /// CreateCurve and Paste take no arguments, and the returned Shape interface is how the
        /// caller reaches the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateCurve();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape Paste();
        
        /// <summary>
        /// Takes one point and one angle, whereas CreateGuide just below takes two points; both
        /// return a Shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743842)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateGuideAngle([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Angle);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateGuide([System.Runtime.InteropServices.In()] double x1, [System.Runtime.InteropServices.In()] double y1, [System.Runtime.InteropServices.In()] double x2, [System.Runtime.InteropServices.In()] double y2);
        
        /// <summary>
        /// Takes a center and radii instead of edges. Radius2 defaults to 0, so a call with one
        /// radius sends 0 as the second, and the angle and Arc defaults match CreateEllipse.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743844)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateEllipse2([System.Runtime.InteropServices.In()] double CenterX, [System.Runtime.InteropServices.In()] double CenterY, [System.Runtime.InteropServices.In()] double Radius1, [System.Runtime.InteropServices.In()] double Radius2 = 0, [System.Runtime.InteropServices.In()] double StartAngle = 90, [System.Runtime.InteropServices.In()] double EndAngle = 90, [System.Runtime.InteropServices.In()] bool Arc = false);
        
        /// <summary>
        /// Every filter is optional: Name may be omitted, Type defaults to cdrNoShape, StaticID to
        /// 0 and Recursive to true. It returns a single Shape, while FindShapes returns a
        /// ShapeRange and has no StaticID filter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape FindShape([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] QuasaVia.cdrShapeType Type = QuasaVia.cdrShapeType.cdrNoShape, [System.Runtime.InteropServices.In()] int StaticID = 0, [System.Runtime.InteropServices.In()] bool Recursive = true);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.ShapeRange FindShapes([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] QuasaVia.cdrShapeType Type = QuasaVia.cdrShapeType.cdrNoShape, [System.Runtime.InteropServices.In()] bool Recursive = true);
        
        /// <summary>
        /// The four radii are doubles defaulting to 0, where CreateRectangle uses int corner
        /// values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateRectangle2([System.Runtime.InteropServices.In()] double X, [System.Runtime.InteropServices.In()] double Y, [System.Runtime.InteropServices.In()] double Width, [System.Runtime.InteropServices.In()] double Height, [System.Runtime.InteropServices.In()] double RadiusUL = 0, [System.Runtime.InteropServices.In()] double RadiusUR = 0, [System.Runtime.InteropServices.In()] double RadiusLR = 0, [System.Runtime.InteropServices.In()] double RadiusLL = 0);
        
        /// <summary>
        /// Takes bare coordinates named like those of CreateGuide, in the order x1, y1, x2, y2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape CreateFreeConnector([System.Runtime.InteropServices.In()] double x1, [System.Runtime.InteropServices.In()] double y1, [System.Runtime.InteropServices.In()] double x2, [System.Runtime.InteropServices.In()] double y2);
    }
    
    /// <summary>
    /// Shares its GUID with IDrawLayer, so both name the same COM interface. CoClassAttribute tells
    /// the C# compiler which class to create when code writes new Layer(), and this type is the one
    /// that other signatures use.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A000A-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.LayerClass))]
    public interface Layer : QuasaVia.IDrawLayer {
    }
    
    /// <summary>
    /// Inherits IEnumerable so that foreach works over the collection; its only member redeclares
    /// GetEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0009-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDrawLayers : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and the custom marshaler turns the
        /// IEnumVARIANT from COM into a managed IEnumerator. The new modifier hides
        /// IEnumerable.GetEnumerator, so this declaration and its marshaling are what callers get.
        /// The marshaler is named by an assembly-qualified string and is resolved only when an
        /// enumerator is first requested, so a load failure shows up only then.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Pairs with IDrawLayers under the same GUID and names the coclass that new Layers() creates.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0009-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.LayersClass))]
    public interface Layers : QuasaVia.IDrawLayers {
    }
    
    /// <summary>
    /// Contract for a single path node: two restricted members come first, followed by joining,
    /// deleting, positioning and stepping to neighbours.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0056-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDrawNode {
        
        /// <summary>
        /// FRestricted keeps this member away from macro-language callers; its int result comes
        /// back through the out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void _GetSPNode(out int pVal);
        
        /// <summary>
        /// Follows the same restricted out-int pattern, so callers pass no input value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void _GetInternalIndex(out int pVal);
        
        /// <summary>
        /// JoinWith and ConnectWith have identical signatures, each taking another Node as Target,
        /// and differ only in DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        void JoinWith([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Node Target);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        void ConnectWith([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Node Target);
        
        /// <summary>
        /// Acts on one node; NodeRange has its own BreakApart and Delete for a whole selection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        void BreakApart();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        void Delete();
        
        /// <summary>
        /// The two values travel through ref arguments rather than a return value, so C# requires
        /// both variables to be definitely assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        void GetPosition([System.Runtime.InteropServices.In()] ref double PositionX, [System.Runtime.InteropServices.In()] ref double PositionY);
        
        /// <summary>
        /// Takes absolute coordinates, whereas Move below takes offsets that default to 0, so
        /// Move() with no arguments sends zero for both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        void SetPosition([System.Runtime.InteropServices.In()] double PositionX, [System.Runtime.InteropServices.In()] double PositionY);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        void Move([System.Runtime.InteropServices.In()] double DeltaX = 0, [System.Runtime.InteropServices.In()] double DeltaY = 0);
        
        /// <summary>
        /// Returns another Node, so calls can be chained, as in node.Next().Next(); Previous
        /// mirrors it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Node Next();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Node Previous();
        
        /// <summary>
        /// Takes a second Node and returns a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        double GetDistanceFrom([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Node Node);
    }
    
    /// <summary>
    /// Pairs with IDrawNode under the same GUID and names its coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0056-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.NodeClass))]
    public interface Node : QuasaVia.IDrawNode {
    }
    
    /// <summary>
    /// Contract for a selection of nodes that can be enumerated, grown, shrunk and transformed as a
    /// whole.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0057-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDrawNodeRange : System.Collections.IEnumerable {
        
        /// <summary>
        /// Adds one Node, while AddRange below merges in a whole NodeRange.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        void Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Node Node);
        
        /// <summary>
        /// Removes by int index, whereas RemoveAll clears the whole selection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        void Remove([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Both offsets default to 0, AnchorIndex defaults to 1 rather than 0, and ElasticMode
        /// defaults to false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        void Move([System.Runtime.InteropServices.In()] double DeltaX = 0, [System.Runtime.InteropServices.In()] double DeltaY = 0, [System.Runtime.InteropServices.In()] int AnchorIndex = 1, [System.Runtime.InteropServices.In()] bool ElasticMode = false);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        void Delete();
        
        /// <summary>
        /// RatioX and RatioY are floats, unlike every other coordinate in this file, and both
        /// default to 100. UseReferencePoint defaults to true with anchors at 0; Rotate and Skew
        /// follow the same reference-point-plus-anchor pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        void Stretch([System.Runtime.InteropServices.In()] float RatioX = 100, [System.Runtime.InteropServices.In()] float RatioY = 100, [System.Runtime.InteropServices.In()] bool UseReferencePoint = true, [System.Runtime.InteropServices.In()] double StretchAnchorX = 0, [System.Runtime.InteropServices.In()] double StretchAnchorY = 0);
        
        /// <summary>
        /// Angle is required, while the center defaults to 0, 0 with UseReferencePoint true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void Rotate([System.Runtime.InteropServices.In()] double Angle, [System.Runtime.InteropServices.In()] bool UseReferencePoint = true, [System.Runtime.InteropServices.In()] double RotationCenterX = 0, [System.Runtime.InteropServices.In()] double RotationCenterY = 0);
        
        /// <summary>
        /// Both angles default to 0, so Skew() with no arguments sends zero for each.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        void Skew([System.Runtime.InteropServices.In()] double AngleX = 0, [System.Runtime.InteropServices.In()] double AngleY = 0, [System.Runtime.InteropServices.In()] bool UseReferencePoint = true, [System.Runtime.InteropServices.In()] double SkewAnchorX = 0, [System.Runtime.InteropServices.In()] double SkewAnchorY = 0);
        
        /// <summary>
        /// PrecisionMargin is a required double with no default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        void AutoReduce([System.Runtime.InteropServices.In()] double PrecisionMargin);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        void RemoveAll();
        
        /// <summary>
        /// Applies one cdrNodeType value to every node in the selection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        void SetType([System.Runtime.InteropServices.In()] QuasaVia.cdrNodeType Type);
        
        /// <summary>
        /// Uses the same DISPID_NEWENUM and marshaler pattern as IDrawLayers. Because it sits
        /// between SetType and AddRange, its position fixes the vtable slots of the members that
        /// follow it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Takes another NodeRange as an interface pointer, which lets selections built by
        /// Nodes.Range be combined.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        void AddRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.NodeRange NodeRange);
        
        /// <summary>
        /// This range-wide BreakApart has the same signature as the one on IDrawNode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        void BreakApart();
        
        /// <summary>
        /// Smoothness is a required int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        void Smoothen([System.Runtime.InteropServices.In()] int Smoothness);
    }
    
    /// <summary>
    /// Pairs with IDrawNodeRange under the same GUID and names its coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0057-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.NodeRangeClass))]
    public interface NodeRange : QuasaVia.IDrawNodeRange {
    }
    
    /// <summary>
    /// Contract for a node collection whose methods produce NodeRange selections.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0055-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IDrawNodes : System.Collections.IEnumerable {
        
        /// <summary>
        /// Uses the same enumerator pattern as the other collections, so foreach yields each item
        /// as an object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// IndexArray is an object[] passed by ref, which the default marshaler sends as a
        /// SAFEARRAY of VARIANTs, so indices go boxed, as in new object[] { 1, 3 }. Because the
        /// parameter is ref, it needs a variable rather than an inline array expression.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.NodeRange Range([System.Runtime.InteropServices.In()] ref object[] IndexArray);
        
        /// <summary>
        /// Takes no arguments and returns a NodeRange.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.NodeRange All();
        
        /// <summary>
        /// Takes IndexArray in the same by-ref SAFEARRAY form as Range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.NodeRange AllExcluding([System.Runtime.InteropServices.In()] ref object[] IndexArray);
    }
    
    /// <summary>
    /// Pairs with IDrawNodes under the same GUID and names its coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0055-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.NodesClass))]
    public interface Nodes : QuasaVia.IDrawNodes {
    }
    
    /// <summary>
    /// FHidden keeps this type out of type-library browsers, though it can still be called like the
    /// other dual interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0050-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IDrawOutline {
        
        /// <summary>
        /// Returns the result as a Shape interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        QuasaVia.Shape ConvertToObject();
        
        /// <summary>
        /// Only Width is required. The four interface arguments default to null and cross as null
        /// pointers, the enums default to butt caps and miter join, NibAngle defaults to 0 and
        /// NibStretch to 100. To set a late value such as LineJoin alone, use a named argument, as
        /// in SetProperties(0.5, LineJoin: value).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        void SetProperties([System.Runtime.InteropServices.In()] double Width, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.OutlineStyle Style = null, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.Color Color = null, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ArrowHead StartArrow = null, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuasaVia.ArrowHead EndArrow = null, [System.Runtime.InteropServices.In()] bool BehindFill = false, [System.Runtime.InteropServices.In()] bool ScaleWithShape = false, [System.Runtime.InteropServices.In()] QuasaVia.cdrOutlineLineCaps LineCaps = QuasaVia.cdrOutlineLineCaps.cdrOutlineButtLineCaps, [System.Runtime.InteropServices.In()] QuasaVia.cdrOutlineLineJoin LineJoin = QuasaVia.cdrOutlineLineJoin.cdrOutlineMiterLineJoin, [System.Runtime.InteropServices.In()] double NibAngle = 0, [System.Runtime.InteropServices.In()] int NibStretch = 100);
    }
    
    /// <summary>
    /// Pairs with IDrawOutline under the same GUID and names its coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F51A0050-8D23-11D2-89E7-0000861EBBD6")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.OutlineClass))]
    public interface Outline : QuasaVia.IDrawOutline {
    }
    
    /// <summary>
    /// Lists its attributes in a different order from the other contracts, which has no effect, and
    /// carries the same hidden, dual and dispatchable flags as IDrawOutline.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("F51A0061-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawOutlineStyle {
        
        /// <summary>
        /// Restricted from macro-language callers, it takes its int argument by ref.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        void _Init([System.Runtime.InteropServices.In()] ref int pShape);
    
        /// <summary>
        /// SpecialName marks the get_GapLength/set_GapLength pair as accessors of an indexed
        /// GapLength property. Both share one DispId, as IDispatch property get and put do, and are
        /// told apart by the invoke flags.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        int get_GapLength([System.Runtime.InteropServices.In()] int Index);
        
        /// <summary>
        /// Index comes first and the new value pVal last, matching the usual COM order for an
        /// indexed property put.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void set_GapLength([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] int pVal);
    }

    /// <summary>
    /// Pairs with IDrawOutlineStyle under the same GUID and names its coclass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(QuasaVia.OutlineStyleClass))]
    [System.Runtime.InteropServices.GuidAttribute("F51A0061-8D23-11D2-89E7-0000861EBBD6")]
    public interface OutlineStyle : QuasaVia.IDrawOutlineStyle {
    }
}
