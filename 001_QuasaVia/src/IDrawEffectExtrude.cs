/*
 * Declares the COM contract for an extrude effect: indexed light position and intensity, rotation
 * about three axes, bevel settings, a combined light setter, and copying settings from another
 * extrude. The interface is dual, so it can be called through IDispatch by DispId or through its
 * vtable. The empty EffectExtrude interface reuses the same GUID and names EffectExtrudeClass as
 * its coclass, which lets C# code write new EffectExtrude().
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0070-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEffectExtrude
    {
        
        /// <summary>
        /// Marked restricted, so type library browsers and scripting clients do not expose it; it
        /// takes the address of an int rather than an int value.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pShape);
        
        /// <summary>
        /// get_LightPosition and set_LightPosition share one DispId, so dispatch callers see a
        /// single indexed property whose get and put take the same Index.
        /// </summary>
        [DispId(1610743843)]
        QuasaVia.cdrExtrudeLightPosition get_LightPosition(
                    [In()] int Index);
        
        [DispId(1610743843)]
        void set_LightPosition(
                    [In()] int Index, 
                    [In()] QuasaVia.cdrExtrudeLightPosition pVal);
        
        [DispId(1610743845)]
        int get_LightIntensity(
                    [In()] int Index);
        
        [DispId(1610743845)]
        void set_LightIntensity(
                    [In()] int Index, 
                    [In()] int pVal);
        
        [DispId(1610743853)]
        void Rotate(
                    [In()] double AngleX, 
                    [In()] double AngleY, 
                    [In()] double AngleZ);
        
        [DispId(1610743854)]
        void SetBevel(
                    [In()] double Depth, 
                    [In()] double Angle, 
                    [In()] bool ShowBevelOnly);
        
        [DispId(1610743855)]
        void SetLight(
                    [In()] int Index, 
                    [In()] QuasaVia.cdrExtrudeLightPosition Position, 
                    [In()] int LightIntensity);
        
        /// <summary>
        /// Source is the coclass interface, passed to the callee as a COM interface pointer.
        /// </summary>
        [DispId(1610743856)]
        void CopyFrom(
                    [In(), MarshalAs(UnmanagedType.Interface)] 
                            QuasaVia.EffectExtrude Source);
    }

    [GuidAttribute("F51A0070-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EffectExtrudeClass))]
    [ComImport()]
    public interface EffectExtrude : IDrawEffectExtrude
    {
    }
}
