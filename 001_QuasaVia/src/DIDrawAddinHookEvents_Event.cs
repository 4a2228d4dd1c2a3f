using System.Runtime.InteropServices;

namespace QuasaVia
{
    /// <summary>
    /// Managed view of the DIDrawAddinHookEvents source interface. It is not ComImport: the
    /// runtime hands every call made on a COM object cast to this type to
    /// DIDrawAddinHookEvents_EventProvider, which declares an add_ and a remove_ method per event.
    /// </summary>
    [ComEventInterface(typeof(DIDrawAddinHookEvents), typeof(DIDrawAddinHookEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(16)]
    public interface DIDrawAddinHookEvents_Event
    {
        void add_WhileDrawing(DIDrawAddinHookEvents_WhileDrawingEventHandler Handler);
        void remove_WhileDrawing(DIDrawAddinHookEvents_WhileDrawingEventHandler Handler);

        void add_ShapeCreated(DIDrawAddinHookEvents_ShapeCreatedEventHandler Handler);
        void remove_ShapeCreated(DIDrawAddinHookEvents_ShapeCreatedEventHandler Handler);

        void add_New(DIDrawAddinHookEvents_NewEventHandler Handler);
        void remove_New(DIDrawAddinHookEvents_NewEventHandler Handler);

        void add_Execute(DIDrawAddinHookEvents_ExecuteEventHandler Handler);
        void remove_Execute(DIDrawAddinHookEvents_ExecuteEventHandler Handler);
    }
}
