/*
 * Declares a hidden dual COM interface that reads and writes an ellipse's center and radii, the
 * getters returning both values through out parameters. Ellipse shares the GUID and names
 * EllipseClass as its coclass, so it can be created with new.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0012-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawEllipse
    {
        
        [DispId(1610743824)]
        void SetCenterPosition(
                    [In()] double PositionX, 
                    [In()] double PositionY);
        
        /// <summary>
        /// Both coordinates come back in one call through out parameters; callers need not
        /// initialize them.
        /// </summary>
        [DispId(1610743825)]
        void GetCenterPosition(
                    out double PositionX, 
                    out double PositionY);
        
        /// <summary>
        /// VRadius is optional: SetRadius(10) passes HRadius 10 and VRadius 0d, and what 0 means is
        /// up to the callee.
        /// </summary>
        [DispId(1610743826)]
        void SetRadius(
                    [In()] double HRadius, 
                    [In(), Optional, DefaultParameterValue(0d)] 
                            double VRadius);
        
        [DispId(1610743827)]
        void GetRadius(
                    out double HRadius, 
                    out double VRadius);
    }

    [GuidAttribute("F51A0012-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(EllipseClass))]
    [ComImport()]
    public interface Ellipse : IDrawEllipse
    {
    }
}
