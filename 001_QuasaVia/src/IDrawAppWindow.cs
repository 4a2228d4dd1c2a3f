/*
 * Declares a window interface with a single Activate call forwarded to the COM object, and
 * AppWindow pairs the GUID with AppWindowClass so it can be created with new.
 */
namespace QuasaVia
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("F51A0040-8D23-11D2-89E7-0000861EBBD6"), ComImport, TypeLibType(0x1040)]
    public interface IDrawAppWindow
    {
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
    }

    [Guid("F51A0040-8D23-11D2-89E7-0000861EBBD6"), ComImport, CoClass(typeof(AppWindowClass))]
    public interface AppWindow : IDrawAppWindow
    {
    }
}
