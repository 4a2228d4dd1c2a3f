/*
 * Wraps a single COM texture fill property. DefaultMember names Value as the member that
 * reflection-based callers reach when no member name is given. _Init takes a properties interface
 * plus an index.
 */
namespace QuasaVia {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("19330196-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Value")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextureFillPropertyClass : IDrawTextureFillProperty, TextureFillProperty, IInternalDrawTextureFillProperty {
        
        public virtual extern void _Init([In()] [MarshalAs(UnmanagedType.Interface)] IInternalDrawTextureFillProperties pIProperties, [In()] int Index);
    }
}
