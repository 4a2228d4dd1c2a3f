/*
 * Declares the COM interface of a workspace with one call, Activate; Workspace adds a CoClass link
 * so new Workspace() creates the class it names.
 */
namespace QuasaVia
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType((short)4160)]
    [Guid("F51A002D-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface IDrawWorkspace
    {
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Activate();
    }

    [CoClass(typeof(WorkspaceClass))]
    [Guid("F51A002D-8D23-11D2-89E7-0000861EBBD6")]
    [ComImport()]
    public interface Workspace : IDrawWorkspace
    {
    }
}
