/*
 * Describes the transparency settings of a shape as a dual COM interface: a hidden _Init takes an
 * int by reference, and callers then choose none, uniform, fountain, pattern or texture
 * transparency, the last three returning the fill object of that kind for further settings.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Declaration order fixes the vtable slots used by early-bound callers, while DispIds serve
    /// late-bound ones, so members must keep both their order and their DispIds.
    /// </summary>
    [TypeLibType((short)4176)]
    [Guid("F51A008E-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawTransparency
    {
        /// <summary>
        /// The int crosses by reference, so the callee receives the address of the caller's
        /// variable rather than a copy of its value.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void _Init([In] ref int pShape);

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ApplyNoTransparency();

        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ApplyUniformTransparency([In] int Value);

        /// <summary>
        /// Every argument is optional: a bare call sends Start 0, End 100, a linear fountain type,
        /// Angle 0.0, Steps 0, EdgePad 0 and MidPoint 50, and the interface pointer that comes back
        /// is surfaced as FountainFill.
        /// </summary>
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.FountainFill ApplyFountainTransparency([In, Optional, DefaultParameterValue(0)] int Start, [In, Optional, DefaultParameterValue(100)] int End, [In, Optional, DefaultParameterValue(cdrFountainFillType.cdrLinearFountainFill)] QuasaVia.cdrFountainFillType Type, [In, Optional, DefaultParameterValue((double)0)] double Angle, [In, Optional, DefaultParameterValue(0)] int Steps, [In, Optional, DefaultParameterValue(0)] int EdgePad, [In, Optional, DefaultParameterValue(50)] int MidPoint);

        /// <summary>
        /// Only Type is required; when left out, FileName is the string "0", PatternCanvasIndex 1,
        /// Front 0, Back 100 and TransformWithShape false.
        /// </summary>
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.PatternFill ApplyPatternTransparency([In] QuasaVia.cdrPatternFillType Type, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("0")] string FileName, [In, Optional, DefaultParameterValue(1)] int PatternCanvasIndex, [In, Optional, DefaultParameterValue(0)] int Front, [In, Optional, DefaultParameterValue(100)] int Back, [In, Optional, DefaultParameterValue(false)] bool TransformWithShape);

        /// <summary>
        /// TextureName must be given and LibraryName defaults to the string "0"; both cross as
        /// BSTRs, and the result comes back as a TextureFill.
        /// </summary>
        [DispId(1610743829)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        QuasaVia.TextureFill ApplyTextureTransparency([MarshalAs(UnmanagedType.BStr), In] string TextureName, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("0")] string LibraryName);

        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Freeze();
        
        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Unfreeze();
    }

    [CoClass(typeof(TransparencyClass))]
    [Guid("F51A008E-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Transparency : IDrawTransparency
    {
    }
}
