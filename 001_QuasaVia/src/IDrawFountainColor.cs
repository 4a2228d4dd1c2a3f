/*
 * Declares the hidden dual COM interface for one colour stop in a fountain fill, which can be
 * moved to a new position or deleted. FountainColor shares the GUID and names FountainColorClass
 * as its coclass.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0066-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawFountainColor
    {
        
        /// <summary>
        /// NewPosition is a plain int, and no range is checked on the .NET side.
        /// </summary>
        [DispId(1610743811)]
        void Move(
                    [In()] int NewPosition);
        
        [DispId(1610743812)]
        void Delete();
    }

    [GuidAttribute("F51A0066-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(FountainColorClass))]
    [ComImport()]
    public interface FountainColor : IDrawFountainColor
    {
    }
}
