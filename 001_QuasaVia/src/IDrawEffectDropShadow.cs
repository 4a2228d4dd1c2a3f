/*
 * Binds the drop-shadow effect: a restricted _Init and SetOffset, which takes two doubles.
 * EffectDropShadow names EffectDropShadowClass as its coclass.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A0074-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffectDropShadow {
        
        /// <summary>
        /// FRestricted hides _Init from macro languages; pShape goes by reference as an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void _Init(
            [In()]
            ref int pShape);

        /// <summary>
        /// Both offsets are sent in one call as doubles. This declaration does not fix their units.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743833)]
        void SetOffset(
            [In()]
            double OffsetX,
            [In()]
            double OffsetY);
    }

    [ComImport()]
    [CoClassAttribute(typeof(EffectDropShadowClass))]
    [GuidAttribute("F51A0074-8D23-11D2-89E7-0000861EBBD6")]
    public interface EffectDropShadow : IDrawEffectDropShadow {
    }
}
