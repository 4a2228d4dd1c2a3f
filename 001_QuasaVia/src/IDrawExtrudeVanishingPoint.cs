/*
 * Declares the dual COM interface for an extrude vanishing point, with a restricted _Init and a
 * Share method that takes another extrude. ExtrudeVanishingPoint reuses the GUID and names
 * ExtrudeVanishingPointClass as its coclass.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0071-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawExtrudeVanishingPoint
    {
        
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pShape);
        
        /// <summary>
        /// Source is passed as a COM interface pointer, and the call returns a bool result.
        /// </summary>
        [DispId(1610743818)]
        bool Share(
                    [In(), MarshalAs(UnmanagedType.Interface)] 
                            QuasaVia.EffectExtrude Source);
    }

    [GuidAttribute("F51A0071-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(ExtrudeVanishingPointClass))]
    [ComImport()]
    public interface ExtrudeVanishingPoint : IDrawExtrudeVanishingPoint
    {
    }
}
