/*
 * Binds the envelope effect: a restricted _Init, Select by int preset index, CopyFrom another
 * envelope, and CreateFrom a shape returning bool. EffectEnvelope names EffectEnvelopeClass as its
 * coclass, so `new EffectEnvelope()` creates that class.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A0072-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffectEnvelope {
        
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
        /// PresetIndex is a plain int, and this declaration sets no range for it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743817)]
        void Select(
            [In()]
            int PresetIndex);

        /// <summary>
        /// Unlike IDrawEffectBlend.CopyFrom, this version returns nothing, so no bool reports the
        /// outcome.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743818)]
        void CopyFrom(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            EffectEnvelope Source);

        /// <summary>
        /// The Shape goes in as an interface pointer and a bool comes back, in contrast to
        /// CopyFrom, which takes another envelope.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743819)]
        bool CreateFrom(
            [In()]
            [MarshalAs(UnmanagedType.Interface)]
            Shape Shape);
    }

    [ComImport()]
    [CoClassAttribute(typeof(EffectEnvelopeClass))]
    [GuidAttribute("F51A0072-8D23-11D2-89E7-0000861EBBD6")]
    public interface EffectEnvelope : IDrawEffectEnvelope {
    }
}
