/*
 * Wraps a COM view object. _Init takes an int by reference plus an index and is flagged
 * restricted. Activate and Delete are argument-free calls forwarded to the COM instance.
 */
namespace QuasaVia {
    using System;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("19330187-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ViewClass : IDrawView, View {
        
        [DispId(1610743808)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void _Init([In()] ref int pDrawDoc, [In()] int lIndex);
        
        [DispId(1610743825)]
        public virtual extern void Activate();
        
        [DispId(1610743826)]
        public virtual extern void Delete();
    }
}
