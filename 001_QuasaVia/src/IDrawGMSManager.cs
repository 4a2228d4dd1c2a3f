/*
 * Declares the hidden dual COM interface that runs a named macro in a named module, passing it an
 * argument array and returning its result as a VARIANT. GMSManager shares the GUID and names
 * GMSManagerClass as its coclass.
 */
namespace QuasaVia
{
 using System.Runtime.InteropServices;
 
    [GuidAttribute("F51A009A-8D23-11D2-89E7-0000861EBBD6")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden|
                          TypeLibTypeFlags.FDispatchable|
                          TypeLibTypeFlags.FDual)]
    [ComImport()]
    public interface IDrawGMSManager
    {
        
        /// <summary>
        /// Both names are sent as BSTRs; Parameters is passed by reference, so the array the caller
        /// holds after the call may differ from the one it passed.
        /// </summary>
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object RunMacro(
                    [In(), MarshalAs(UnmanagedType.BStr)] string ModuleName, 
                    [In(), MarshalAs(UnmanagedType.BStr)] string MacroName, 
                    ref object[] Parameters);
    }

    [GuidAttribute("F51A009A-8D23-11D2-89E7-0000861EBBD6")]
    [CoClassAttribute(typeof(GMSManagerClass))]
    [ComImport()]
    public interface GMSManager : IDrawGMSManager
    {
    }
}
