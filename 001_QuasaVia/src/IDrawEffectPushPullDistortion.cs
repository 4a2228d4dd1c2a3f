/*
 * Declares the dual COM interface for a push-pull distortion effect, exposing only a restricted
 * _Init. EffectPushPullDistortion reuses the GUID and names EffectPushPullDistortionClass so it
 * can be created with new.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A007B-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEffectPushPullDistortion
    {
        
        /// <summary>
        /// Hidden from scripting clients by the restricted flag; the int is passed by reference.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pShape);
    }

    [GuidAttribute("F51A007B-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EffectPushPullDistortionClass))]
    [ComImport()]
    public interface EffectPushPullDistortion : IDrawEffectPushPullDistortion
    {
    }
}
