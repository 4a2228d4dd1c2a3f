/*
 * Declares the COM interface for a PowerClip. Callers can enter and leave its edit mode and
 * extract shapes into a ShapeRange. A PowerClip coclass interface shares the GUID, so new
 * PowerClip() creates PowerClipClass.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using QuasaVia;
namespace QuasaVia
{
    [ComImport]
    [Guid("F51A0090-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IDrawPowerClip
    {
        /// <summary>
        /// FRestricted marks _Init as unavailable to macro callers; pShape is passed by reference
        /// as a raw int.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        void _Init([In] ref int pShape);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void EnterEditMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void LeaveEditMode();
        /// <summary>
        /// The extracted shapes come back as a ShapeRange interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange ExtractShapes();
    }

    [ComImport]
    [Guid("F51A0090-8D23-11D2-89E7-0000861EBBD6")]
    [CoClass(typeof(PowerClipClass))]
    public interface PowerClip : IDrawPowerClip
    {
    }
}
