/*
 * Binds the blend effect: a restricted initializer, Split at a numbered step returning a Shape,
 * FuseStart and FuseEnd each returning bool, and CopyFrom, which takes another blend. EffectBlend
 * names EffectBlendClass as its coclass.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A006E-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffectBlend {
        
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
        /// StepNo is a plain int step number, and the single resulting Shape is returned as an
        /// interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743852)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Shape Split(
            [In()]
            int StepNo);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743853)]
        bool FuseStart();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743854)]
        bool FuseEnd();

        /// <summary>
        /// Source is another EffectBlend passed as an interface pointer, and the bool result is
        /// handed back to the caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743855)]
        bool CopyFrom(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            EffectBlend Source);
    }

    [ComImport()]
    [CoClassAttribute(typeof(EffectBlendClass))]
    [GuidAttribute("F51A006E-8D23-11D2-89E7-0000861EBBD6")]
    public interface EffectBlend : IDrawEffectBlend {
    }
}
