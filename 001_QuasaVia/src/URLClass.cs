/*
 * Wraps a COM URL object and declares only _Init here. _Init takes an int by reference and is
 * flagged restricted, so macro languages do not see it.
 */
namespace QuasaVia {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("19330199-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class URLClass : IDrawURL, URL {
        
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _Init([In()] ref int pShape);
    }
}
