/*
 * Declares the dual COM interface for a perspective effect; it exposes only a restricted _Init.
 * EffectPerspective shares the GUID and names EffectPerspectiveClass as its coclass.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0078-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEffectPerspective
    {
        
        /// <summary>
        /// Restricted, so browsers and scripting clients do not see it; pShape is passed by
        /// reference.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pShape);
    }

    [GuidAttribute("F51A0078-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EffectPerspectiveClass))]
    [ComImport()]
    public interface EffectPerspective : IDrawEffectPerspective
    {
    }
}
