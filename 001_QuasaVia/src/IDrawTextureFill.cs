/*
 * Declares the COM contract for a texture fill: IDrawTextureFill holds the two dispatchable calls,
 * and TextureFill re-exposes it with a CoClass link so C# code can write new TextureFill() to
 * create the class it names.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType((short)4176)]
    [Guid("F51A006A-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawTextureFill
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743833)]
        void Select([MarshalAs(UnmanagedType.BStr), In] string Texture, [MarshalAs(UnmanagedType.BStr), In, Optional, DefaultParameterValue("")] string Library);
        /// <summary>
        /// SettingArray goes by reference and, as with arrays by default in COM interop, crosses as
        /// a SAFEARRAY of VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743834)]
        void SetProperties([In] ref object[] SettingArray);
    }

    [CoClass(typeof(TextureFillClass))]
    [Guid("F51A006A-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface TextureFill : IDrawTextureFill
    {
    }
}
