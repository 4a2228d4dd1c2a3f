/*
 * Wraps a COM texture fill object whose extern members forward to the COM instance. Select takes a
 * texture name and an optional library name. SetProperties passes an object array by reference,
 * and _Init takes a Shape.
 */
namespace QuasaVia {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("1933016A-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextureFillClass : IDrawTextureFill, TextureFill, IInternalDrawShapeInit {
        
        [DispId(1610743833)]
        public virtual extern void Select([In()] [MarshalAs(UnmanagedType.BStr)] string Texture, [In()] [MarshalAs(UnmanagedType.BStr)] string Library = "");
        
        [DispId(1610743834)]
        public virtual extern void SetProperties([In()] ref object[] SettingArray);
        
        public virtual extern void _Init([In()] [MarshalAs(UnmanagedType.Interface)] Shape Shape);
    }
}
