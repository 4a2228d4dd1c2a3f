/*
 * Declares the hidden dual COM interface for a guide, whose only shown member makes the guide
 * editable. Guide shares the GUID and names GuideClass as its coclass, so C# code can create it
 * with new.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0089-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawGuide
    {
        
        [DispId(1610743810)]
        void MakeEditable();
    }

    [GuidAttribute("F51A0089-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(GuideClass))]
    [ComImport()]
    public interface Guide : IDrawGuide
    {
    }
}
