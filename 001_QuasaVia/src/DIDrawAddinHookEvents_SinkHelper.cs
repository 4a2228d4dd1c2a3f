/*
 * Receives add-in hook events and passes each one to a delegate field. Each event method checks
 * its delegate and calls it only when it is set, so an unassigned handler drops that event without
 * error. The internal constructor clears every delegate and the integer field, and only code
 * inside the assembly can create an instance.
 */
namespace QuasaVia {
    #pragma warning disable 0108

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)] public sealed class DIDrawAddinHookEvents_SinkHelper : DIDrawAddinHookEvents {
        public DIDrawAddinHookEvents_WhileDrawingEventHandler m_WhileDrawingDelegate;
        public DIDrawAddinHookEvents_ShapeCreatedEventHandler m_ShapeCreatedDelegate;
        public DIDrawAddinHookEvents_NewEventHandler m_NewDelegate;
        public DIDrawAddinHookEvents_ExecuteEventHandler m_ExecuteDelegate;
        public int m_dwCookie;

        public void WhileDrawing(QuasaVia.Shape shape, ref int x, ref int y) {
            if (m_WhileDrawingDelegate != null) {
                // x and y pass by ref to the delegate, so any changes it makes reach the caller of
                // WhileDrawing.
                m_WhileDrawingDelegate(shape, ref x, ref y);
            }
        }

        public void ShapeCreated(QuasaVia.Shape shape) {
            if (m_ShapeCreatedDelegate != null) {
                m_ShapeCreatedDelegate(shape);
            }
        }

        public void New(QuasaVia.Document document) {
            if (m_NewDelegate != null) {
                m_NewDelegate(document);
            }
        }

        public void Execute() {
            if (m_ExecuteDelegate != null) {
                m_ExecuteDelegate();
            }
        }

        internal DIDrawAddinHookEvents_SinkHelper() {
            m_dwCookie = 0;
            m_WhileDrawingDelegate = null;
            m_ShapeCreatedDelegate = null;
            m_NewDelegate = null;
            m_ExecuteDelegate = null;
        }
    }

    #pragma warning restore 0108
}
