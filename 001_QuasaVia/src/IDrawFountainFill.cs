/*
 * Declares the hidden dual COM interface for a fountain fill, which sets its angle and edge pad
 * and translates it by X and Y. FountainFill shares the GUID and names FountainFillClass, and
 * ApplyFountainFill in the fill interface returns this type.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0065-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawFountainFill
    {
        
        [DispId(1610743819)]
        void SetAngle(
                    [In()] double Angle);
        
        /// <summary>
        /// X and Y are passed as two doubles in one call, so both offsets travel together.
        /// </summary>
        [DispId(1610743820)]
        void Translate(
                    [In()] double X, 
                    [In()] double Y);
        
        [DispId(1610743834)]
        void SetEdgePad(
                    [In()] int EdgePad);
    }

    [GuidAttribute("F51A0065-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(FountainFillClass))]
    [ComImport()]
    public interface FountainFill : IDrawFountainFill
    {
    }
}
