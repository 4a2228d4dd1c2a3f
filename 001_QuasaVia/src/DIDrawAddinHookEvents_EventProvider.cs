/*
 * Connects .NET event handlers to a COM connection point. Each add_ method wraps one handler in a
 * new sink helper, advises the helper on the connection point and keeps it together with its
 * cookie. Each remove_ method finds the first helper holding an equal handler and unadvises it.
 * Init looks up the connection point lazily on the first add, using the container passed to the
 * constructor. The connection point is released when the last helper of any event kind is removed,
 * or on Dispose, and every method touching this shared state locks on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace QuasaVia
{
    /// <summary>
    /// Four event kinds share one connection point and one helper list, and each helper has only
    /// the delegate of the event it was added for set by this class.
    /// </summary>
    internal sealed class DIDrawAddinHookEvents_EventProvider : DIDrawAddinHookEvents_Event, IDisposable
    {

        //PointContainer
        UCOMIConnectionPointContainer m_ConnectionPointContainer;
        //ArrayList for Sinks
        ArrayList m_aEventSinkHelpers;
        //Connectionpoint
        UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs only while m_ConnectionPoint is null and the lock is held, and it replaces the
        /// helper list with an empty one, so an add after a release starts from a fresh list.
        /// </summary>
        private void Init()
        {

            UCOMIConnectionPoint pCP = null;
            // The identifier of the outgoing interface that the connection point is looked up by,
            // built with Guid's byte-array constructor.
            Guid iid = new Guid(new byte[]{
				0x94,0x00,0x1a,0xf5,0x23,0x8d,0xd2,0x11,0x89,0xe7,0x00,0x00,0x86,0x1e,0xbb,0xd6 }
            );

            //Get ConnectionPoint
            m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);

            // If FindConnectionPoint throws, this assignment and the list creation are skipped, so
            // m_ConnectionPoint stays null and the next add retries Init.
            m_ConnectionPoint = pCP;
            //Create Sinklist
            m_aEventSinkHelpers = new ArrayList();

        }


        public void add_WhileDrawing(DIDrawAddinHookEvents_WhileDrawingEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                // A new helper per add means adding the same handler twice connects two sinks, and
                // each one needs its own remove.
                DIDrawAddinHookEvents_SinkHelper helper = new DIDrawAddinHookEvents_SinkHelper();
                // Advise hands the helper to the COM source, which calls it when the event fires,
                // and the returned cookie is the only handle used to disconnect it later.
                int cookie = 0; m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_WhileDrawingDelegate = Handler;
                // If Advise throws, the helper never reaches the list, but the connection point
                // found by Init is kept for later adds.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_WhileDrawing(DIDrawAddinHookEvents_WhileDrawingEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing is connected, which is the case before the first add
                // or after the last remove or Dispose, so the loop is skipped and the call does
                // nothing.
                int limit = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < limit; i++)
                {
                    DIDrawAddinHookEvents_SinkHelper helper =
                        (DIDrawAddinHookEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate equality compares target and method, so a newly built delegate for
                    // the same method on the same object matches, and only the first matching
                    // helper is removed.
                    if ((helper.m_WhileDrawingDelegate != null) && (helper.m_WhileDrawingDelegate.Equals(Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                        // limit is the count before RemoveAt and covers helpers of all four
                        // events, so the connection point is released only when the removed helper
                        // was the last of any kind. With one WhileDrawing and one New helper,
                        // limit is 2, so removing either keeps the connection point.
                        if (limit <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Leaving here also keeps the loop from indexing past the shortened list,
                        // since limit is not reduced after RemoveAt.
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_ShapeCreated(DIDrawAddinHookEvents_ShapeCreatedEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                DIDrawAddinHookEvents_SinkHelper helper = new DIDrawAddinHookEvents_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShapeCreatedDelegate = Handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ShapeCreated(DIDrawAddinHookEvents_ShapeCreatedEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int limit = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < limit; i++)
                {
                    DIDrawAddinHookEvents_SinkHelper helper =
                        (DIDrawAddinHookEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Follows the same matching as remove_WhileDrawing but checks only the
                    // ShapeCreated delegate, so a handler added under another event is not found
                    // here.
                    if ((helper.m_ShapeCreatedDelegate != null) && (helper.m_ShapeCreatedDelegate.Equals(Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                        // The release happens only when no helpers of any event remain, as in
                        // remove_WhileDrawing.
                        if (limit <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_New(DIDrawAddinHookEvents_NewEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                DIDrawAddinHookEvents_SinkHelper helper = new DIDrawAddinHookEvents_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_NewDelegate = Handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_New(DIDrawAddinHookEvents_NewEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int limit = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < limit; i++)
                {
                    DIDrawAddinHookEvents_SinkHelper helper =
                        (DIDrawAddinHookEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Follows the same matching on the New delegate, and removing a handler that
                    // was never added leaves everything unchanged.
                    if ((helper.m_NewDelegate != null) && (helper.m_NewDelegate.Equals(Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                        if (limit <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_Execute(DIDrawAddinHookEvents_ExecuteEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();
                DIDrawAddinHookEvents_SinkHelper helper = new DIDrawAddinHookEvents_SinkHelper();
                int cookie = 0; m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExecuteDelegate = Handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Execute(DIDrawAddinHookEvents_ExecuteEventHandler Handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int limit = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                for (int i = 0; i < limit; i++)
                {
                    DIDrawAddinHookEvents_SinkHelper helper =
                        (DIDrawAddinHookEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Follows the same matching on the Execute delegate, and if the same handler
                    // was added twice, one call removes only one of its sinks.
                    if ((helper.m_ExecuteDelegate != null) && (helper.m_ExecuteDelegate.Equals(Handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                        if (limit <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        public DIDrawAddinHookEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException when the object does not implement the
            // container interface, and no COM call is made until the first add.
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Detaches every sink still connected and releases the connection point. A later add
            // runs Init again.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // Uses the live Count rather than a saved limit, unadvising each remaining
                    // helper of every event kind by its stored cookie.
                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                        m_ConnectionPoint.Unadvise(((DIDrawAddinHookEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Finalization is suppressed whether or not anything was connected when Dispose ran.
            System.GC.SuppressFinalize(this);
        }
    }
}
