/*
 * Binds the contour effect, which exposes only a restricted _Init, and names EffectContourClass as
 * the coclass for `new EffectContour()`.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A0079-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffectContour {
        
        /// <summary>
        /// FRestricted keeps _Init from macro languages; pShape is passed by reference as an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void _Init(
            [In()]
            ref int pShape);
    }

    [ComImport()]
    [CoClassAttribute(typeof(EffectContourClass))]
    [GuidAttribute("F51A0079-8D23-11D2-89E7-0000861EBBD6")]
    public interface EffectContour : IDrawEffectContour {
    }
}
