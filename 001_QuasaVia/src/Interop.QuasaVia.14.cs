/*
 * Declares the managed wrapper for a COM shape object, whose members have no bodies of their own.
 * Each member is an extern InternalCall that the runtime forwards to the COM object behind the
 * wrapper, matched through the implemented interfaces or, for late-bound calls, through its
 * DispId. Members that return Shape, Effect, Fill or ArrowHead marshal the returned COM interface
 * pointer into a managed wrapper, so results such as Duplicate, Group or Combine can be used in
 * further calls. Default parameter values are copied into each caller's call site when it
 * compiles. ShapePoint declares no members here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace QuasaVia
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM clients
    /// see only the three listed interfaces. Because the class is ComImport, constructing it
    /// creates the COM object whose class id is the Guid below, and FCanCreate records that the
    /// type library allows that.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("1933010E-1F48-11D3-B198-00A0C9E8A79C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ShapeClass : IDrawShape, Shape, IInternalDrawShape
    {
        /// <summary>
        /// Only a getter is declared, so through this wrapper the Fill object can be read but not
        /// replaced; the returned interface pointer is wrapped on each read.
        /// </summary>
        [DispId(1610743808)]
        public virtual extern Fill Fill
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertToCurves();

        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Both offsets default to 0, so Duplicate() sends 0 and 0 explicitly; Clone takes the same
        /// two offsets with the same defaults.
        /// </summary>
        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Duplicate([In] double OffsetX = 0, [In] double OffsetY = 0);

        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Skew([In] double AngleX, [In] double AngleY);

        [DispId(1610743835)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In] double DeltaX, [In] double DeltaY);

        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([In] double Angle);

        /// <summary>
        /// Its defaults differ from ConvertToBitmapEx: here Dithered and TransparentBG default to
        /// true, there Dithered and Transparent default to false. ConvertToBitmap(8), for example,
        /// sends 8, false, true, true, 72, normal anti-aliasing and true.
        /// </summary>
        [DispId(1610743845)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape ConvertToBitmap([In] int BitDepth = 24, [In] bool Grayscale = false, [In] bool Dithered = true, [In] bool TransparentBG = true, [In] int Resolution = 72, [In] cdrAntiAliasingType AntiAliasing = cdrAntiAliasingType.cdrNormalAntiAliasing, [In] bool UseColorProfile = true);

        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Group();

        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Ungroup();

        [DispId(1610743848)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UngroupAll();

        [DispId(1610743849)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderToFront();

        [DispId(1610743850)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderToBack();

        [DispId(1610743851)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderForwardOne();

        [DispId(1610743852)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderBackOne();

        /// <summary>
        /// The other shape is passed as a COM interface pointer; OrderBackOf and OrderIsInFrontOf
        /// take their argument the same way.
        /// </summary>
        [DispId(1610743853)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderFrontOf([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

        [DispId(1610743854)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderBackOf([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OrderIsInFrontOf([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

        /// <summary>
        /// FHidden only hides the member from type-library browsers; managed code can still call
        /// it, as it can RemoveFromSelection.
        /// </summary>
        [DispId(1610743856)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToSelection();

        [DispId(1610743857)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromSelection();

        [DispId(1610743858)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Separate();

        /// <summary>
        /// HotArea defaults to -1, which is sent to COM unchanged; the answer comes back as a
        /// cdrPositionOfPointOverShape value, not a bool.
        /// </summary>
        [DispId(1610743863)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdrPositionOfPointOverShape IsOnShape([In] double X, [In] double Y, [In] double HotArea = -1);

        [DispId(1610743864)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ArrowHead CreateArrowHead();

        [DispId(1610743865)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Copy();

        [DispId(1610743866)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Cut();

        [DispId(1610743867)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Clone([In] double OffsetX = 0, [In] double OffsetY = 0);

        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stretch([In] double StretchX, [In] double StretchY = 0, [In] bool StretchCharactersSize = false);

        [DispId(1610743869)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPosition([In] double PositionX, [In] double PositionY);

        [DispId(1610743870)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([In] double Width = 0, [In] double Height = 0);

        [DispId(1610743871)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPosition(out double PositionX, out double PositionY);

        [DispId(1610743872)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSize(out double Width, out double Height);

        [DispId(1610743874)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OrderReverse();

        [DispId(1610743875)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Combine();

        [DispId(1610743876)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void BreakApart();

        /// <summary>
        /// The two keep flags have different defaults across the three combining calls: Weld sends
        /// false and false, Trim sends true and false, and Intersect sends true and true. Callers
        /// that switch between them without naming the flags therefore get different flag values.
        /// </summary>
        [DispId(1610743878)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Weld([In][MarshalAs(UnmanagedType.Interface)] Shape TargetShape, [In] bool LeaveSource = false, [In] bool LeaveTarget = false);

        [DispId(1610743879)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Trim([In][MarshalAs(UnmanagedType.Interface)] Shape TargetShape, [In] bool LeaveSource = true, [In] bool LeaveTarget = false);

        [DispId(1610743880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape Intersect([In][MarshalAs(UnmanagedType.Interface)] Shape TargetShape, [In] bool LeaveSource = true, [In] bool LeaveTarget = true);

        /// <summary>
        /// Color defaults to null, which reaches COM as a null interface pointer; the ten other
        /// settings carry the literal defaults shown, such as Opacity 50 and PerspectiveAngle -45.
        /// </summary>
        [DispId(1610743883)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateDropShadow([In] cdrDropShadowType Type = cdrDropShadowType.cdrDropShadowFlat, [In] int Opacity = 50, [In] int Feather = 15, [In] double OffsetX = 0, [In] double OffsetY = 0, [In][MarshalAs(UnmanagedType.Interface)] Color Color = null, [In] cdrFeatherType FeatherType = cdrFeatherType.cdrFeatherAverage, [In] cdrEdgeType FeatherEdge = cdrEdgeType.cdrEdgeLinear, [In] double PerspectiveAngle = -45, [In] double PerspectiveStretch = 1, [In] int Fade = 1);

        /// <summary>
        /// Path defaults to null and is passed as a null interface pointer, as are the null Color
        /// defaults of CreateExtrude, CreateLens and CreateContour.
        /// </summary>
        [DispId(1610743884)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateBlend([In][MarshalAs(UnmanagedType.Interface)] Shape Shape, [In] int Steps = 20, [In] cdrFountainFillBlendType ColorBlendType = cdrFountainFillBlendType.cdrDirectFountainFillBlend, [In] cdrBlendMode Mode = cdrBlendMode.cdrBlendSteps, [In] int Spacing = 1, [In] double Angle = 0, [In] bool Loop = false, [In][MarshalAs(UnmanagedType.Interface)] Shape Path = null, [In] bool RotateShapes = false, [In] int SpacingAccel = 0, [In] int ColorAccel = 0, [In] bool AccelSize = false);

        [DispId(1610743885)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateExtrude([In] cdrExtrudeType Type, [In] cdrExtrudeVPType VPType, [In] double VPX, [In] double VPY, [In] double Depth = 20, [In] cdrExtrudeShading Shading = cdrExtrudeShading.cdrExtrudeObjectFill, [In][MarshalAs(UnmanagedType.Interface)] Color BaseColor = null, [In][MarshalAs(UnmanagedType.Interface)] Color ShadingColor = null, [In] double BevelDepth = 0, [In] double BevelAngle = 45, [In][MarshalAs(UnmanagedType.Interface)] Color BevelColor = null, [In] bool BevelOnly = false);

        [DispId(1610743886)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateEnvelope([In] int PresetIndex, [In] cdrEnvelopeMode Mode = cdrEnvelopeMode.cdrEnvelopePutty, [In] bool KeepLines = false);

        [DispId(1610743887)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flip([In] cdrFlipAxes Axes);

        [DispId(1610743894)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateLens([In] cdrLensType Type, [In] double RateOrMagnification = 50, [In][MarshalAs(UnmanagedType.Interface)] Color Color1 = null, [In][MarshalAs(UnmanagedType.Interface)] Color Color2 = null, [In] cdrFountainFillBlendType ColorMapPalette = cdrFountainFillBlendType.cdrDirectFountainFillBlend);

        /// <summary>
        /// Each vanishing-point coordinate is an object marshalled as a VARIANT and marked Optional
        /// with no default value. When a caller leaves one out, C# passes Missing.Value, which
        /// reaches COM as a missing-parameter VARIANT rather than as a number.
        /// </summary>
        [DispId(1610743895)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreatePerspective([In][Optional][MarshalAs(UnmanagedType.Struct)] object HorizVanishPointX, [In][Optional][MarshalAs(UnmanagedType.Struct)] object HorizVanishPointY, [In][Optional][MarshalAs(UnmanagedType.Struct)] object VertVanishPointX, [In][Optional][MarshalAs(UnmanagedType.Struct)] object VertVanishPointY);

        /// <summary>
        /// 0.15000000596046448 is 0.15 rounded to single precision and then written as a double, so
        /// the default offset is not exactly equal to the double literal 0.15.
        /// </summary>
        [DispId(1610743896)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateContour([In] cdrContourDirection Direction = cdrContourDirection.cdrContourOutside, [In] double Offset = 0.15000000596046448, [In] int Steps = 1, [In] cdrFountainFillBlendType BlendType = cdrFountainFillBlendType.cdrDirectFountainFillBlend, [In][MarshalAs(UnmanagedType.Interface)] Color OutlineColor = null, [In][MarshalAs(UnmanagedType.Interface)] Color FillColor = null, [In][MarshalAs(UnmanagedType.Interface)] Color FillColor2 = null, [In] int SpacingAccel = 0, [In] int ColorAccel = 0);

        [DispId(1610743897)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreatePushPullDistortion([In] double OriginX, [In] double OriginY, [In] int Amplitude);

        [DispId(1610743898)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateZipperDistortion([In] double OriginX, [In] double OriginY, [In] int Amplitude, [In] int Frequency, [In] bool Random = false, [In] bool Smooth = false, [In] bool Local = false);

        [DispId(1610743899)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Effect CreateTwisterDistortion([In] double OriginX, [In] double OriginY, [In] double Angle);

        [DispId(1610743901)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddToPowerClip([In][MarshalAs(UnmanagedType.Interface)] Shape Shape);

        [DispId(1610743902)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveFromContainer([In] int Level = 0);

        /// <summary>
        /// The six values come back as out parameters, and SetMatrix takes them in the same order.
        /// Reading with GetMatrix, changing one value and passing all six back therefore keeps
        /// every other element in place.
        /// </summary>
        [DispId(1610743919)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMatrix(out double d11, out double d12, out double d21, out double d22, out double tx, out double ty);

        [DispId(1610743920)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMatrix([In] double d11, [In] double d12, [In] double d21, [In] double d22, [In] double tx, [In] double ty);

        /// <summary>
        /// Mode replaces the BitDepth and Grayscale pair used by ConvertToBitmap, and there is no
        /// TransparentBG flag; Resolution still defaults to 72.
        /// </summary>
        [DispId(1610743921)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape ConvertToBitmapEx([In] cdrImageType Mode = cdrImageType.cdrRGBColorImage, [In] bool Dithered = false, [In] bool Transparent = false, [In] int Resolution = 72, [In] cdrAntiAliasingType AntiAliasing = cdrAntiAliasingType.cdrNormalAntiAliasing, [In] bool UseColorProfile = true);

        [DispId(1610743922)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SkewEx([In] double AngleX, [In] double AngleY, [In] double CenterX, [In] double CenterY);

        [DispId(1610743923)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RotateEx([In] double Angle, [In] double CenterX, [In] double CenterY);

        /// <summary>
        /// KeepAspect defaults to false and ReferencePoint to cdrCenter, so SetBoundingBox(x, y, w,
        /// h) sends those two values as well.
        /// </summary>
        [DispId(1610743925)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetBoundingBox([In] double X, [In] double Y, [In] double Width, [In] double Height, [In] bool KeepAspect = false, [In] cdrReferencePoint ReferencePoint = cdrReferencePoint.cdrCenter);

        [DispId(1610743926)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CreateSelection();

        [DispId(1610743927)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRotationCenter([In] double X, [In] double Y);

        [DispId(1610743928)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ClearEffect([In] cdrEffectType Type);

        /// <summary>
        /// SpecialName marks this as the accessor of a property that takes arguments. C# cannot
        /// declare such a property, so callers invoke get_Previous as an ordinary method, with
        /// defaults of page level, EnterGroups false and Loop true.
        /// </summary>
        [DispId(1610743930)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Shape get_Previous([In] cdrShapeLevel Level = cdrShapeLevel.cdrLevelPage, [In] bool EnterGroups = false, [In] bool Loop = true);

        /// <summary>
        /// Through attributes, StretchY is optional with a default of 0 even though the required
        /// CenterX and CenterY follow it. The = default syntax cannot put an optional parameter
        /// before a required one.
        /// </summary>
        [DispId(1610743931)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StretchEx([In] double StretchX, [In][Optional][DefaultParameterValue(0.0)] double StretchY, [In] double CenterX, [In] double CenterY, [In] bool StretchCharactersSize = false);

        /// <summary>
        /// Width and Height are both given defaults of 0 through attributes, for the same reason as
        /// StretchY above: the required center coordinates come after them.
        /// </summary>
        [DispId(1610743932)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSizeEx([In][Optional][DefaultParameterValue(0.0)] double Width, [In][Optional][DefaultParameterValue(0.0)] double Height, [In] double CenterX, [In] double CenterY);

        /// <summary>
        /// All four box values come back through out parameters, and UseOutline defaults to false;
        /// GetPosition and GetSize also return their pairs through out parameters.
        /// </summary>
        [DispId(1610743933)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetBoundingBox(out double X, out double Y, out double Width, out double Height, [In] bool UseOutline = false);
    }

    /// <summary>
    /// A point on a shape, made by Application.CreateShapePoint and taken by CreateConnector to fix
    /// a connector's ends. Its members are not used here. Its interface id is not known from the
    /// type library; the Guid is a placeholder.
    /// </summary>
    [ComImport]
    [Guid("27CE9C92-93CB-4B64-A384-46FAA32B4049")]
    public interface ShapePoint
    {
    }
}
