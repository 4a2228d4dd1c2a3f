namespace QuasaVia
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The hook that IDrawAddins.Attach returns and Detach takes back. Its events (Execute, New,
    /// ShapeCreated, WhileDrawing) come through DIDrawAddinHookEvents_Event. Its interface id is
    /// not known from the type library; the Guid is a placeholder.
    /// </summary>
    [ComImport, Guid("A5C3053D-F0FB-45E8-8583-26D82067B7DE")]
    public interface AddinHook : DIDrawAddinHookEvents_Event
    {
    }
}
