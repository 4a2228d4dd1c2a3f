/*
 * Declares the managed wrappers through which .NET code creates and calls two native COM classes:
 * one holds a range of shapes, and the other hands such ranges out. It also declares a set of
 * empty marker interfaces. ShapesClass returns ShapeRange references from Range, All and
 * AllExcluding. ShapeRangeClass implements ShapeRange, and its AddRange accepts those references,
 * so a caller picks shapes on ShapesClass and then moves, transforms, fills, reorders or converts
 * them through a range. No method has a managed body: the runtime forwards each call to the native
 * object, and the marshaling attributes decide how arguments, out values and results cross. All
 * state lives in the native objects, since neither class declares a field.
 */
namespace QuasaVia {
    /// <summary>
    /// ComImport with this Guid makes new ShapeRangeClass() ask COM to create the class registered
    /// under that id, and the runtime wraps the result. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through the interfaces in the base list.
    /// Every member is extern with InternalCall, so the runtime forwards the call to the native
    /// object. A failing HRESULT comes back as a managed exception, normally COMException, rather
    /// than as a return value, because none of these members uses PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330183-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ShapeRangeClass : IDrawShapeRange, ShapeRange, IInternalDrawShapeRange, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 marks the standard new-enumerator member. The custom marshaler wraps the
        /// native IEnumVARIANT as an IEnumerator, which is what lets foreach walk the range. Each
        /// item arrives as object and must be cast before any shape member can be called on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The single Shape crosses as an interface pointer to the object behind it. To append a
        /// whole group in one call, use AddRange further down, which takes a ShapeRange such as one
        /// returned by ShapesClass.Range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
        
        /// <summary>
        /// Remove takes a position, not a Shape. A caller holding only a Shape can look up its
        /// position with IndexOf first and pass that number straight through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The int result is the native return value, handed back after the HRESULT check has
        /// passed. It is the value to give Remove when removing by shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern int IndexOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
        
        /// <summary>
        /// AddToSelection, CreateSelection and RemoveFromSelection take no arguments, so the
        /// current members of this range are the only input each one acts on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        public virtual extern void AddToSelection();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so any changed shapes are found afterwards
        /// through the range or its enumerator rather than from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        public virtual extern void ConvertToCurves();
        
        /// <summary>
        /// Every parameter is optional. ConvertToBitmap() sends BitDepth 24, Grayscale false,
        /// Dithered true, TransparentBG true, Resolution 72, cdrNormalAntiAliasing and
        /// UseColorProfile true. ConvertToBitmap(8, true) changes only the first two values and
        /// keeps the rest. The result is a single Shape wrapped by the runtime, not a range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Shape ConvertToBitmap([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(24)] int BitDepth, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Grayscale, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool Dithered, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool TransparentBG, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(72)] int Resolution, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrAntiAliasingType.cdrNormalAntiAliasing)] cdrAntiAliasingType AntiAliasing, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool UseColorProfile);
        
        /// <summary>
        /// Copy, Cut and Delete take no arguments and return no result, so success shows only as
        /// the call returning without an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        public virtual extern void Copy();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        public virtual extern void Cut();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Both results come back through out parameters rather than a return value. C# needs a
        /// variable for each, as in r.GetPosition(out double x, out double y), and both are
        /// assigned when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        public virtual extern void GetPosition(out double PositionX, out double PositionY);
        
        /// <summary>
        /// Same pattern as GetPosition: the two values are written into the caller's out variables,
        /// and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        public virtual extern void GetSize(out double Width, out double Height);
        
        /// <summary>
        /// Move takes two offsets, while SetPosition further down takes target coordinates. Both
        /// pass plain doubles by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double DeltaX, [System.Runtime.InteropServices.InAttribute()] double DeltaY);
        
        /// <summary>
        /// OffsetX and OffsetY are optional and default to 0, so Duplicate() sends 0 and 0. The
        /// result is a new ShapeRange reference wrapped by the runtime, not this object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ShapeRange Duplicate([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double OffsetX, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double OffsetY);
        
        /// <summary>
        /// Clone has the same parameters, defaults and result type as Duplicate. Only the native
        /// member reached differs, so pick between them by name rather than by arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ShapeRange Clone([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double OffsetX, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double OffsetY);
        
        /// <summary>
        /// Returns a single Shape rather than a range. Combine further down has the same result
        /// type and also takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Shape Group();
        
        /// <summary>
        /// Takes no arguments and acts on the native range as a whole, so there is nothing to check
        /// on the managed side before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        public virtual extern void RemoveAll();
        
        /// <summary>
        /// Five ordering calls take no arguments: OrderToFront, OrderToBack, OrderForwardOne,
        /// OrderBackOne and OrderReverse. OrderFrontOf and OrderBackOf instead take a Shape to
        /// order against.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        public virtual extern void OrderToFront();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        public virtual extern void OrderToBack();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743831)]
        public virtual extern void OrderForwardOne();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        public virtual extern void OrderBackOne();
        
        /// <summary>
        /// Here the Shape is the reference to order against, not a member to add. It crosses as an
        /// interface pointer, like the argument of Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        public virtual extern void OrderFrontOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
        
        /// <summary>
        /// Mirror of OrderFrontOf, with the same single Shape argument passed as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        public virtual extern void OrderBackOf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
        
        /// <summary>
        /// The last of the no-argument ordering calls. Its effect depends only on the current
        /// members of the range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        public virtual extern void OrderReverse();
        
        /// <summary>
        /// Rotate takes only an angle. RotateEx adds an explicit CenterX, CenterY pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double Angle);
        
        /// <summary>
        /// Three doubles by value, in the order Angle, CenterX, CenterY. Swapping the order still
        /// compiles, since all three share one type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743837)]
        public virtual extern void RotateEx([System.Runtime.InteropServices.InAttribute()] double Angle, [System.Runtime.InteropServices.InAttribute()] double CenterX, [System.Runtime.InteropServices.InAttribute()] double CenterY);
        
        /// <summary>
        /// Skew takes two angles. SkewEx adds a center the same way RotateEx does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        public virtual extern void Skew([System.Runtime.InteropServices.InAttribute()] double AngleX, [System.Runtime.InteropServices.InAttribute()] double AngleY);
        
        /// <summary>
        /// Four doubles by value. Because every argument is a double, a misordered call still
        /// compiles, so named arguments such as CenterX: and CenterY: make the order explicit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        public virtual extern void SkewEx([System.Runtime.InteropServices.InAttribute()] double AngleX, [System.Runtime.InteropServices.InAttribute()] double AngleY, [System.Runtime.InteropServices.InAttribute()] double CenterX, [System.Runtime.InteropServices.InAttribute()] double CenterY);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Unlike Group, it gives back no Shape or range,
        /// so the resulting shapes must be found afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743840)]
        public virtual extern void UngroupAll();
        
        /// <summary>
        /// Axes crosses as the underlying integer of the enum value. Which axis or combination each
        /// value names is defined by cdrFlipAxes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        public virtual extern void Flip([System.Runtime.InteropServices.InAttribute()] cdrFlipAxes Axes);
        
        /// <summary>
        /// The Shape argument crosses as an interface pointer, the same way as for Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        public virtual extern void AddToPowerClip([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
        
        /// <summary>
        /// Level is optional and defaults to 0, so RemoveFromContainer() sends 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        public virtual extern void RemoveFromContainer([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int Level);
        
        /// <summary>
        /// Accepts any ShapeRange reference, including those returned by ShapesClass.Range, All and
        /// AllExcluding, so a group can be added in one call instead of one Add per shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        public virtual extern void AddRange([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ShapeRange ShapeRange);
        
        /// <summary>
        /// Both coordinates are required. This is the absolute counterpart of Move's offsets.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743857)]
        public virtual extern void SetPosition([System.Runtime.InteropServices.InAttribute()] double PositionX, [System.Runtime.InteropServices.InAttribute()] double PositionY);
        
        /// <summary>
        /// Both sizes are optional and default to 0. SetSize(5) sends Width 5 and Height 0, and
        /// SetSize(Height: 5) uses a named argument to send 0 and 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743858)]
        public virtual extern void SetSize([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double Width, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double Height);
        
        /// <summary>
        /// Every parameter is optional, but the defaults differ from ConvertToBitmap. Mode
        /// cdrRGBColorImage takes the place of BitDepth and Grayscale, and Dithered and Transparent
        /// default to false instead of true. Switching a no-argument call from one method to the
        /// other therefore changes what is sent. Resolution 72, cdrNormalAntiAliasing and
        /// UseColorProfile true are the same in both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743859)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Shape ConvertToBitmapEx([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrImageType.cdrRGBColorImage)] cdrImageType Mode, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Dithered, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool Transparent, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(72)] int Resolution, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrAntiAliasingType.cdrNormalAntiAliasing)] cdrAntiAliasingType AntiAliasing, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] bool UseColorProfile);
        
        /// <summary>
        /// Returns one Shape like Group does. Both take no arguments, so the range's current
        /// members are the only input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743860)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Shape Combine();
        
        /// <summary>
        /// The first four values are required. KeepAspect defaults to false and ReferencePoint to
        /// cdrCenter, so SetBoundingBox(0, 0, 10, 20) is sent as (0, 0, 10, 20, false, cdrCenter).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743861)]
        public virtual extern void SetBoundingBox([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] double Height, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool KeepAspect, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrReferencePoint.cdrCenter)] cdrReferencePoint ReferencePoint);
        
        /// <summary>
        /// The only fill call here with no arguments. Every other Apply method needs at least a
        /// color, type or name, or relies on defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743862)]
        public virtual extern void ApplyNoFill();
        
        /// <summary>
        /// Color is required here and crosses as an interface pointer, unlike the optional colors
        /// of the fountain and pattern fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743863)]
        public virtual extern void ApplyUniformFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// Every parameter is optional. With no arguments, both colors cross as null interface
        /// pointers and the rest as cdrLinearFountainFill, Angle 0, Steps 0, EdgePad 0, MidPoint 50
        /// and cdrDirectFountainFillBlend. A named argument, as in ApplyFountainFill(a, b,
        /// MidPoint: 30), changes one setting without restating the ones before it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743864)]
        public virtual extern void ApplyFountainFill([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color StartColor, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color EndColor, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrFountainFillType.cdrLinearFountainFill)] cdrFountainFillType Type, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double Angle, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int Steps, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] int EdgePad, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(50)] int MidPoint, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrFountainFillBlendType.cdrDirectFountainFillBlend)] cdrFountainFillBlendType BlendType);
        
        /// <summary>
        /// Only Type is required. The defaults are an empty BSTR for FileName, PatternCanvasIndex
        /// 1, null for both colors and TransformWithShape false. The second color parameter is
        /// named EndColor, which is the name a caller must use when passing it by name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743865)]
        public virtual extern void ApplyPatternFill([System.Runtime.InteropServices.InAttribute()] cdrPatternFillType Type, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(1)] int PatternCanvasIndex, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color FrontColor, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color EndColor, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool TransformWithShape);
        
        /// <summary>
        /// Both strings cross as BSTRs that the marshaler allocates for the duration of the call.
        /// LibraryName can be omitted, but TextureName cannot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743866)]
        public virtual extern void ApplyTextureFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextureName, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string LibraryName);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so a boxed int and
        /// a string both cross with their own type tag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743867)]
        public virtual extern void ApplyPostscriptFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object IndexOrName);
        
        /// <summary>
        /// Takes no arguments and returns nothing. Any new objects it produces must be found
        /// afterwards, for example by enumerating again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743868)]
        public virtual extern void ConvertOutlineToObject();
        
        /// <summary>
        /// Only Width is required. Omitted arguments send null for Style, Color, StartArrow and
        /// EndArrow, false for BehindFill and ScaleWithShape, cdrOutlineButtLineCaps,
        /// cdrOutlineMiterLineJoin, NibAngle 0 and NibStretch 100. SetOutlineProperties(0.5, Color:
        /// c) sets only a width and a color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743869)]
        public virtual extern void SetOutlineProperties([System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] OutlineStyle Style, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ArrowHead StartArrow, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ArrowHead EndArrow, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool BehindFill, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool ScaleWithShape, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrOutlineLineCaps.cdrOutlineButtLineCaps)] cdrOutlineLineCaps LineCaps, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(cdrOutlineLineJoin.cdrOutlineMiterLineJoin)] cdrOutlineLineJoin LineJoin, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double NibAngle, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(100)] int NibStretch);
        
        /// <summary>
        /// Takes no arguments, like AddToSelection, so the range's current members are the whole
        /// input.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743870)]
        public virtual extern void CreateSelection();
        
        /// <summary>
        /// The counterpart of AddToSelection, with the same empty argument list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743871)]
        public virtual extern void RemoveFromSelection();
        
        /// <summary>
        /// Both coordinates are required and passed by value. The call returns nothing, so the
        /// stored center can only be observed through later native behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743872)]
        public virtual extern void SetRotationCenter([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y);
        
        /// <summary>
        /// StretchX is required, while StretchY defaults to 0 and StretchCharactersSize to false.
        /// Stretch(2) therefore sends (2, 0, false), so pass StretchY explicitly whenever the
        /// second factor matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743873)]
        public virtual extern void Stretch([System.Runtime.InteropServices.InAttribute()] double StretchX, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double StretchY, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool StretchCharactersSize);
        
        /// <summary>
        /// StretchY is optional but sits before the required CenterX and CenterY. To omit it, a C#
        /// caller names the later arguments, as in StretchEx(2, CenterX: 1, CenterY: 1), which
        /// sends StretchY 0 and StretchCharactersSize false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743874)]
        public virtual extern void StretchEx([System.Runtime.InteropServices.InAttribute()] double StretchX, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double StretchY, [System.Runtime.InteropServices.InAttribute()] double CenterX, [System.Runtime.InteropServices.InAttribute()] double CenterY, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool StretchCharactersSize);
        
        /// <summary>
        /// Width and Height are optional but come before the required centers. SetSizeEx(CenterX:
        /// 1, CenterY: 2) sends 0, 0, 1, 2, and positional calls must supply all four values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743875)]
        public virtual extern void SetSizeEx([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double Width, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(0D)] double Height, [System.Runtime.InteropServices.InAttribute()] double CenterX, [System.Runtime.InteropServices.InAttribute()] double CenterY);
        
        /// <summary>
        /// X, Y, Width and Height come back through out variables. UseOutline defaults to false, so
        /// r.GetBoundingBox(out x, out y, out w, out h) sends false for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743876)]
        public virtual extern void GetBoundingBox(out double X, out double Y, out double Width, out double Height, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.OptionalAttribute(), System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool UseOutline);
        
        /// <summary>
        /// The members from here to the end of the class carry no DispIdAttribute, unlike every
        /// member above them. They pass only ints or nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _InitFromSelection();
        
        /// <summary>
        /// spNode crosses as a plain 32-bit int by value, with no managed check on its value before
        /// the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _AddSPNode([System.Runtime.InteropServices.InAttribute()] int spNode);
        
        /// <summary>
        /// Two ints by value. The marshaler does no range check on either, so any checking of
        /// lNbNodes against spNode happens on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _AddSPNodes([System.Runtime.InteropServices.InAttribute()] int spNode, [System.Runtime.InteropServices.InAttribute()] int lNbNodes);
        
        /// <summary>
        /// ref passes the address of the caller's int variable rather than a copy of its value. C#
        /// therefore requires an assignable variable here, not a literal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetDocument([System.Runtime.InteropServices.InAttribute()] ref int pDoc);
        
        /// <summary>
        /// Takes the same kind of int as _AddSPNode, passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _RemoveSPNode([System.Runtime.InteropServices.InAttribute()] int spNode);
    }
    
    /// <summary>
    /// Created and called the same way as ShapeRangeClass: ComImport with its own class Guid, no
    /// class interface, and every member an extern InternalCall. It edits no shapes itself, and its
    /// three non-enumerator members return ShapeRange references.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933010D-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ShapesClass : IDrawShapes, Shapes, System.Collections.IEnumerable {
        
        /// <summary>
        /// Same new-enumerator member and IEnumVARIANT wrapping as ShapeRangeClass, so foreach over
        /// ShapesClass yields each item as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// By default in COM interop an object[] crosses as a SAFEARRAY of VARIANTs. Because it is
        /// passed by ref, the caller's variable holds whatever array comes back when the call
        /// returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        public virtual extern ShapeRange Range([System.Runtime.InteropServices.InAttribute()] ref object[] IndexArray);
        
        /// <summary>
        /// Takes no arguments and returns a ShapeRange reference that AddRange and the range
        /// members above can use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        public virtual extern ShapeRange All();
        
        /// <summary>
        /// Takes the same ref object[] as Range, so the marshaling of IndexArray is the same. The
        /// result is again a ShapeRange reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        public virtual extern ShapeRange AllExcluding([System.Runtime.InteropServices.InAttribute()] ref object[] IndexArray);
    }
    
    /// <summary>
    /// The Struct option objects travel only as interface pointers: the application fills them in
    /// through the CreateStruct methods and takes them back as optional arguments. None of their
    /// members is called here, so none is declared. Their interface ids are not known from the
    /// type library; the Guids below are placeholders.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("20B9E26C-4B64-4B22-8C08-DF81B3C6B7AC")]
    public interface StructAlignProperties {
    }
    
    /// <summary>
    /// Casting a COM object to this interface makes the runtime call QueryInterface with the Guid
    /// above. An object that does not answer to that id makes the cast throw InvalidCastException.
    /// Since the interface has no members, the cast reference can only be stored or passed on.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("10285082-807F-4639-95F0-6C6FE692A481")]
    public interface StructExportOptions {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("06B7A415-3805-4E23-B608-3955951B6831")]
    public interface StructFontProperties {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FB870B5D-F858-4866-A259-C380E628FE99")]
    public interface StructFountainFillProperties {
    }
    
    /// <summary>
    /// The same empty ComImport pattern applies. A test such as obj is StructHyphenationSettings
    /// makes the same QueryInterface call and returns false instead of throwing.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D52A407F-D3B2-4EB6-B8CD-037FD3B2411A")]
    public interface StructHyphenationSettings {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("03812A38-F101-4BD9-86AF-8581BA708FEE")]
    public interface StructPaletteOptions {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("52758977-5259-4EE5-A75B-C17E85C2A0C9")]
    public interface StructSaveAsOptions {
    }
    
    /// <summary>
    /// The last of the empty interfaces. Like the others, it serves only as a typed reference
    /// passed through optional arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CFD792ED-8A9C-4941-89B4-8C5E807D9699")]
    public interface StructSpaceProperties {
    }
}
