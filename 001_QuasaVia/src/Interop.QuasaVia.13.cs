/*
 * Declares runtime-callable wrapper classes and plain enums for a COM type library, so managed
 * code can create and drive palette, pattern canvas, fill, point, PowerClip, print, property and
 * recent-file objects that live on the COM side. Every class is marked ComImport, and each of its
 * methods is an extern InternalCall stub: the runtime forwards the call to the underlying COM
 * object, marshaling strings as BSTRs, interface types as interface pointers and object arguments
 * as VARIANTs. The collection classes expose a DISPID_NEWENUM enumerator, so foreach works over
 * them. None of the classes has a field; all state is held by the COM objects.
 */
namespace QuasaVia
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Wraps the palette coclass named by the Guid. TypeLibType 2 is the FCanCreate flag and
    /// ClassInterface 0 is None, so no extra class interface is generated and members are reached
    /// through the implemented interfaces or through these stubs. Nothing is cached on the managed
    /// side, so every call below crosses into COM.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330125-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PaletteClass : IDrawPalette, Palette
    {
        
        /// <summary>
        /// Forwards to the COM member with this DispId; late-bound callers dispatch by the number
        /// rather than by the name, so the number has to stay as the type library defines it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Close();
        
        /// <summary>
        /// Each call crosses into COM and wraps the returned interface pointer in a
        /// runtime-callable wrapper typed as Colors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Colors Colors();
        
        /// <summary>
        /// The Color argument goes across as an interface pointer; In marks it as input only, so
        /// nothing is marshaled back into the managed reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// Index is passed through unchecked; its base and what happens out of range are decided by
        /// the COM object, and a failing HRESULT surfaces in managed code as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void InsertColor([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// As with InsertColor, no managed bounds check runs before the index reaches COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveColor([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// The Color is passed as an interface pointer and the int result comes straight from the
        /// COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetIndexOfColor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Color Color);
        
        /// <summary>
        /// Takes no arguments, so any target location is whatever the COM palette already holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save();
    }
    
    /// <summary>
    /// Collection wrapper over palettes; besides the COM interfaces it implements IEnumerable, so
    /// managed foreach can walk it through GetEnumerator. Open, OpenFixed and the three Create
    /// methods all hand back a Palette interface wrapper.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330124-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PalettesClass : IDrawPalettes, Palettes, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler turns the IEnumVARIANT the COM side
        /// returns into a managed IEnumerator, which is what lets this class satisfy IEnumerable.
        /// Removing the marshaler would break foreach over the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// FileName is marshaled as a BSTR; a failing HRESULT from the COM side surfaces as an
        /// exception rather than a null result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Palette Open([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// The cdrPaletteID value is passed across as its underlying integer, so the enum's numbers
        /// have to agree with what the COM object expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Palette OpenFixed([System.Runtime.InteropServices.InAttribute()] cdrPaletteID PaletteID);
        
        /// <summary>
        /// Overwrite defaults to false; C# bakes that default into each call site, so callers that
        /// omit it always send false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Palette CreateFromDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] bool Overwrite = false);
        
        /// <summary>
        /// Same shape as CreateFromDocument: a BSTR name plus an Overwrite flag that defaults to
        /// false at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Palette CreateFromSelection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] bool Overwrite = false);
        
        /// <summary>
        /// Third creation entry point with the same parameters; the three differ only in which COM
        /// member the DispId selects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Palette Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] bool Overwrite = false);
    }
    
    /// <summary>
    /// Wraps a pattern canvas; its methods take integer pixel coordinates and operate on the bitmap
    /// held by the COM object. Rectangles are given as two corners, x1,y1 and x2,y2.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330169-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PatternCanvasClass : IDrawPatternCanvas, PatternCanvas
    {
        
        /// <summary>
        /// State defaults to true at the call site, so omitting it sends true to the COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FillArea([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] bool State = true);
        
        /// <summary>
        /// Takes a source rectangle and a destination X,Y; all six ints go across unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CopyArea([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y);
        
        /// <summary>
        /// Axes is a cdrFlipAxes value passed as its integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void FlipArea([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] cdrFlipAxes Axes);
        
        /// <summary>
        /// Angle is a double, unlike the integer coordinates, and is passed as is with no managed
        /// range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RotateArea([System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] double Angle);
        
        /// <summary>
        /// Takes an int and hands it to COM unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Select([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// The source canvas goes in as an interface pointer, so another wrapper of this kind or
        /// any object implementing PatternCanvas can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutCopy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PatternCanvas PatternCanvas);
        
        /// <summary>
        /// Step is a short and Color is a bool here, not a Color object; the values go through
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PSet([System.Runtime.InteropServices.InAttribute()] short Step, [System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] bool Color);
        
        /// <summary>
        /// Flags is a short passed as is; the two corner points follow, then a bool color as in
        /// PSet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Line([System.Runtime.InteropServices.InAttribute()] short Flags, [System.Runtime.InteropServices.InAttribute()] int x1, [System.Runtime.InteropServices.InAttribute()] int y1, [System.Runtime.InteropServices.InAttribute()] int x2, [System.Runtime.InteropServices.InAttribute()] int y2, [System.Runtime.InteropServices.InAttribute()] bool Color);
    }
    
    /// <summary>
    /// Collection of pattern canvases with the same DISPID_NEWENUM enumerator as the other
    /// collections, plus Add and Remove.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330181-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PatternCanvasesClass : IDrawPatternCanvases, PatternCanvases, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Same enumerator marshaling as PalettesClass.GetEnumerator: IEnumVARIANT from COM becomes
        /// a managed IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Returns the int the COM Add member produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] PatternCanvas PatternCanvas);
        
        /// <summary>
        /// The int index is forwarded without a managed bounds check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] int Index);
    }
    
    /// <summary>
    /// Pattern fill wrapper that also implements IInternalDrawShapeInit, which is where the _Init
    /// stub below comes from.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330168-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PatternFillClass : IDrawPatternFill, PatternFill, IInternalDrawShapeInit
    {
        
        /// <summary>
        /// Returns the COM member's bool result; FileName is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743835)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Has no DispId, so it is reached through its interface's vtable slot rather than by
        /// number; the Shape goes in as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Shape Shape);
    }
    
    /// <summary>
    /// Collection of points exposing only the enumerator stub here, which is enough for
    /// IEnumerable.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933013C-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PointsClass : IDrawPoints, Points, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DISPID_NEWENUM enumerator, marshaled from IEnumVARIANT to IEnumerator as in the other
        /// collection classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// PostScript fill wrapper with a selector and a setter that takes up to five integer
    /// parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1933016B-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PostScriptFillClass : IDrawPostScriptFill, PostScriptFill
    {
        
        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT, so the boxed value's type (for
        /// example an int or a string) travels with it and the COM side decides how to read it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Select([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object IndexOrName);
        
        /// <summary>
        /// Only Param1 is required; Param2 through Param5 default to 0 at the call site, so a call
        /// with one argument sends that value followed by four zeros.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProperties([System.Runtime.InteropServices.InAttribute()] int Param1, [System.Runtime.InteropServices.InAttribute()] int Param2 = 0, [System.Runtime.InteropServices.InAttribute()] int Param3 = 0, [System.Runtime.InteropServices.InAttribute()] int Param4 = 0, [System.Runtime.InteropServices.InAttribute()] int Param5 = 0);
    }
    
    /// <summary>
    /// PowerClip wrapper with an init stub, a pair of edit-mode calls and a shape extractor.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330190-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PowerClipClass : IDrawPowerClip, PowerClip
    {
        
        /// <summary>
        /// TypeLibFunc 1 is FRestricted, hiding the member from late-bound scripting callers;
        /// pShape is a ref int, so the runtime passes the address of the caller's int.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pShape);
        
        /// <summary>
        /// Takes no arguments; LeaveEditMode is the matching call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void EnterEditMode();
        
        /// <summary>
        /// Takes no arguments; pairs with EnterEditMode above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void LeaveEditMode();
        
        /// <summary>
        /// Returns a ShapeRange interface wrapper produced by the COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ShapeRange ExtractShapes();
    }
    
    /// <summary>
    /// Print job wrapper. Unlike the drawing classes, its DispIds are small integers, 4 to 7, taken
    /// from its own interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A2524EF1-50C1-11D3-8EA3-0090271BECDD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PrintJobClass : IPrnVBAPrintJob, PrintJob
    {
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Takes no arguments; any failure from the COM side surfaces as an exception, since there
        /// is no return value to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrintOut();
        
        /// <summary>
        /// PageRange carries OptionalAttribute without a C# default value, so it is optional at the
        /// COM level; when given it is marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddDocument([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPrnVBAPrintDocument Document, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string PageRange);
        
        /// <summary>
        /// TypeLibFunc 64 is FHidden, which keeps the member out of object browsers while leaving
        /// it callable; the page goes in as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(64)))]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddPage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPrnVBAPrintPage Page);
    }
    
    /// <summary>
    /// Print settings wrapper whose Load, Save and ShowDialog return bool results from COM rather
    /// than throwing on every unsuccessful outcome.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A2524EF4-50C1-11D3-8EA3-0090271BECDD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PrintSettingsClass : IPrnVBAPrintSettings, PrintSettings
    {
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        /// <summary>
        /// FileName goes as a BSTR; the bool comes back from the COM member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Mirrors Load with the same BSTR argument and bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Returns bool, unlike PrinterClass.ShowDialog, which returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ShowDialog();
    }
    
    /// <summary>
    /// Printer wrapper exposing a single dialog stub.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A2524EF0-50C1-11D3-8EA3-0090271BECDD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PrinterClass : IPrnVBAPrinter, Printer
    {
        
        /// <summary>
        /// Void, so the caller gets no result from the dialog through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowDialog();
    }
    
    /// <summary>
    /// Plain enums that follow carry explicit values because they are passed across interop as
    /// integers, where the number, not the name, is what the COM side receives.
    /// </summary>
    public enum PrnBitmapColorMode
    {
        
        /// <summary>
        /// Zero is also default(PrnBitmapColorMode), so an uninitialised field reads as this
        /// member.
        /// </summary>
        prnBitmapCMYK = 0,
        
        prnBitmapRGB = 1,
        
        prnBitmapGrayscale = 2,
    }
    
    /// <summary>
    /// Three explicit values from 0 to 2.
    /// </summary>
    public enum PrnColorMode
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnColorMode.
        /// </summary>
        prnModeFullColor = 0,
        
        prnModeGrayscale = 1,
        
        prnModeBlack = 2,
    }
    
    /// <summary>
    /// Three explicit values from 0 to 2.
    /// </summary>
    public enum PrnFileMode
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnFileMode.
        /// </summary>
        prnSingleFile = 0,
        
        prnSeparatePages = 1,
        
        prnSeparatePlates = 2,
    }
    
    /// <summary>
    /// Four explicit values from 0 to 3.
    /// </summary>
    public enum PrnImageTrap
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnImageTrap.
        /// </summary>
        prnTrapNormal = 0,
        
        prnTrapSpread = 1,
        
        prnTrapChoke = 2,
        
        prnTrapCenter = 3,
    }
    
    /// <summary>
    /// Four explicit values from 0 to 3.
    /// </summary>
    public enum PrnPDFStartup
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnPDFStartup.
        /// </summary>
        prnPDFFullScreen = 0,
        
        prnPDFPageOnly = 1,
        
        prnPDFThumbnails = 2,
        
        prnPDFOutlines = 3,
    }
    
    /// <summary>
    /// Seven explicit values from 0 to 6.
    /// </summary>
    public enum PrnPlateType
    {
        
        prnCyan = 0,
        
        prnMagenta = 1,
        
        prnYellow = 2,
        
        prnBlack = 3,
        
        prnOrange = 4,
        
        prnGreen = 5,
        
        /// <summary>
        /// Highest value in this enum at 6.
        /// </summary>
        prnSpot = 6,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(PrnPostScriptLevel), which is 0, matches no named member
    /// and prints as 0.
    /// </summary>
    public enum PrnPostScriptLevel
    {
        
        /// <summary>
        /// One, the lowest named value.
        /// </summary>
        prnPSLevel1 = 1,
        
        prnPSLevel2 = 2,
        
        prnPSLevel3 = 3,
    }
    
    /// <summary>
    /// Four explicit values from 0 to 3.
    /// </summary>
    public enum PrnPrintRange
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnPrintRange.
        /// </summary>
        prnWholeDocument = 0,
        
        prnCurrentPage = 1,
        
        prnSelection = 2,
        
        /// <summary>
        /// Highest value in this enum at 3.
        /// </summary>
        prnPageRange = 3,
    }
    
    /// <summary>
    /// Five explicit values from 0 to 4.
    /// </summary>
    public enum PrnRegistrationStyle
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnRegistrationStyle.
        /// </summary>
        prnStandard = 0,
        
        prnLong = 1,
        
        prnSquare = 2,
        
        prnHalfInverted = 3,
        
        prnCyrofen = 4,
    }
    
    /// <summary>
    /// Four explicit values from 0 to 3.
    /// </summary>
    public enum PrnTrapType
    {
        
        /// <summary>
        /// Zero, and so the default for an uninitialised PrnTrapType.
        /// </summary>
        prnLayerNormal = 0,
        
        prnLayerTransparent = 1,
        
        prnLayerOpaque = 2,
        
        prnLayerOpaqueIgnore = 3,
    }
    
    /// <summary>
    /// Property collection wrapper. Entries are addressed either by a Name and ID pair or by an int
    /// index, and get_Index maps the pair onto an index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330164-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class PropertiesClass : IDrawProperties, Properties, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// FRestricted init stub taking two ref ints, so the runtime passes the addresses of the
        /// caller's ints rather than their values.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1)))]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void _Init([System.Runtime.InteropServices.InAttribute()] ref int pDrawDoc, [System.Runtime.InteropServices.InAttribute()] ref int spNode);
        
        /// <summary>
        /// DISPID_NEWENUM enumerator with the same IEnumVARIANT-to-IEnumerator marshaling as the
        /// other collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// SpecialName marks this as an indexed property getter, which C# cannot declare as a
        /// property with two parameters; it takes the Name and ID pair and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        public virtual extern int get_Index([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// The result is marshaled from a VARIANT, so the boxed type depends on what the entry
        /// holds, and callers must test or cast it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object get_ItemByIndex([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Addresses the entry by Name and ID, the same pair get_Index uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        /// Index-based counterpart of Delete.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DeleteByIndex([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Returns two values through out parameters: Name is marshaled back as a BSTR and ID as an
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Description([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Name, out int ID);
        
        /// <summary>
        /// Both Name and FileName go as BSTRs, with ID between them; the argument order must follow
        /// this signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PutFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same parameters and order as PutFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] int ID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Wrapper for one recent-file entry, created through RecentFilesClass.Add or reached by
    /// enumerating that collection.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330145-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class RecentFileClass : IDrawRecentFile, RecentFile
    {
        
        /// <summary>
        /// Takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        
        /// <summary>
        /// The return is marshaled as IDispatch and typed as object, so callers must cast it or use
        /// late binding.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        public virtual extern object Open();
    }
    
    /// <summary>
    /// Collection of recent-file entries with an Add method and the usual enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19330144-1F48-11D3-B198-00A0C9E8A79C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public class RecentFilesClass : IDrawRecentFiles, RecentFiles, System.Collections.IEnumerable
    {
        
        /// <summary>
        /// Both Name and Path are marshaled as BSTRs, and the new entry comes back as a RecentFile
        /// interface wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern RecentFile Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Path);
        
        /// <summary>
        /// DISPID_NEWENUM enumerator, converted from IEnumVARIANT to IEnumerator by the custom
        /// marshaler so foreach works.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
            "0a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
