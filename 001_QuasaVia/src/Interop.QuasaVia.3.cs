/*
 * Connects managed handlers to the outgoing events of a COM object through its connection point.
 * The constructor keeps the object as a connection-point container, and the first add_ call looks
 * up one connection point by a fixed interface id and creates the shared helper list. Each add_
 * call advises a new sink helper that holds a single handler and records its cookie. Each remove_
 * call unadvises the first helper whose handler of that kind equals the one given, and removing
 * the last helper, like Dispose, releases the connection point so that a later add_ starts over.
 * All of these methods lock on the instance, so the list and the connection point only change
 * under that one lock.
 */
namespace QuasaVia {
    using System.Runtime.InteropServices;
    using System;
    
    
    internal sealed partial class DIDrawDocumentEvents_EventProvider : DIDrawDocumentEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again after it has been released.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds the helpers for all sixteen event kinds together, in the order they were added. It
        /// is null before the first add_ and again after the last remove_ or Dispose, and it is
        /// never null while m_ConnectionPoint is set.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means no connection is open. add_ methods test it to decide whether to call Init,
        /// and ReleaseConnection tests it to decide whether there is anything to undo.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Only the add_ methods call this, under the lock and only when m_ConnectionPoint is null,
        /// so it never replaces a list that still holds advised helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint pCP = null;
            // Guid(byte[]) needs exactly 16 bytes. This fixed value is the interface id that
            // FindConnectionPoint looks up in the container.
            System.Guid iid = new System.Guid(new byte[] {
                        4,
                        0,
                        26,
                        245,
                        35,
                        141,
                        210,
                        17,
                        137,
                        231,
                        0,
                        0,
                        134,
                        30,
                        187,
                        214});
            // If this call throws, the exception leaves Init before either field is set.
            // m_ConnectionPoint then stays null and the next add_ tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created only after the connection point is stored, which keeps the two
            // fields non-null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates one helper per call, even when the same handler is added twice. Each helper gets
        /// its own cookie and needs its own remove_ call.
        /// </summary>
        public void add_SelectionChanged(DIDrawDocumentEvents_SelectionChangedEventHandler handler) {
            lock (this) {
                // This lazy start also runs after an earlier connection was released, because the
                // container is still held.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper as an event sink. Advise returns the cookie that Unadvise
                // later needs to undo exactly this registration.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie stays with its helper, since the remove_ methods and
                // ReleaseConnection only reach cookies through the helpers.
                helper.m_dwCookie = cookie;
                helper.m_SelectionChangedDelegate = handler;
                // The helper joins the list only after Advise returns. If Advise throws, the list
                // is unchanged and the handler is not stored anywhere.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Looks only at m_SelectionChangedDelegate. Helpers where that field is null are passed
        /// over, so helpers advised by the other add_ methods are never removed here.
        /// </summary>
        public void remove_SelectionChanged(DIDrawDocumentEvents_SelectionChangedEventHandler handler) {
            lock (this) {
                // Example: with three helpers advised, removing one gives helperCount 3 and keeps
                // the connection. Removing the last gives helperCount 1 and releases it. A handler
                // that matches no helper is ignored without error.
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        // The list is private, and only the add_ methods put items in it, each a
                        // DIDrawDocumentEvents_SinkHelper, so this cast holds for every entry.
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a new delegate instance
                        // built from the same method on the same object also matches.
                        if (((helper.m_SelectionChangedDelegate != null) 
                                    && helper.m_SelectionChangedDelegate.Equals(handler))) {
                            // The helper leaves the list before Unadvise runs, so an exception
                            // from Unadvise still leaves it out of the list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // helperCount was read before RemoveAt, so it counts this helper too. A
                            // value above 1 means helpers for some event, of any kind, are still
                            // advised and the shared connection must stay open.
                            if ((helperCount > 1)) {
                                break;
                            }
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point. After that the field can no longer be used and
                            // must be cleared.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // With the list null, later remove_ calls read helperCount 0 and
                            // return at once, and the next add_ sees a null connection and calls
                            // Init.
                            this.m_aEventSinkHelpers = null;
                            // Only the first match is removed, even if the same handler was added
                            // more than once. The loop also must not go on with the stale
                            // helperCount after a RemoveAt.
                            break;
                        }
                        // index only advances on a miss. A hit always leaves the loop, so the
                        // shifted list after RemoveAt is never walked.
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_SelectionChanged, but the new helper carries only
        /// m_ShapeDeletedDelegate. remove_ methods for other events test other fields, so they
        /// never detach it.
        /// </summary>
        public void add_ShapeDeleted(DIDrawDocumentEvents_ShapeDeletedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShapeDeletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// With the list [SelectionChanged h1, ShapeDeleted h2], remove_ShapeDeleted(h2) passes
        /// over index 0, matches index 1 with helperCount 2, and unadvises only h2's cookie. The
        /// connection stays open for h1.
        /// </summary>
        public void remove_ShapeDeleted(DIDrawDocumentEvents_ShapeDeletedEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_ShapeDeletedDelegate != null) 
                                    && helper.m_ShapeDeletedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Example: with no connection open, a first add_LayerDeleted(h) runs Init and leaves Count
        /// at 1. A second add_LayerDeleted(h) advises another helper with its own cookie, so Count
        /// becomes 2.
        /// </summary>
        public void add_LayerDeleted(DIDrawDocumentEvents_LayerDeletedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LayerDeletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Continuing that example, one remove_LayerDeleted(h) drops only the helper at index 0.
        /// helperCount is 2, so the connection stays and the second helper for h remains advised
        /// until a second call.
        /// </summary>
        public void remove_LayerDeleted(DIDrawDocumentEvents_LayerDeletedEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_LayerDeletedDelegate != null) 
                                    && helper.m_LayerDeletedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// lock (this) uses the same monitor as every other add_, remove_ and ReleaseConnection
        /// call. A check for a null connection point and the Init that follows can therefore never
        /// interleave with a release.
        /// </summary>
        public void add_PageDeleted(DIDrawDocumentEvents_PageDeletedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageDeletedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_PageDeleted(DIDrawDocumentEvents_PageDeletedEventHandler handler) {
            lock (this) {
                // Before any add_, or after the connection was released, the list is null.
                // helperCount is then 0, the loop is skipped, and m_ConnectionPoint is never
                // touched.
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_PageDeletedDelegate != null) 
                                    && helper.m_PageDeletedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// cookie is given 0 first only to satisfy definite assignment, because Advise sets it
        /// through the out parameter before it is read.
        /// </summary>
        public void add_AfterSaveAs(DIDrawDocumentEvents_AfterSaveAsEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterSaveAsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// When no helper matches, index runs from 0 to helperCount - 1 and the method ends with
        /// the list and the connection unchanged.
        /// </summary>
        public void remove_AfterSaveAs(DIDrawDocumentEvents_AfterSaveAsEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_AfterSaveAsDelegate != null) 
                                    && helper.m_AfterSaveAsDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// If Init or Advise throws here, the lock is released as the exception leaves, and no
        /// helper is added to the list.
        /// </summary>
        public void add_BeforeSaveAs(DIDrawDocumentEvents_BeforeSaveAsEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeSaveAsDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// The same handler might also be attached through a different add_ method. Only the helper
        /// whose m_BeforeSaveAsDelegate field matches is removed.
        /// </summary>
        public void remove_BeforeSaveAs(DIDrawDocumentEvents_BeforeSaveAsEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_BeforeSaveAsDelegate != null) 
                                    && helper.m_BeforeSaveAsDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            // Releasing here only happens when this helper was the last one in the
                            // list, counting every event kind, because helperCount was 1.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// The handler is not checked. A null handler still gets a helper that is advised and
        /// listed. remove_AfterPrint passes over null fields, so such a helper stays until
        /// ReleaseConnection.
        /// </summary>
        public void add_AfterPrint(DIDrawDocumentEvents_AfterPrintEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterPrintDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_AfterPrint(DIDrawDocumentEvents_AfterPrintEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Passing null as handler never matches, because the field is tested for
                        // null before Equals is called. A null handler therefore makes the call a
                        // no-op.
                        if (((helper.m_AfterPrintDelegate != null) 
                                    && helper.m_AfterPrintDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Every add_ shares the one connection point found by Init, so helpers for different event
        /// kinds sit on the same connection, each with a distinct cookie.
        /// </summary>
        public void add_BeforePrint(DIDrawDocumentEvents_BeforePrintEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforePrintDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: with the list [BeforePrint h1, ShapeMoved h2], remove_BeforePrint(h1) matches
        /// at index 0 with helperCount 2. It unadvises h1 and keeps the connection, and h2 moves to
        /// index 0.
        /// </summary>
        public void remove_BeforePrint(DIDrawDocumentEvents_BeforePrintEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_BeforePrintDelegate != null) 
                                    && helper.m_BeforePrintDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// After add_ShapeMoved returns, the helper is advised and listed together, so Dispose or a
        /// later remove_ShapeMoved can find its cookie.
        /// </summary>
        public void add_ShapeMoved(DIDrawDocumentEvents_ShapeMovedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShapeMovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_ShapeMoved(DIDrawDocumentEvents_ShapeMovedEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_ShapeMovedDelegate != null) 
                                    && helper.m_ShapeMovedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses this helper's own cookie, so the other helpers advised
                            // on the same connection point stay registered.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// With m_ConnectionPoint already set, Init is skipped and the existing list simply grows
        /// by one helper.
        /// </summary>
        public void add_ShapeCreated(DIDrawDocumentEvents_ShapeCreatedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ShapeCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_ShapeCreated(DIDrawDocumentEvents_ShapeCreatedEventHandler handler) {
            lock (this) {
                // helperCount is read once, under the lock. No other add_ or remove_ can change
                // the list while the loop bound is in use.
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_ShapeCreatedDelegate != null) 
                                    && helper.m_ShapeCreatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// add_ and remove_ calls pair up per helper. Adding a handler n times needs n
        /// remove_LayerCreated calls to detach it fully.
        /// </summary>
        public void add_LayerCreated(DIDrawDocumentEvents_LayerCreatedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LayerCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Example: with three LayerCreated helpers for the same handler, the first remove_ reads
        /// helperCount 3 and the second reads 2, so both keep the connection. The third reads 1 and
        /// releases it.
        /// </summary>
        public void remove_LayerCreated(DIDrawDocumentEvents_LayerCreatedEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_LayerCreatedDelegate != null) 
                                    && helper.m_LayerCreatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Holding the lock across Advise keeps ReleaseConnection from running between Advise and
        /// Add. Without it, a helper could be registered but missing from the list it walks.
        /// </summary>
        public void add_LayerSelected(DIDrawDocumentEvents_LayerSelectedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LayerSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_LayerSelected(DIDrawDocumentEvents_LayerSelectedEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_LayerSelectedDelegate != null) 
                                    && helper.m_LayerSelectedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Helpers from any add_ method count toward helperCount. If other
                            // events are still attached, detaching the last LayerSelected handler
                            // keeps the connection.
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Init runs at most once per open connection, because m_ConnectionPoint is non-null from
        /// its return until the next release.
        /// </summary>
        public void add_PageCreated(DIDrawDocumentEvents_PageCreatedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageCreatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_PageCreated(DIDrawDocumentEvents_PageCreatedEventHandler handler) {
            lock (this) {
                // The null check is needed because the last remove_ of any event kind, or Dispose,
                // sets the shared list to null.
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_PageCreatedDelegate != null) 
                                    && helper.m_PageCreatedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// The new helper is appended at the end, so remove_ calls find helpers with equal handlers
        /// in the order they were added.
        /// </summary>
        public void add_PageSelected(DIDrawDocumentEvents_PageSelectedEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_PageSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_PageSelected(DIDrawDocumentEvents_PageSelectedEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_PageSelectedDelegate != null) 
                                    && helper.m_PageSelectedDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            // The connection point is released here only after its last cookie was
                            // unadvised, so no registration stays behind on it.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_SelectionChanged, storing the handler only in
        /// m_BeforeCloseDelegate.
        /// </summary>
        public void add_BeforeClose(DIDrawDocumentEvents_BeforeCloseEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        public void remove_BeforeClose(DIDrawDocumentEvents_BeforeCloseEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_BeforeCloseDelegate != null) 
                                    && helper.m_BeforeCloseDelegate.Equals(handler))) {
                            // The RemoveAt index is the loop index, so the helper found by the
                            // match test is exactly the one removed.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// If Advise throws after Init created a new empty list, the connection and the empty list
        /// stay in place. The next add_ reuses them without running Init again.
        /// </summary>
        public void add_AfterSave(DIDrawDocumentEvents_AfterSaveEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterSaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// A handler added through add_AfterSave can only be detached here or by Dispose. Other
        /// remove_ methods look at different fields.
        /// </summary>
        public void remove_AfterSave(DIDrawDocumentEvents_AfterSaveEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_AfterSaveDelegate != null) 
                                    && helper.m_AfterSaveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_SelectionChanged, storing the handler only in
        /// m_BeforeSaveDelegate.
        /// </summary>
        public void add_BeforeSave(DIDrawDocumentEvents_BeforeSaveEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DIDrawDocumentEvents_SinkHelper helper = new DIDrawDocumentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeSaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Behaves as remove_SelectionChanged does, but it matches on m_BeforeSaveDelegate.
        /// </summary>
        public void remove_BeforeSave(DIDrawDocumentEvents_BeforeSaveEventHandler handler) {
            lock (this) {
                int helperCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
                int index = 0;
                if ((0 < helperCount)) {
                    do {
                        DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((helper.m_BeforeSaveDelegate != null) 
                                    && helper.m_BeforeSaveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < helperCount));
                }
            }
        }
        
        /// <summary>
        /// The explicit cast asks the COM object for the container interface and throws
        /// InvalidCastException if the object does not provide it. Nothing is advised until the
        /// first add_.
        /// </summary>
        public DIDrawDocumentEvents_EventProvider(object obj) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// ReleaseConnection does nothing when no connection is open, so calling Dispose again, or
        /// after every handler was removed, has no effect.
        /// </summary>
        public void Dispose() {
            this.ReleaseConnection();
            // Tells the runtime not to run a finalizer for this object, since the connection has
            // already been released.
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Unadvises every helper still in the list, then releases the connection point and clears
        /// both fields, as the last remove_ call does. Does nothing when no connection is open.
        /// </summary>
        private void ReleaseConnection() {
            lock (this) {
                if ((this.m_ConnectionPoint != null)) {
                    // No null check is needed here, because the list is non-null whenever
                    // m_ConnectionPoint is set.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < helperCount)) {
                        do {
                            DIDrawDocumentEvents_SinkHelper helper = ((DIDrawDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers are not removed one by one, because the whole list is
                            // dropped once the loop ends.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < helperCount));
                    }
                    // The release happens even when the list was empty, for example after an add_
                    // whose Advise threw.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
