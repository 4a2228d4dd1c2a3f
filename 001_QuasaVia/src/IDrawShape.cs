/*
 * Declares the managed view of a COM shape object so C# code can call into it. Every member
 * forwards through the runtime-callable wrapper to the native object, and nothing here holds state
 * of its own. IDrawShape carries the members, marshaling rules and dispatch identifiers. Shape
 * derives from it under the same interface identifier and adds a coclass link. Results come back
 * as further interface wrappers (Shape, Effect, Fill, ArrowHead), so callers typically get one
 * shape, call transformation or effect methods on it, and continue with the returned objects. A
 * failing native call is raised as an exception because no member sets PreserveSig.
 */
namespace QuasaVia;

/// <summary>
/// ComImport makes the runtime treat this as a native interface with no managed implementation.
/// Casting a COM wrapper to IDrawShape triggers a QueryInterface for the Guid below, and the cast
/// throws InvalidCastException if the object does not expose it. With no InterfaceType attribute
/// the interface is dual, so early-bound calls go through vtable slots in declaration order.
/// Inserting, removing or reordering members shifts every later slot. The DispId values only matter
/// for late-bound calls, such as through dynamic.
/// </summary>
[global::System.Runtime.InteropServices.ComImport()]
[global::System.Runtime.InteropServices.TypeLibType((short)4160)]
[global::System.Runtime.InteropServices.Guid("F51A000E-8D23-11D2-89E7-0000861EBBD6")]
public interface IDrawShape
{
    /// <summary>
    /// This property is read-only, so no fill can be assigned through it. Each read calls the
    /// native object again and hands back an interface wrapper. Holding that wrapper keeps the
    /// native object referenced until it is released, for example with Marshal.ReleaseComObject, or
    /// until it is collected.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743808)]
    Fill Fill
    {
        // The interop attributes sit on the accessor because the accessor is the actual native
        // call. A null interface pointer from the native side arrives as a managed null rather
        // than throwing, so callers that read Fill should allow for null.
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        get;
    }

    /// <summary>
    /// This call takes no arguments and returns nothing, so its only input is the native object
    /// behind this wrapper. Any failing HRESULT is turned into a COMException or a mapped exception
    /// type.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743811)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ConvertToCurves();
    
    /// <summary>
    /// Deleting does not invalidate the managed wrapper. The variable stays reachable and keeps its
    /// native reference until it is released or collected, so later calls through it still reach
    /// the native object.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743832)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Delete();
    
    /// <summary>
    /// Both offsets are optional. C# callers that omit them get 0.0 and 0.0 compiled into the call
    /// site, so Duplicate() and Duplicate(0.0, 0.0) send identical arguments. Changing a
    /// DefaultParameterValue here affects existing callers only after they are recompiled.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743833)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Duplicate([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double OffsetX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double OffsetY);
    
    /// <summary>
    /// Both angles are required and passed by value. No centre point is taken here; SkewEx takes
    /// the same two angles plus CenterX and CenterY.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743834)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Skew([global::System.Runtime.InteropServices.In] double AngleX, [global::System.Runtime.InteropServices.In] double AngleY);
    
    /// <summary>
    /// The [In] doubles are copied into the call and nothing is returned. Code that needs the
    /// resulting position reads it back with GetPosition.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743835)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Move([global::System.Runtime.InteropServices.In] double DeltaX, [global::System.Runtime.InteropServices.In] double DeltaY);
    
    /// <summary>
    /// This form takes a single angle and no centre. RotateEx adds CenterX and CenterY as required
    /// arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743844)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Rotate([global::System.Runtime.InteropServices.In] double Angle);
    
    /// <summary>
    /// All seven parameters are optional. ConvertToBitmap() sends BitDepth 24, Grayscale false,
    /// Dithered true, TransparentBG true, Resolution 72, normal anti-aliasing and UseColorProfile
    /// true. Named arguments change one value and keep the rest: ConvertToBitmap(Resolution: 300)
    /// still sends the other six defaults. The result arrives as a Shape wrapper.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743845)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape ConvertToBitmap([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(24)] int BitDepth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Grayscale, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool Dithered, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool TransparentBG, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(72)] int Resolution, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrAntiAliasingType.cdrNormalAntiAliasing)] cdrAntiAliasingType AntiAliasing, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool UseColorProfile);
    
    /// <summary>
    /// The wrapper this call is made on is unchanged on the managed side. Code that continues with
    /// the grouped result must use the returned Shape reference.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743846)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Group();
    
    /// <summary>
    /// Takes no arguments and returns nothing. It has its own dispatch identifier and vtable slot,
    /// separate from UngroupAll below, so the two are distinct native calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743847)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Ungroup();
    
    /// <summary>
    /// Like Ungroup, it has no arguments and no result. Any shapes it affects have to be reached
    /// through other members, because nothing is handed back here.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743848)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void UngroupAll();
    
    /// <summary>
    /// This is the first of four parameterless ordering calls. Placement relative to one specific
    /// shape goes through OrderFrontOf and OrderBackOf instead.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743849)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderToFront();
    
    /// <summary>
    /// Takes no arguments and returns nothing. A failing HRESULT is thrown like every other
    /// member's.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743850)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderToBack();
    
    /// <summary>
    /// Moves by one step rather than to an end. Repeated calls each make a separate native call, so
    /// moving n steps costs n round trips.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743851)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderForwardOne();
    
    /// <summary>
    /// This is the one-step counterpart to OrderForwardOne, with the same parameterless, void
    /// signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743852)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderBackOne();
    
    /// <summary>
    /// The Shape argument is marshaled as a COM interface pointer taken from its wrapper. Passing
    /// null sends a null pointer; if the native side rejects that with a failing HRESULT, it
    /// arrives as an exception.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743853)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderFrontOf([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    
    /// <summary>
    /// Takes the same interface-pointer argument as OrderFrontOf, and a null argument is handled
    /// the same way.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743854)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderBackOf([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    
    /// <summary>
    /// In COM interop the bool result crosses as a VARIANT_BOOL by default and is converted to a
    /// managed true or false. Callers therefore never see the native encoding.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743855)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    bool OrderIsInFrontOf([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    
    /// <summary>
    /// The TypeLibFunc flag is descriptive metadata only. From C# the call goes through the same
    /// vtable path as its neighbours, with no arguments and no result.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743856)]
    [global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void AddToSelection();
    
    /// <summary>
    /// Carries the same TypeLibFunc flag as AddToSelection. Both are void and parameterless, so the
    /// selection state they change lives only on the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743857)]
    [global::System.Runtime.InteropServices.TypeLibFunc((short)64)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveFromSelection();
    
    /// <summary>
    /// Takes no arguments and returns nothing, so any shapes it produces are not handed back to the
    /// caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743858)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Separate();
    
    /// <summary>
    /// Returns an enum value rather than a bool. HotArea is optional: IsOnShape(x, y) sends X, Y
    /// and -1.0. The enum arrives directly as the method result once the runtime unwraps the COM
    /// return value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743863)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    cdrPositionOfPointOverShape IsOnShape([global::System.Runtime.InteropServices.In] double X, [global::System.Runtime.InteropServices.In] double Y, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-1.0)] double HotArea);
    
    /// <summary>
    /// Takes nothing from the caller. The returned ArrowHead is a separate wrapper with its own
    /// reference, independent of this shape's wrapper.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743864)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    ArrowHead CreateArrowHead();
    
    /// <summary>
    /// Takes no arguments and returns nothing, so the call reports success only by not throwing.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743865)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Copy();
    
    /// <summary>
    /// Has the same parameterless, void signature as Copy but a different dispatch identifier and
    /// vtable slot, so the two are separate native calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743866)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Cut();
    
    /// <summary>
    /// The signature and defaults match Duplicate (0.0 and 0.0 when omitted), but the DispId and
    /// slot are distinct. The two are therefore different native calls even though C# callers see
    /// identical signatures.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743867)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Clone([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double OffsetX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double OffsetY);
    
    /// <summary>
    /// StretchX is required, while StretchY defaults to 0.0 and StretchCharactersSize to false.
    /// Stretch(2.0) therefore sends 2.0, 0.0 and false.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743868)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Stretch([global::System.Runtime.InteropServices.In] double StretchX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double StretchY, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool StretchCharactersSize);
    
    /// <summary>
    /// Both coordinates are required. GetPosition reads back the same pair through out parameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743869)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetPosition([global::System.Runtime.InteropServices.In] double PositionX, [global::System.Runtime.InteropServices.In] double PositionY);
    
    /// <summary>
    /// Both dimensions are optional with 0.0 defaults. SetSize() sends 0.0 and 0.0, and
    /// SetSize(Height: 5.0) still sends 0.0 for Width. What a zero dimension means is decided
    /// natively.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743870)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetSize([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double Width, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double Height);
    
    /// <summary>
    /// The native side fills the out parameters, and they are copied back after the call returns.
    /// C# requires the caller to supply variables, for example GetPosition(out var x, out var y).
    /// If the call throws, those variables must not be treated as holding a result.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743871)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetPosition(out double PositionX, out double PositionY);
    
    /// <summary>
    /// Works like GetPosition, returning two doubles through out parameters. GetBoundingBox returns
    /// the size together with X and Y in a single call.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743872)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetSize(out double Width, out double Height);
    
    /// <summary>
    /// Parameterless and void, so the resulting order can only be observed through other calls such
    /// as OrderIsInFrontOf.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743874)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void OrderReverse();
    
    /// <summary>
    /// The returned Shape is how the caller reaches the result. The wrapper the call was made on is
    /// not changed on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743875)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Combine();
    
    /// <summary>
    /// Takes no arguments and returns nothing. Unlike Combine, it hands back no Shape.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743876)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void BreakApart();
    
    /// <summary>
    /// TargetShape is required; LeaveSource and LeaveTarget both default to false, so Weld(t) sends
    /// t, false, false. The defaults differ across the three shaping calls: Trim defaults
    /// LeaveSource to true, and Intersect defaults both flags to true. Switching between these
    /// calls without naming the flags therefore changes what is sent.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743878)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Weld([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape TargetShape, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool LeaveSource, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool LeaveTarget);
    
    /// <summary>
    /// Defaults to LeaveSource true and LeaveTarget false, so Trim(t) sends t, true, false. Passing
    /// both flags by name avoids relying on the differing defaults.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743879)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Trim([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape TargetShape, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool LeaveSource, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool LeaveTarget);
    
    /// <summary>
    /// Both flags default to true here, so Intersect(t) sends t, true, true.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743880)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape Intersect([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape TargetShape, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool LeaveSource, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool LeaveTarget);
    
    /// <summary>
    /// All eleven parameters are optional. CreateDropShadow() sends a flat type, Opacity 50,
    /// Feather 15, both offsets 0.0, a null Color, average feather, linear edge, PerspectiveAngle
    /// -45.0, PerspectiveStretch 1.0 and Fade 1. The null Color crosses as a null interface
    /// pointer, and the native side decides how to treat it.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743883)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateDropShadow([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrDropShadowType.cdrDropShadowFlat)] cdrDropShadowType Type, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(50)] int Opacity, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(15)] int Feather, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double OffsetX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double OffsetY, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrFeatherType.cdrFeatherAverage)] cdrFeatherType FeatherType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrEdgeType.cdrEdgeLinear)] cdrEdgeType FeatherEdge, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(-45.0)] double PerspectiveAngle, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1.0)] double PerspectiveStretch, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int Fade);
    
    /// <summary>
    /// Only Shape is required. CreateBlend(other) sends Steps 20, the direct colour blend, step
    /// mode, Spacing 1, Angle 0.0, Loop false, a null Path, RotateShapes false, both accelerations
    /// 0 and AccelSize false. Path is marshaled like the first Shape, so leaving it out passes a
    /// null pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743884)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateBlend([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(20)] int Steps, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrFountainFillBlendType.cdrDirectFountainFillBlend)] cdrFountainFillBlendType ColorBlendType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrBlendMode.cdrBlendSteps)] cdrBlendMode Mode, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int Spacing, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double Angle, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Loop, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Path, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool RotateShapes, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int SpacingAccel, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int ColorAccel, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool AccelSize);
    
    /// <summary>
    /// Type, VPType, VPX and VPY are required. The rest default to Depth 20.0, object-fill shading,
    /// three null colours, BevelDepth 0.0, BevelAngle 45.0 and BevelOnly false. The optional Color
    /// parameters sit between doubles, so named arguments are the practical way to set one colour
    /// without restating earlier values.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743885)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateExtrude([global::System.Runtime.InteropServices.In] cdrExtrudeType Type, [global::System.Runtime.InteropServices.In] cdrExtrudeVPType VPType, [global::System.Runtime.InteropServices.In] double VPX, [global::System.Runtime.InteropServices.In] double VPY, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(20.0)] double Depth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrExtrudeShading.cdrExtrudeObjectFill)] cdrExtrudeShading Shading, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color BaseColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color ShadingColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double BevelDepth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(45.0)] double BevelAngle, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color BevelColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool BevelOnly);
    
    /// <summary>
    /// PresetIndex is a required int with no range check on the managed side. Any rejection happens
    /// natively and arrives as an exception. Mode defaults to cdrEnvelopePutty and KeepLines to
    /// false.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743886)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateEnvelope([global::System.Runtime.InteropServices.In] int PresetIndex, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrEnvelopeMode.cdrEnvelopePutty)] cdrEnvelopeMode Mode, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool KeepLines);
    
    /// <summary>
    /// The enum value is passed through unchanged with no managed validation. An arbitrary int cast
    /// to cdrFlipAxes therefore still reaches the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743887)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void Flip([global::System.Runtime.InteropServices.In] cdrFlipAxes Axes);
    
    /// <summary>
    /// Only Type is required. RateOrMagnification defaults to 50.0, both colours to null and
    /// ColorMapPalette to the direct blend type, so CreateLens(t) sends t, 50.0, null, null and the
    /// direct blend.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743894)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateLens([global::System.Runtime.InteropServices.In] cdrLensType Type, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(50.0)] double RateOrMagnification, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color1, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrFountainFillBlendType.cdrDirectFountainFillBlend)] cdrFountainFillBlendType ColorMapPalette);
    
    /// <summary>
    /// The four arguments are typed object and marshaled as VARIANTs, so each may carry any value
    /// the marshaler can convert, such as a boxed double. With [Optional] and no default, C# fills
    /// an omitted object argument with Type.Missing. The interop layer sends that as a
    /// parameter-not-found VARIANT, not as null or zero, so CreatePerspective() passes four such
    /// markers.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743895)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreatePerspective([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HorizVanishPointX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object HorizVanishPointY, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object VertVanishPointX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object VertVanishPointY);
    
    /// <summary>
    /// The Offset default is exactly 0.15000000596046448, not 0.15, so a comparison against the
    /// literal 0.15 finds them unequal. The other defaults are the outside direction, Steps 1, the
    /// direct blend, three null colours and both accelerations 0.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743896)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateContour([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrContourDirection.cdrContourOutside)] cdrContourDirection Direction, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.15000000596046448)] double Offset, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(1)] int Steps, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrFountainFillBlendType.cdrDirectFountainFillBlend)] cdrFountainFillBlendType BlendType, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color OutlineColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color FillColor, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(null), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Color FillColor2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int SpacingAccel, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int ColorAccel);
    
    /// <summary>
    /// All three arguments are required. Amplitude is an int, and C# has no implicit conversion
    /// from double to int, so a fractional value needs an explicit cast by the caller before the
    /// call.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743897)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreatePushPullDistortion([global::System.Runtime.InteropServices.In] double OriginX, [global::System.Runtime.InteropServices.In] double OriginY, [global::System.Runtime.InteropServices.In] int Amplitude);
    
    /// <summary>
    /// Origin, Amplitude and Frequency are required. Random, Smooth and Local default to false, so
    /// CreateZipperDistortion(x, y, a, f) sends three false flags after the four required values.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743898)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateZipperDistortion([global::System.Runtime.InteropServices.In] double OriginX, [global::System.Runtime.InteropServices.In] double OriginY, [global::System.Runtime.InteropServices.In] int Amplitude, [global::System.Runtime.InteropServices.In] int Frequency, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Random, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Smooth, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Local);
    
    /// <summary>
    /// Unlike the other two distortions, the third argument is a double Angle rather than an int,
    /// so fractional values pass through without a cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743899)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Effect CreateTwisterDistortion([global::System.Runtime.InteropServices.In] double OriginX, [global::System.Runtime.InteropServices.In] double OriginY, [global::System.Runtime.InteropServices.In] double Angle);
    
    /// <summary>
    /// Takes another Shape as an interface pointer and returns nothing. The managed wrappers of
    /// both shapes remain valid references after the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743901)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void AddToPowerClip([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    
    /// <summary>
    /// Level is optional and defaults to 0, so RemoveFromContainer() sends 0. The int is passed as
    /// is, with no managed range check.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743902)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RemoveFromContainer([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Level);
    
    /// <summary>
    /// The native side writes six out values in the order d11, d12, d21, d22, tx, ty. A
    /// read-modify-write must keep that order in SetMatrix, for example GetMatrix(out a, out b, out
    /// c, out d, out x, out y) followed by SetMatrix(a, b, c, d, x + 1.0, y).
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743919)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetMatrix(out double d11, out double d12, out double d21, out double d22, out double tx, out double ty);
    
    /// <summary>
    /// All six values are required, in the same order as GetMatrix. Feeding back the six numbers
    /// GetMatrix returned, unchanged, sends the identical values.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743920)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetMatrix([global::System.Runtime.InteropServices.In] double d11, [global::System.Runtime.InteropServices.In] double d12, [global::System.Runtime.InteropServices.In] double d21, [global::System.Runtime.InteropServices.In] double d22, [global::System.Runtime.InteropServices.In] double tx, [global::System.Runtime.InteropServices.In] double ty);
    
    /// <summary>
    /// The parameters and defaults differ from ConvertToBitmap. An image-type Mode defaulting to
    /// RGB colour replaces BitDepth and Grayscale, and Dithered and Transparent default to false
    /// instead of true. Resolution 72, normal anti-aliasing and UseColorProfile true match the
    /// other call.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743921)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    Shape ConvertToBitmapEx([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrImageType.cdrRGBColorImage)] cdrImageType Mode, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Dithered, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool Transparent, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(72)] int Resolution, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrAntiAliasingType.cdrNormalAntiAliasing)] cdrAntiAliasingType AntiAliasing, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool UseColorProfile);
    
    /// <summary>
    /// Takes the same two angles as Skew plus an explicit centre. All four are required, so the
    /// centre cannot be omitted here.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743922)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SkewEx([global::System.Runtime.InteropServices.In] double AngleX, [global::System.Runtime.InteropServices.In] double AngleY, [global::System.Runtime.InteropServices.In] double CenterX, [global::System.Runtime.InteropServices.In] double CenterY);
    
    /// <summary>
    /// Angle, CenterX and CenterY are all required doubles. Rotate is the form without a centre.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743923)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void RotateEx([global::System.Runtime.InteropServices.In] double Angle, [global::System.Runtime.InteropServices.In] double CenterX, [global::System.Runtime.InteropServices.In] double CenterY);
    
    /// <summary>
    /// X, Y, Width and Height are required; KeepAspect defaults to false and ReferencePoint to
    /// cdrCenter. SetBoundingBox(0, 0, 10, 20) sends those four numbers, then false and the centre
    /// reference point. Integer literals like these convert implicitly to double.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743925)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetBoundingBox([global::System.Runtime.InteropServices.In] double X, [global::System.Runtime.InteropServices.In] double Y, [global::System.Runtime.InteropServices.In] double Width, [global::System.Runtime.InteropServices.In] double Height, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool KeepAspect, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrReferencePoint.cdrCenter)] cdrReferencePoint ReferencePoint);
    
    /// <summary>
    /// Takes no arguments and returns nothing, so whatever selection it makes exists only in native
    /// state.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743926)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void CreateSelection();
    
    /// <summary>
    /// Takes a point and returns nothing. Nothing is stored on the managed side, so the value lives
    /// only in the native object.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743927)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetRotationCenter([global::System.Runtime.InteropServices.In] double X, [global::System.Runtime.InteropServices.In] double Y);
    
    /// <summary>
    /// The effect kind is passed with no managed check. An arbitrary int cast to cdrEffectType
    /// still reaches the native side unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743928)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void ClearEffect([global::System.Runtime.InteropServices.In] cdrEffectType Type);
    
    /// <summary>
    /// SpecialName marks this as an accessor-style method. C# has no syntax for a named property
    /// with parameters, so callers invoke get_Previous(...) directly as a method. All three
    /// arguments are optional: get_Previous() sends the page level, EnterGroups false and Loop
    /// true.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743930)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.CompilerServices.SpecialName]
    Shape get_Previous([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(cdrShapeLevel.cdrLevelPage)] cdrShapeLevel Level, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool EnterGroups, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(true)] bool Loop);
    
    /// <summary>
    /// StretchY carries a 0.0 default but sits before the required CenterX and CenterY. Because the
    /// optionality comes from attributes rather than "= value" syntax, the declaration is allowed.
    /// A caller can skip StretchY only with named arguments, for example StretchEx(2.0, CenterX: 5,
    /// CenterY: 5), which sends 2.0, 0.0, 5, 5 and false.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743931)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void StretchEx([global::System.Runtime.InteropServices.In] double StretchX, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double StretchY, [global::System.Runtime.InteropServices.In] double CenterX, [global::System.Runtime.InteropServices.In] double CenterY, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool StretchCharactersSize);
    
    /// <summary>
    /// This follows the same pattern as StretchEx: the optional Width and Height come before the
    /// required centre. SetSizeEx(CenterX: 1, CenterY: 2) sends 0.0, 0.0, 1 and 2.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743932)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void SetSizeEx([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double Width, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(0.0)] double Height, [global::System.Runtime.InteropServices.In] double CenterX, [global::System.Runtime.InteropServices.In] double CenterY);
    
    /// <summary>
    /// Four out values are followed by an optional UseOutline flag that defaults to false.
    /// GetBoundingBox(out x, out y, out w, out h) sends false, and adding a fifth argument of true
    /// sends true. The native side fills the outs only if the call returns without throwing.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(1610743933)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    void GetBoundingBox(out double X, out double Y, out double Width, out double Height, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional, global::System.Runtime.InteropServices.DefaultParameterValue(false)] bool UseOutline);
}

/// <summary>
/// Shape shares IDrawShape's Guid, so both names map to the same COM interface, and it adds no
/// members of its own. The CoClass attribute lets C# compile `new Shape()` into creation of
/// ShapeClass, and the object comes back typed as Shape.
/// </summary>
[global::System.Runtime.InteropServices.ComImport()]
[global::System.Runtime.InteropServices.CoClass(typeof(ShapeClass))]
[global::System.Runtime.InteropServices.Guid("F51A000E-8D23-11D2-89E7-0000861EBBD6")]
public interface Shape : IDrawShape
{
}
