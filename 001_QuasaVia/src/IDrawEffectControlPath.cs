/*
 * Binds the control-path effect, which exposes only a restricted _Init, and names
 * EffectControlPathClass as the coclass for `new EffectControlPath()`.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A006F-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffectControlPath {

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
    [CoClassAttribute(typeof(EffectControlPathClass))]
    [GuidAttribute("F51A006F-8D23-11D2-89E7-0000861EBBD6")]
    public interface EffectControlPath : IDrawEffectControlPath {
    }
}
