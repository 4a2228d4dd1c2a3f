/*
 * Declares the COM dual interface for a page. Callers can activate, delete and reorder it, create
 * layers, find and replace text, select shapes by point or rectangle, search shapes by name and
 * type, unlock shapes, and read or set the page size. Strings cross as BSTRs, and returned objects
 * come back as COM interface pointers. Page shares the interface GUID and maps new Page() to
 * PageClass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("F51A0006-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawPage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743827)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743828)]
        void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Layer CreateLayer([In][MarshalAs(UnmanagedType.BStr)] string LayerName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape TextFind([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] bool CaseSensitive);
        /// <summary>
        /// ReplaceSelectedOnly defaults to true, and the caller's compiler inserts that value when
        /// the argument is left out, so pass false explicitly to widen the replace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743831)]
        void TextReplace([In][MarshalAs(UnmanagedType.BStr)] string OldText, [In][MarshalAs(UnmanagedType.BStr)] string NewText, [In] bool CaseSensitive, [In] bool ReplaceSelectedOnly = true);
        /// <summary>
        /// HotArea defaults to -1.0 when omitted. The result is a Shape interface pointer, not a
        /// managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape SelectShapesAtPoint([In] double X, [In] double Y, [In] bool SelectUnfilled, [In] double HotArea = -1.0);
        /// <summary>
        /// The rectangle is given as two corner points, x1,y1 and x2,y2, followed by the Touch
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape SelectShapesFromRectangle([In] double x1, [In] double y1, [In] double x2, [In] double y2, [In] bool Touch);
        /// <summary>
        /// Name is Optional with no default, so C# callers may leave it out. The other filters
        /// default to cdrNoShape, a StaticID of 0 and a recursive search.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743841)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape FindShape([In][Optional][MarshalAs(UnmanagedType.BStr)] string Name, [In] cdrShapeType Type = cdrShapeType.cdrNoShape, [In] int StaticID = 0, [In] bool Recursive = true);
        /// <summary>
        /// Same filters as FindShape except StaticID, but it returns a ShapeRange instead of a
        /// single Shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange FindShapes([In][Optional][MarshalAs(UnmanagedType.BStr)] string Name, [In] cdrShapeType Type = cdrShapeType.cdrNoShape, [In] bool Recursive = true);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743843)]
        void MoveTo([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743844)]
        void UnlockAllShapes();
        /// <summary>
        /// Width and Height come back through out parameters, not a return value; SetSize takes the
        /// same pair in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743846)]
        void GetSize(out double Width, out double Height);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743847)]
        void SetSize([In] double Width, [In] double Height);
    }

    [ComImport]
    [CoClass(typeof(PageClass))]
    [Guid("F51A0006-8D23-11D2-89E7-0000861EBBD6")]
    public interface Page : IDrawPage
    {
    }
}
