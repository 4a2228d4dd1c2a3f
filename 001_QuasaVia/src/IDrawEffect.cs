/*
 * Declares a general effect interface: a restricted initializer, Clear, and Separate, which
 * returns the resulting shapes as a ShapeRange. Effect adds the DocumentClass-style coclass
 * binding to EffectClass.
 */
namespace QuasaVia {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport()]
    [TypeLibTypeAttribute(
        (short)((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    [GuidAttribute("F51A006D-8D23-11D2-89E7-0000861EBBD6")]
    public interface IDrawEffect {

        /// <summary>
        /// FRestricted keeps _Init away from macro languages. pShape is passed by reference as an
        /// int, together with a cdrEffectType.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743808)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        void _Init(
            [In()]
            ref int pShape,
            [In()]
            cdrEffectType Type);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743824)]
        void Clear();

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ShapeRange Separate();
    }

    /// <summary>
    /// CoClass lets `new Effect()` create EffectClass, typed as this interface.
    /// </summary>
    [ComImport()]
    [CoClassAttribute(typeof(EffectClass))]
    [GuidAttribute("F51A006D-8D23-11D2-89E7-0000861EBBD6")]
    public interface Effect : IDrawEffect {
    }
}
