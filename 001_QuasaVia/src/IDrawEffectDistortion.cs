/*
 * Binds the distortion effect: a restricted _Init and CenterDistortion, which takes no arguments.
 * EffectDistortion names EffectDistortionClass as its coclass.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A007A-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffectDistortion {
        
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
        /// No arguments and no return value, so any result shows only in the native object's state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743823)]
        void CenterDistortion();
    }

    [ComImport()]
    [CoClassAttribute(typeof(EffectDistortionClass))]
    [GuidAttribute("F51A007A-8D23-11D2-89E7-0000861EBBD6")]
    public interface EffectDistortion : IDrawEffectDistortion {
    }
}
