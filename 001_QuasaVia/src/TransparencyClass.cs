/*
 * Wraps a COM transparency object with Apply methods for several transparency kinds. The fountain,
 * pattern and texture variants return a fill interface, and the none and uniform variants return
 * nothing. Freeze and Unfreeze are argument-free calls, and _Init takes an int by reference.
 */
namespace QuasaVia {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("1933018E-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TransparencyClass : IDrawTransparency, Transparency {
        
        [DispId(1610743808)]
        public virtual extern void _Init([In()] ref int pShape);
        
        /// <summary>
        /// Every argument is optional. A bare call sends Start 0, End 100, a linear type, Angle 0,
        /// Steps 0, EdgePad 0 and MidPoint 50.
        /// </summary>
        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FountainFill ApplyFountainTransparency([In()] int Start = 0, [In()] int End = 100, [In()] cdrFountainFillType Type = cdrFountainFillType.cdrLinearFountainFill, [In()] double Angle = 0d, [In()] int Steps = 0, [In()] int EdgePad = 0, [In()] int MidPoint = 50);

        /// <summary>
        /// Type is the only required argument. FileName here and LibraryName below default to the
        /// string "0", not to an empty string.
        /// </summary>
        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PatternFill ApplyPatternTransparency([In()] cdrPatternFillType Type, [In()] [MarshalAs(UnmanagedType.BStr)] string FileName = "0", [In()] int PatternCanvasIndex = 1, [In()] int Front = 0, [In()] int Back = 100, [In()] bool TransformWithShape = false);

        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TextureFill ApplyTextureTransparency([In()] [MarshalAs(UnmanagedType.BStr)] string TextureName, [In()] [MarshalAs(UnmanagedType.BStr)] string LibraryName = "0");
        
        [DispId(1610743825)]
        public virtual extern void ApplyNoTransparency();
        
        /// <summary>
        /// Value is the only argument and has no default.
        /// </summary>
        [DispId(1610743826)]
        public virtual extern void ApplyUniformTransparency(int Value);
        
        [DispId(1610743830)]
        public virtual extern void Freeze();
        
        [DispId(1610743831)]
        public virtual extern void Unfreeze();
    }
}
