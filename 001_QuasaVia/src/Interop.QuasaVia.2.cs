namespace QuasaVia {
    /// <summary>
    ///This class implements the source interface and fires its events.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DIDrawDocumentEvents_SinkHelper:DIDrawDocumentEvents {
        /// <summary>
        ///This is the delegate object for the SelectionChanged event.
        /// </summary>
        public DIDrawDocumentEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
        /// <summary>
        ///This is the delegate object for the ShapeDeleted event.
        /// </summary>
        public DIDrawDocumentEvents_ShapeDeletedEventHandler m_ShapeDeletedDelegate;
        /// <summary>
        ///This is the delegate object for the LayerDeleted event.
        /// </summary>
        public DIDrawDocumentEvents_LayerDeletedEventHandler m_LayerDeletedDelegate;
        /// <summary>
        ///This is the delegate object for the PageDeleted event.
        /// </summary>
        public DIDrawDocumentEvents_PageDeletedEventHandler m_PageDeletedDelegate;

        /// <summary>
        ///This is the delegate object for the AfterSaveAs event.
        /// </summary>
        public DIDrawDocumentEvents_AfterSaveAsEventHandler m_AfterSaveAsDelegate;
        /// <summary>
        ///This is the delegate object for the BeforeSaveAs event.
        /// </summary>
        public DIDrawDocumentEvents_BeforeSaveAsEventHandler m_BeforeSaveAsDelegate;
        /// <summary>
        ///This is the delegate object for the AfterPrint event.
        /// </summary>
        public DIDrawDocumentEvents_AfterPrintEventHandler m_AfterPrintDelegate;
        /// <summary>
        ///This is the delegate object for the BeforePrint event.
        /// </summary>
        public DIDrawDocumentEvents_BeforePrintEventHandler m_BeforePrintDelegate;
        /// <summary>
        ///This is the delegate object for the ShapeMoved event.
        /// </summary>
        public DIDrawDocumentEvents_ShapeMovedEventHandler m_ShapeMovedDelegate;
        /// <summary>
        ///This is the delegate object for the ShapeCreated event.
        /// </summary>
        public DIDrawDocumentEvents_ShapeCreatedEventHandler m_ShapeCreatedDelegate;
        /// <summary>
        ///This is the delegate object for the LayerCreated event.
        /// </summary>
        public DIDrawDocumentEvents_LayerCreatedEventHandler m_LayerCreatedDelegate;
        /// <summary>
        ///This is the delegate object for the LayerSelected event.
        /// </summary>
        public DIDrawDocumentEvents_LayerSelectedEventHandler m_LayerSelectedDelegate;
        /// <summary>
        ///This is the delegate object for the PageCreated event.
        /// </summary>
        public DIDrawDocumentEvents_PageCreatedEventHandler m_PageCreatedDelegate;
        /// <summary>
        ///This is the delegate object for the PageSelected event.
        /// </summary>
        public DIDrawDocumentEvents_PageSelectedEventHandler m_PageSelectedDelegate;
        /// <summary>
        ///This is the delegate object for the BeforeClose event.
        /// </summary>
        public DIDrawDocumentEvents_BeforeCloseEventHandler m_BeforeCloseDelegate;
        /// <summary>
        ///This is the delegate object for the AfterSave event.
        /// </summary>
        public DIDrawDocumentEvents_AfterSaveEventHandler m_AfterSaveDelegate;
        /// <summary>
        ///This is the delegate object for the BeforeSave event.
        /// </summary>
        public DIDrawDocumentEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;

        /// <summary>
        ///This is the Advise/UnAdvise cookie.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        ///This method fires the SelectionChanged  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void SelectionChanged(Shape a){
            // With no handler assigned, the notification is ignored. Calling a null delegate would
            // throw, and that exception would reach the drawing application as a failed call
            // instead of staying in the host program.
            if (m_SelectionChangedDelegate!=null)
                this.m_SelectionChangedDelegate(a);
        }

        /// <summary>
        ///This method fires the ShapeDeleted  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void ShapeDeleted(Shape a){
            // Each field holds a single delegate, so assigning to it replaces the earlier handler.
            // If delegates are combined, every handler in the list runs in order, and an exception
            // from one stops the rest.
            if (m_ShapeDeletedDelegate!=null)
                this.m_ShapeDeletedDelegate(a);
        }

        /// <summary>
        ///This method fires the LayerDeleted  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void LayerDeleted(Layer a){
            if (m_LayerDeletedDelegate!=null)
                this.m_LayerDeletedDelegate(a);
        }

        /// <summary>
        ///This method fires the PageDeleted  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void PageDeleted(Page a){
            if (m_PageDeletedDelegate!=null)
                this.m_PageDeletedDelegate(a);
        }

        /// <summary>
        ///This method fires the AfterSaveAs  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void AfterSaveAs(string a){
            // The string goes to the handler exactly as received, including null.
            if (m_AfterSaveAsDelegate!=null)
                this.m_AfterSaveAsDelegate(a);
        }

        /// <summary>
        ///This method fires the BeforeSaveAs  event.
        /// </summary>
        public void BeforeSaveAs(){
            // Before notifications carry no argument and return nothing. A handler can react to
            // them but has no value through which to answer.
            if (m_BeforeSaveAsDelegate!=null)
                this.m_BeforeSaveAsDelegate();
        }

        /// <summary>
        ///This method fires the AfterPrint  event.
        /// </summary>
        public void AfterPrint(){
            if (m_AfterPrintDelegate!=null)
                this.m_AfterPrintDelegate();
        }

        /// <summary>
        ///This method fires the BeforePrint  event.
        /// </summary>
        public void BeforePrint(){
            if (m_BeforePrintDelegate!=null)
                this.m_BeforePrintDelegate();
        }

        /// <summary>
        ///This method fires the ShapeMoved  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void ShapeMoved(Shape a){
            // Only the shape reaches the handler; no earlier position or offset is passed with it.
            if (m_ShapeMovedDelegate!=null)
                this.m_ShapeMovedDelegate(a);
        }

        /// <summary>
        ///This method fires the ShapeCreated  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void ShapeCreated(Shape a){
            if (m_ShapeCreatedDelegate!=null)
                this.m_ShapeCreatedDelegate(a);
        }

        /// <summary>
        ///This method fires the LayerCreated  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void LayerCreated(Layer a){
            if (m_LayerCreatedDelegate!=null)
                this.m_LayerCreatedDelegate(a);
        }

        /// <summary>
        ///This method fires the LayerSelected  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void LayerSelected(Layer a){
            if (m_LayerSelectedDelegate!=null)
                this.m_LayerSelectedDelegate(a);
        }

        /// <summary>
        ///This method fires the PageCreated  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void PageCreated(Page a){
            if (m_PageCreatedDelegate!=null)
                this.m_PageCreatedDelegate(a);
        }

        /// <summary>
        ///This method fires the PageSelected  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void PageSelected(Page a){
            if (m_PageSelectedDelegate!=null)
                this.m_PageSelectedDelegate(a);
        }

        /// <summary>
        ///This method fires the BeforeClose  event.
        /// </summary>
        public void BeforeClose(){
            if (m_BeforeCloseDelegate!=null)
                this.m_BeforeCloseDelegate();
        }

        /// <summary>
        ///This method fires the AfterSave  event.
        /// </summary>
        /// <param name="a">Event argument.</param>
        public void AfterSave(string a){
            if (m_AfterSaveDelegate!=null)
                this.m_AfterSaveDelegate(a);
        }

        /// <summary>
        ///This method fires the BeforeSave  event.
        /// </summary>
        public void BeforeSave(){
            if (m_BeforeSaveDelegate!=null)
                this.m_BeforeSaveDelegate();
        }

        /// <summary>
        /// Only code in the same assembly can create a sink. Every handler starts unset and the
        /// cookie starts at 0, so each notification that arrives is dropped until a handler is
        /// assigned to its field.
        /// </summary>
        internal DIDrawDocumentEvents_SinkHelper(){
            // The cookie must hold the value handed back when this sink was connected, because
            // removing that connection later needs the same value.
            m_dwCookie = 0;
            m_SelectionChangedDelegate=null;
            m_ShapeDeletedDelegate=null;
            m_LayerDeletedDelegate=null;
            m_PageDeletedDelegate=null;
            m_AfterSaveAsDelegate=null;
            m_BeforeSaveAsDelegate=null;
            m_AfterPrintDelegate=null;
            m_BeforePrintDelegate=null;
            m_ShapeMovedDelegate=null;
            m_ShapeCreatedDelegate=null;
            m_LayerCreatedDelegate=null;
            m_LayerSelectedDelegate=null;
            m_PageCreatedDelegate=null;
            m_PageSelectedDelegate=null;
            m_BeforeCloseDelegate=null;
            m_AfterSaveDelegate=null;
            m_BeforeSaveDelegate=null;
        }
    }
}
