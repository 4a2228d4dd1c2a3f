/*
 * Declares the hidden dual COM interface for a document grid, with a restricted _Init and a method
 * that sets the horizontal and vertical grid frequency together. Grid reuses the GUID and names
 * GridClass as its coclass.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A0085-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawGrid
    {
        
        /// <summary>
        /// Restricted, so scripting clients do not see it; pDrawDoc is passed by reference.
        /// </summary>
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743808)]
        void _Init(
                    [In()] ref int pDrawDoc);
        
        [DispId(1610743817)]
        void SetFrequency(
                    [In()] double GridX, 
                    [In()] double GridY);
    }

    [GuidAttribute("F51A0085-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(GridClass))]
    [ComImport()]
    public interface Grid : IDrawGrid
    {
    }
}
