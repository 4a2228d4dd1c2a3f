/*
 * Declares managed wrappers for COM classes in a drawing object model: effects applied to shapes,
 * ellipse geometry, vanishing points, fills, fountain-fill colour stops, and collections of
 * effects, fonts and fountain colours. Each class carries ComImportAttribute and a GUID, and every
 * member is extern with InternalCall, so the runtime forwards each call to the underlying COM
 * object and no managed state is kept here. Values cross as doubles, ints, enum values, BSTR
 * strings, VARIANTs and interface pointers, and results come back as return values, out parameters
 * or further interface wrappers such as FountainFill, ShapeRange or PatternFill. A typical path
 * creates a fill through FillClass, gets back the FountainFill interface that FountainFillClass
 * implements, then tunes it with that class's setters. The three collection classes turn the COM
 * enumerator into an IEnumerator so a foreach over them works.
 */
namespace QuasaVia {
    /// <summary>The EffectDropShadowClass coclass exposes the following interfaces:
    /// IDrawEffectDropShadow
    /// EffectDropShadow
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330174-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EffectDropShadowClass : IDrawEffectDropShadow, EffectDropShadow {
        /// <summary>
        /// FRestricted marks this entry point as hidden from scripting clients, but it stays
        /// callable from .NET through this wrapper. The int is passed by reference, so the COM side
        /// may both read it and write a value back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
        
        /// <summary>
        /// Both offsets arrive in one call, so the X and Y parts are applied together and never
        /// leave the effect with only one axis changed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743833)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetOffset([System.Runtime.InteropServices.InAttribute()] double OffsetX, [System.Runtime.InteropServices.InAttribute()] double OffsetY);
    }
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through IDrawEffectEnvelope or EffectEnvelope rather than a dispatch interface for the class
    /// itself.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330172-1F48-11D3-B198-00A0C9E8A79C")]
    public class EffectEnvelopeClass : IDrawEffectEnvelope, EffectEnvelope {
        /// <summary>
        /// Restricted to non-scripting clients like the other _Init members in this namespace; the
        /// pShape argument is marshalled by reference, so any value the COM object writes into it
        /// lands in the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
        
        /// <summary>
        /// PresetIndex crosses as a plain int; no range check happens on the managed side, so an
        /// out-of-range index is reported only by whatever failure HRESULT the COM object returns,
        /// which the runtime turns into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Select([System.Runtime.InteropServices.InAttribute()] int PresetIndex);
        
        /// <summary>
        /// Source is marshalled as a COM interface pointer, so any object implementing
        /// EffectEnvelope can be passed, including one obtained from a different shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EffectEnvelope Source);
        
        /// <summary>
        /// The bool result is converted from the COM return value by the runtime; callers should
        /// check it rather than assume the envelope was built from the given Shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CreateFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    }
    /// <summary>
    /// Like its siblings, this wrapper has no managed fields; every property and method call goes
    /// straight to the COM extrude object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330170-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EffectExtrudeClass : IDrawEffectExtrude, EffectExtrude {
        /// <summary>
        /// Restricted entry point taking its argument by reference, so a write by the COM side
        /// reaches the caller's int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
        
        /// <summary>
        /// Getter half of an indexed property: C# cannot declare a property with a parameter here,
        /// so it surfaces as get_LightPosition with SpecialName, and it shares its DispId with
        /// set_LightPosition because COM tells get from put by the invoke kind, not by a separate
        /// ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern cdrExtrudeLightPosition get_LightPosition([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Setter half of the indexed LightPosition property; the light is chosen by Index and the
        /// new position is passed as pVal. For example set_LightPosition(1, p) followed by
        /// get_LightPosition(1) reads back the value for the same light slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LightPosition([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] cdrExtrudeLightPosition pVal);
        
        /// <summary>
        /// Indexed getter for a light's intensity, paired with set_LightIntensity under the same
        /// DispId; the value is returned as a plain int with no managed range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_LightIntensity([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Indexed setter for intensity; Index selects the light and pVal carries the new level,
        /// and any bounds checking happens only on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LightIntensity([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int pVal);
        
        /// <summary>
        /// All three angles go in one call, so the rotation is applied as a single change instead
        /// of three separate per-axis updates.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743853)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double AngleX, [System.Runtime.InteropServices.InAttribute()] double AngleY, [System.Runtime.InteropServices.InAttribute()] double AngleZ);
        
        /// <summary>
        /// Depth, angle and the ShowBevelOnly flag are set together, keeping the bevel settings
        /// consistent in one round trip to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743854)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBevel([System.Runtime.InteropServices.InAttribute()] double Depth, [System.Runtime.InteropServices.InAttribute()] double Angle, [System.Runtime.InteropServices.InAttribute()] bool ShowBevelOnly);
        
        /// <summary>
        /// Sets position and intensity for the light at Index in one call; it covers the same data
        /// as set_LightPosition plus set_LightIntensity but in a single round trip.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743855)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLight([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] cdrExtrudeLightPosition Position, [System.Runtime.InteropServices.InAttribute()] int LightIntensity);
        
        /// <summary>
        /// Takes any EffectExtrude implementation as an interface pointer, so the settings can come
        /// from another shape's extrude effect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743856)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyFrom([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EffectExtrude Source);
    }
    /// <summary>
    /// Lens effect wrapper; its Freeze, Unfreeze and Ungroup members all forward directly to the
    /// COM object without managed checks.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330175-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EffectLensClass : IDrawEffectLens, EffectLens {
        /// <summary>
        /// Restricted by the type library for scripting clients; the by-reference int lets the COM
        /// side write back into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
        
        /// <summary>
        /// No arguments and no return value; success or failure is seen only through an exception
        /// raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Freeze();
        
        /// <summary>
        /// Counterpart to Freeze, called the same way with no arguments; any failure likewise
        /// surfaces only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Unfreeze();
        
        /// <summary>
        /// The result is marshalled as a COM interface pointer and wrapped as a ShapeRange, so the
        /// caller works with the returned shapes through that wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ShapeRange Ungroup();
    }
    /// <summary>
    /// Wrapper whose only member shown here is the restricted _Init; the class still exposes
    /// IDrawEffectPerspective and EffectPerspective to callers.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("19330178-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EffectPerspectiveClass : IDrawEffectPerspective, EffectPerspective {
        /// <summary>
        /// Same restricted by-reference _Init signature as the other effect wrappers in this
        /// namespace.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
    }
    /// <summary>
    /// Attributes match the other effect classes: a ComImport type with its own GUID and no
    /// generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933017B-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EffectPushPullDistortionClass : IDrawEffectPushPullDistortion, EffectPushPullDistortion {
        /// <summary>
        /// Restricted entry point; pShape is passed by reference, so the caller's int may be
        /// changed by the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
    }
    /// <summary>
    /// Text-on-path effect wrapper; like the others it forwards all calls to the COM object and
    /// holds nothing itself.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.GuidAttribute("19330173-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EffectTextOnPathClass : IDrawEffectTextOnPath, EffectTextOnPath {
        /// <summary>
        /// Restricted _Init taking its int by reference, as on the sibling effect classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
    }
    /// <summary>
    /// Twister distortion wrapper, a ComImport type whose calls reach the COM class identified by
    /// its GUID.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933017D-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EffectTwisterDistortionClass : IDrawEffectTwisterDistortion, EffectTwisterDistortion {
        /// <summary>
        /// Restricted by-reference _Init, same pattern as the other effect classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
    }
    /// <summary>
    /// Zipper distortion wrapper, declared the same way as the other distortion effect classes.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933017C-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class EffectZipperDistortionClass : IDrawEffectZipperDistortion, EffectZipperDistortion {
        /// <summary>
        /// Restricted by-reference _Init; any value the COM object writes into pShape reaches the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
    }
    /// <summary>The EffectsClass coclass exposes the following interfaces:
    /// IDrawEffects
    /// Effects
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933016D-1F48-11D3-B198-00A0C9E8A79C")]
    public class EffectsClass : IDrawEffects, Effects, System.Collections.IEnumerable {
        /// <summary>
        /// Restricted entry point shared in form with the single-effect classes; its int argument
        /// is passed by reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
        
        /// <summary>
        /// Also restricted from scripting clients; EffectsType travels as a plain int with no
        /// managed validation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _SetType([System.Runtime.InteropServices.InAttribute()] int EffectsType);
        
        /// <summary>
        /// DispId -4 is the standard COM identifier for a collection's enumerator. The custom
        /// marshaler wraps the returned COM enumerator as an IEnumerator, which is what lets
        /// foreach over this IEnumerable class walk the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    /// <summary>
    /// Ellipse wrapper; its setter and getter pairs for centre and radius let callers write and
    /// read back geometry through the COM object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.GuidAttribute("19330112-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class EllipseClass : IDrawEllipse, Ellipse {
        /// <summary>
        /// Both coordinates are set in one call, so the centre moves as a single update rather than
        /// one axis at a time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCenterPosition([System.Runtime.InteropServices.InAttribute()] double PositionX, [System.Runtime.InteropServices.InAttribute()] double PositionY);

        /// <summary>
        /// Both centre coordinates come back through out parameters in one call, so
        /// the caller gets one consistent pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetCenterPosition(out double PositionX, out double PositionY);

        /// <summary>
        /// VRadius is optional with default 0. C# optional values are inserted at each call site at
        /// compile time, so SetRadius(5) sends 5 and 0 to the COM object; changing the default here
        /// affects only callers that are recompiled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetRadius([System.Runtime.InteropServices.InAttribute()] double HRadius, [System.Runtime.InteropServices.InAttribute()] double VRadius = 0d);

        /// <summary>
        /// Both radii come back through out parameters, so the caller must supply two variables and
        /// reads the pair returned by a single call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetRadius(out double HRadius, out double VRadius);
    }
    /// <summary>
    /// Wrapper for the extrude vanishing point, linked to extrude effects through its Share method.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330171-1F48-11D3-B198-00A0C9E8A79C")]
    public class ExtrudeVanishingPointClass : IDrawExtrudeVanishingPoint, ExtrudeVanishingPoint {
        /// <summary>
        /// Restricted entry point with a by-reference int, matching the effect classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);

        /// <summary>
        /// Source is marshalled as an EffectExtrude interface pointer; the bool result reports the
        /// outcome from the COM side and should be checked by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Share([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] EffectExtrude Source);
    }
    /// <summary>The FillClass coclass exposes the following interfaces:
    /// IDrawFill
    /// Fill
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330151-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FillClass : IDrawFill, Fill {
        /// <summary>
        /// Get-only property: only a getter is declared, so assigning UniformColor through this
        /// class does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        public virtual extern Color UniformColor {
            // The getter's return is marshalled as a COM interface pointer and wrapped as a Color
            // object rather than copied into a managed value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// FHidden hides this member from type browsers but it stays callable. Position is an int
        /// and the matching Color comes back as an interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Color FountainGetColor([System.Runtime.InteropServices.InAttribute()] int Position);
        
        /// <summary>
        /// Hidden like its fountain siblings; it replaces the colour at Position, whereas
        /// FountainAddColor inserts a new one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FountainSetColor([System.Runtime.InteropServices.InAttribute()] int Position, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// Hidden member that takes a position and a Color interface; used with FountainSetColor
        /// and FountainRemoveColor to manage stops by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FountainAddColor([System.Runtime.InteropServices.InAttribute()] int Position, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// Hidden member that identifies the stop only by Position; no managed check confirms a
        /// stop exists there before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FountainRemoveColor([System.Runtime.InteropServices.InAttribute()] int Position);
        
        /// <summary>
        /// Hidden member taking a StructFountainFillProperties object marshalled as an interface,
        /// so all fill settings arrive in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFountainFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] StructFountainFillProperties FountainFillProperties);
        
        /// <summary>
        /// Hidden lookup from an index to a position; paired with FountainGetIndex, which maps the
        /// other way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FountainGetPosition([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Inverse of FountainGetPosition: a position goes in and an index comes back, both as
        /// plain ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int FountainGetIndex([System.Runtime.InteropServices.InAttribute()] int Position);
        
        /// <summary>
        /// No arguments; it removes any fill through the COM object, and failure shows only as an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyNoFill();
        
        /// <summary>
        /// The Color is passed as an interface pointer, so any object implementing Color can supply
        /// the uniform colour.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743846)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ApplyUniformFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// Every parameter is optional and its default is compiled into each call site, so
        /// ApplyFountainFill() sends null for both colours, the linear type, angle 0, steps 0, edge
        /// pad 0, midpoint 50 and the direct blend. The returned FountainFill wrapper lets the
        /// caller adjust angle, offset and edge pad afterward through FountainFillClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern FountainFill ApplyFountainFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color StartColor = null, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color EndColor = null, [System.Runtime.InteropServices.InAttribute()] cdrFountainFillType Type = cdrFountainFillType.cdrLinearFountainFill, [System.Runtime.InteropServices.InAttribute()] double Angle = 0d, [System.Runtime.InteropServices.InAttribute()] int Steps = 0, [System.Runtime.InteropServices.InAttribute()] int EdgePad = 0, [System.Runtime.InteropServices.InAttribute()] int MidPoint = 50, [System.Runtime.InteropServices.InAttribute()] cdrFountainFillBlendType BlendType = cdrFountainFillBlendType.cdrDirectFountainFillBlend);
        
        /// <summary>
        /// Only Type is required; the rest take call-site defaults, so ApplyPatternFill(t) sends an
        /// empty FileName as a BSTR, canvas index 1, two null colours and TransformWithShape false.
        /// The result comes back as a PatternFill wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743848)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PatternFill ApplyPatternFill([System.Runtime.InteropServices.InAttribute()] cdrPatternFillType Type, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName = "", [System.Runtime.InteropServices.InAttribute()] int PatternCanvasIndex = 1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color FrontColor = null, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color EndColor = null, [System.Runtime.InteropServices.InAttribute()] bool TransformWithShape = false);
        
        /// <summary>
        /// TextureName is required and LibraryName is optional; both cross as BSTR strings, and the
        /// new fill comes back as a TextureFill wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743849)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern TextureFill ApplyTextureFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextureName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LibraryName = "");
        
        /// <summary>
        /// IndexOrName is an object marshalled as a VARIANT, so either a number or a string can be
        /// passed through the same parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743850)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern PostScriptFill ApplyPostscriptFill([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IndexOrName);
    }
    /// <summary>
    /// Font collection wrapper; it implements IEnumerable so callers can foreach over it.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.GuidAttribute("19330152-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FontListClass : IDrawFontList, FontList, System.Collections.IEnumerable {
        /// <summary>
        /// Standard enumerator DispId; the custom marshaler turns the COM enumerator into an
        /// IEnumerator so foreach over FontListClass works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    /// <summary>
    /// Wraps a single colour stop of a fountain fill; Move and Delete act on that stop directly.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330166-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class FountainColorClass : IDrawFountainColor, FountainColor {
        /// <summary>
        /// NewPosition is a plain int with no managed range check, so an unacceptable value is
        /// rejected only by the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] int NewPosition);

        /// <summary>
        /// Deletes the stop this wrapper refers to; the shown code does not say whether the wrapper
        /// stays usable afterward, so do not rely on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
    }
    /// <summary>The FountainColorsClass coclass exposes the following interfaces:
    /// IDrawFountainColors
    /// FountainColors
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.GuidAttribute("19330167-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class FountainColorsClass : IDrawFountainColors, FountainColors, System.Collections.IEnumerable {
        /// <summary>
        /// Enumerator entry for the colour stop collection; the custom marshaler hands back an
        /// IEnumerator so foreach walks the stops.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Adds a stop from a Color interface at Position; compare AddGrayLevel, which adds a stop
        /// from a gray level instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color, [System.Runtime.InteropServices.InAttribute()] int Position);

        /// <summary>
        /// Indexed getter surfaced as get_GrayLevel because C# cannot declare a parameterised
        /// property; it shares its DispId with set_GrayLevel.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int get_GrayLevel([System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Setter half of the indexed GrayLevel property; Index picks the stop and pVal is the new
        /// level, checked only on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_GrayLevel([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] int pVal);

        /// <summary>
        /// Adds a stop given as a gray level rather than a Color object, placed at Position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddGrayLevel([System.Runtime.InteropServices.InAttribute()] int GrayLevel, [System.Runtime.InteropServices.InAttribute()] int Position);
    }
    /// <summary>
    /// Wrapper for the FountainFill interface returned by FillClass.ApplyFountainFill; its setters
    /// change that fill after it has been applied.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)2)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330165-1F48-11D3-B198-00A0C9E8A79C")]
    public class FountainFillClass : IDrawFountainFill, FountainFill {
        /// <summary>
        /// Takes the angle as a double; it changes the same setting that the Angle argument of
        /// ApplyFountainFill sets when the fill is created.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetAngle([System.Runtime.InteropServices.InAttribute()] double Angle);

        /// <summary>
        /// X and Y are passed together so the offset is changed in a single call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Translate([System.Runtime.InteropServices.InAttribute()] double X, [System.Runtime.InteropServices.InAttribute()] double Y);

        /// <summary>
        /// Sets the edge pad after creation, the same setting as ApplyFountainFill's EdgePad
        /// argument, passed as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetEdgePad([System.Runtime.InteropServices.InAttribute()] int EdgePad);
    }
}
