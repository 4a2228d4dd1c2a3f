/*
 * Declares the COM interface for a pattern canvas edited in integer coordinates. Callers can fill,
 * copy, flip and rotate rectangular areas, select by index, clear the canvas, copy from another
 * canvas, and set single points or draw lines with a boolean color. Each area member takes its
 * rectangle as x1,y1 to x2,y2. PatternCanvas shares the GUID, so new PatternCanvas() creates
 * PatternCanvasClass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [Guid("F51A0069-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IDrawPatternCanvas
    {
        /// <summary>
        /// State defaults to true; pass false explicitly to use the other boolean state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void FillArea([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] bool State = true);
        /// <summary>
        /// x1 to y2 give the rectangle, and X, Y give a separate point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void CopyArea([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] int X, [In] int Y);
        /// <summary>
        /// Axes is a cdrFlipAxes enum value, and Angle in RotateArea is a double applied to the
        /// same kind of rectangle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void FlipArea([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] cdrFlipAxes Axes);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743816)]
        void RotateArea([In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] double Angle);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743817)]
        void Select([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743818)]
        void Clear();
        /// <summary>
        /// The source canvas is passed as a COM interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743819)]
        void PutCopy([In][MarshalAs(UnmanagedType.Interface)] PatternCanvas PatternCanvas);
        /// <summary>
        /// Color is a bool, so each point takes one of two values. Step here and Flags in Line are
        /// shorts passed through to the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743826)]
        void PSet([In] short Step, [In] int X, [In] int Y, [In] bool Color);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743827)]
        void Line([In] short Flags, [In] int x1, [In] int y1, [In] int x2, [In] int y2, [In] bool Color);
    }

    [ComImport]
    [Guid("F51A0069-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(PatternCanvasClass))]
    public interface PatternCanvas : IDrawPatternCanvas
    {
    }
}
