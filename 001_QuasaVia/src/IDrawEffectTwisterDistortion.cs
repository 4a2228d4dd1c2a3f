/*
 * Declares the dual COM interface for a twister distortion effect, exposing only a restricted
 * _Init. EffectTwisterDistortion reuses the GUID and names EffectTwisterDistortionClass so C# code
 * can create it with new.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A007D-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEffectTwisterDistortion
    {
        
        /// <summary>
        /// Restricted, so scripting clients do not see it; the int is passed by reference.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pShape);
    }

    [GuidAttribute("F51A007D-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EffectTwisterDistortionClass))]
    [ComImport()]
    public interface EffectTwisterDistortion : IDrawEffectTwisterDistortion
    {
    }
}
