/*
 * Wraps a COM collection of texture fill properties that C# can walk with foreach. GetEnumerator
 * carries the standard COM enumeration DispId of -4 and a custom marshaler that converts the
 * returned COM enumerator into an IEnumerator. The two _Init overloads differ only by the extra
 * Type argument. get__ParamInfo and _UpdateProperty each take an integer index, and
 * _UpdateProperty also takes a short by reference.
 */
namespace QuasaVia {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    [ComImport()]
    [Guid("19330195-1F48-11D3-B198-00A0C9E8A79C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class TextureFillPropertiesClass : IDrawTextureFillProperties, TextureFillProperties, IInternalDrawShapeInit, IInternalDrawTextureFillProperties, System.Collections.IEnumerable {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        public virtual extern void _Init([In()] [MarshalAs(UnmanagedType.Interface)] Shape Shape);
        
        public virtual extern int get__ParamInfo([In()] int Index);

        public virtual extern void _UpdateProperty([In()] int Index, [In()] ref short DataObject);

        public virtual extern void _Init([In()] [MarshalAs(UnmanagedType.Interface)] Shape Shape, [In()] int Type);
    }
}
