namespace QuasaVia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One property of a texture fill. None of its members is used here, so none is declared.
    /// </summary>
    [TypeLibType((short)4176)]
    [Guid("F51A0096-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawTextureFillProperty
    {
    }

    [CoClass(typeof(TextureFillPropertyClass))]
    [Guid("F51A0096-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface TextureFillProperty : IDrawTextureFillProperty
    {
    }
}
