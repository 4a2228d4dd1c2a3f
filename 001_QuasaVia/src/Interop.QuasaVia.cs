/*
 * Turns calls on the DIGlobalDocumentEvents interface into calls on plain delegate fields, so code
 * in the same assembly can receive these notifications by assigning handlers. Each interface
 * method checks its own matching delegate field. When that field is set, the method calls it with
 * the argument it was given; when the field is null, the call does nothing. The constructor starts
 * every field at null and the cookie at zero, so no handler runs until one is assigned. Because of
 * ClassInterfaceType.None, COM clients see the class only through the interfaces it implements,
 * not through a generated class interface.
 */
namespace QuasaVia {
    using System.Runtime.InteropServices;

    /// <summary>
    /// DIGlobalDocumentEvents_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DIGlobalDocumentEvents_SinkHelper : DIGlobalDocumentEvents {

		#region Declarations of delegate objects

		/// <summary>
		/// Each of these public fields backs exactly one interface method below, so the holder of
		/// the sink can assign, replace or clear a handler at any time. Whatever value a field
		/// holds at the moment of a call decides what runs.
		/// </summary>
		public DIGlobalDocumentEvents_CyrofenScriptStopPlayingEventHandler m_CyrofenScriptStopPlayingDelegate;
		public DIGlobalDocumentEvents_CyrofenScriptStartPlayingEventHandler m_CyrofenScriptStartPlayingDelegate;
		public DIGlobalDocumentEvents_CyrofenScriptStopRecordingEventHandler m_CyrofenScriptStopRecordingDelegate;
		public DIGlobalDocumentEvents_CyrofenScriptStartRecordingEventHandler m_CyrofenScriptStartRecordingDelegate;
		public DIGlobalDocumentEvents_StartEventHandler m_StartDelegate;
		public DIGlobalDocumentEvents_QuitEventHandler m_QuitDelegate;
		public DIGlobalDocumentEvents_OpenDocumentEventHandler m_OpenDocumentDelegate;
		public DIGlobalDocumentEvents_NewDocumentEventHandler m_NewDocumentDelegate;
		public DIGlobalDocumentEvents_SelectionChangedEventHandler m_SelectionChangedDelegate;
		public DIGlobalDocumentEvents_ShapeDeletedEventHandler m_ShapeDeletedDelegate;
		public DIGlobalDocumentEvents_LayerDeletedEventHandler m_LayerDeletedDelegate;
		public DIGlobalDocumentEvents_PageDeletedEventHandler m_PageDeletedDelegate;
		public DIGlobalDocumentEvents_AfterSaveAsEventHandler m_AfterSaveAsDelegate;
		public DIGlobalDocumentEvents_BeforeSaveAsEventHandler m_BeforeSaveAsDelegate;
		public DIGlobalDocumentEvents_AfterPrintEventHandler m_AfterPrintDelegate;
		public DIGlobalDocumentEvents_BeforePrintEventHandler m_BeforePrintDelegate;
		public DIGlobalDocumentEvents_ShapeMovedEventHandler m_ShapeMovedDelegate;
		public DIGlobalDocumentEvents_ShapeCreatedEventHandler m_ShapeCreatedDelegate;
		public DIGlobalDocumentEvents_LayerCreatedEventHandler m_LayerCreatedDelegate;
		public DIGlobalDocumentEvents_LayerSelectedEventHandler m_LayerSelectedDelegate;
		public DIGlobalDocumentEvents_PageCreatedEventHandler m_PageCreatedDelegate;
		public DIGlobalDocumentEvents_PageSelectedEventHandler m_PageSelectedDelegate;
		public DIGlobalDocumentEvents_BeforeCloseEventHandler m_BeforeCloseDelegate;
		public DIGlobalDocumentEvents_AfterSaveEventHandler m_AfterSaveDelegate;
		public DIGlobalDocumentEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;

		#endregion

		#region Own fields implementation

		/// <summary>
		/// The constructor sets this integer to zero, and no method in this class reads or changes
		/// it afterwards, so any other value here must be written from outside the class.
		/// </summary>
		public int m_dwCookie;

		#endregion

		#region Own methods implementation

		/// <summary>
		/// Like every method below, this one passes nothing back to its caller. An exception thrown
		/// by the handler is not caught here and reaches whoever invoked the method.
		/// </summary>
		public void CyrofenScriptStopPlaying( ) {
            // define event call behaviour
            if( m_CyrofenScriptStopPlayingDelegate != null) {m_CyrofenScriptStopPlayingDelegate();

            return;} 
		}

		public void CyrofenScriptStartPlaying( ) {
            // define event call behaviour
            if( m_CyrofenScriptStartPlayingDelegate != null) {m_CyrofenScriptStartPlayingDelegate();

            return;} 
		}

		/// <summary>
		/// The string reaches the handler exactly as received, with no check for null or length.
		/// </summary>
		public void CyrofenScriptStopRecording(string a) {
            // define event call behaviour
            if( m_CyrofenScriptStopRecordingDelegate != null) {m_CyrofenScriptStopRecordingDelegate(a);

            return;} 
		}

		public void CyrofenScriptStartRecording( ) {
            // define event call behaviour
            if( m_CyrofenScriptStartRecordingDelegate != null) {m_CyrofenScriptStartRecordingDelegate();

            return;} 
		}

		public void Start( ) {
            // define event call behaviour
            if( m_StartDelegate != null) {m_StartDelegate();

            return;} 
		}

		public void Quit( ) {
            // define event call behaviour
            if( m_QuitDelegate != null) {m_QuitDelegate();

            return;} 
		}

		/// <summary>
		/// The Document argument is handed on unchanged, with no null check. OpenDocument and
		/// NewDocument differ only in which field they consult.
		/// </summary>
		public void OpenDocument(QuasaVia.Document a) {
            // define event call behaviour
            if( m_OpenDocumentDelegate != null) {m_OpenDocumentDelegate(a);

            return;} 
		}

		public void NewDocument(QuasaVia.Document a) {
            // define event call behaviour
            if( m_NewDocumentDelegate != null) {m_NewDocumentDelegate(a);

            return;} 
		}

		/// <summary>
		/// SelectionChanged, ShapeDeleted, ShapeMoved and ShapeCreated all take a Shape, but each
		/// routes only to its own field. A handler assigned for one of them never runs for the
		/// others.
		/// </summary>
		public void SelectionChanged(QuasaVia.Shape a) {
            // define event call behaviour
            if( m_SelectionChangedDelegate != null) {m_SelectionChangedDelegate(a);

            return;} 
		}

		public void ShapeDeleted(QuasaVia.Shape a) {
            // define event call behaviour
            if( m_ShapeDeletedDelegate != null) {m_ShapeDeletedDelegate(a);

            return;} 
		}

		/// <summary>
		/// Layer and Page notifications follow the same rule: one field per method, with the
		/// argument passed on as received.
		/// </summary>
		public void LayerDeleted(QuasaVia.Layer a) {
            // define event call behaviour
            if( m_LayerDeletedDelegate != null) {m_LayerDeletedDelegate(a);

            return;} 
		}

		public void PageDeleted(QuasaVia.Page a) {
            // define event call behaviour
            if( m_PageDeletedDelegate != null) {m_PageDeletedDelegate(a);

            return;} 
		}

		/// <summary>
		/// Of the save notifications, only the After methods carry a string. BeforeSaveAs and
		/// BeforeSave give their handlers no argument.
		/// </summary>
		public void AfterSaveAs(string a) {
            // define event call behaviour
            if( m_AfterSaveAsDelegate != null) {m_AfterSaveAsDelegate(a);

            return;} 
		}

		public void BeforeSaveAs( ) {
            // define event call behaviour
            if( m_BeforeSaveAsDelegate != null) {m_BeforeSaveAsDelegate();

            return;} 
		}

		/// <summary>
		/// AfterPrint and BeforePrint are independent. Setting only one of the two fields leaves
		/// the other call as a no-op.
		/// </summary>
		public void AfterPrint( ) {
            // define event call behaviour
            if( m_AfterPrintDelegate != null) {m_AfterPrintDelegate();

            return;} 
		}

		public void BeforePrint( ) {
            // define event call behaviour
            if( m_BeforePrintDelegate != null) {m_BeforePrintDelegate();

            return;} 
		}

		public void ShapeMoved(QuasaVia.Shape a) {
            // define event call behaviour
            if( m_ShapeMovedDelegate != null) {m_ShapeMovedDelegate(a);

            return;} 
		}

		public void ShapeCreated(QuasaVia.Shape a) {
            // define event call behaviour
            if( m_ShapeCreatedDelegate != null) {m_ShapeCreatedDelegate(a);

            return;} 
		}

		/// <summary>
		/// LayerCreated and LayerSelected share the Layer argument type but consult separate
		/// fields. For example, with only m_LayerSelectedDelegate set, a LayerCreated call runs
		/// nothing.
		/// </summary>
		public void LayerCreated(QuasaVia.Layer a) {
            // define event call behaviour
            if( m_LayerCreatedDelegate != null) {m_LayerCreatedDelegate(a);

            return;} 
		}

		public void LayerSelected(QuasaVia.Layer a) {
            // define event call behaviour
            if( m_LayerSelectedDelegate != null) {m_LayerSelectedDelegate(a);

            return;} 
		}

		public void PageCreated(QuasaVia.Page a) {
            // define event call behaviour
            if( m_PageCreatedDelegate != null) {m_PageCreatedDelegate(a);

            return;} 
		}

		public void PageSelected(QuasaVia.Page a) {
            // define event call behaviour
            if( m_PageSelectedDelegate != null) {m_PageSelectedDelegate(a);

            return;} 
		}

		/// <summary>
		/// BeforeClose takes no argument, so its handler gets nothing from this call that
		/// identifies what is being closed.
		/// </summary>
		public void BeforeClose( ) {
            // define event call behaviour
            if( m_BeforeCloseDelegate != null) {m_BeforeCloseDelegate();

            return;} 
		}

		public void AfterSave(string a) {
            // define event call behaviour
            if( m_AfterSaveDelegate != null) {m_AfterSaveDelegate(a);

            return;} 
		}

		/// <summary>
		/// When m_BeforeSaveDelegate is null, the method skips the if block and ends without
		/// effect. Every method here takes the same path when its field is empty.
		/// </summary>
		public void BeforeSave( ) {
            // define event call behaviour
            if( m_BeforeSaveDelegate != null) {m_BeforeSaveDelegate();

            return;} 
		}

		#endregion

		#region Constructor

		/// <summary>
		/// DIGlobalDocumentEvents_SinkHelper ctor
		/// </summary>
		internal DIGlobalDocumentEvents_SinkHelper( ) {
            // The constructor is internal, so only code in this assembly can create a sink. It
            // resets the cookie and all twenty-five handler fields, leaving an instance that
            // ignores every call until handlers are assigned.
            m_dwCookie = 0;
            m_CyrofenScriptStopPlayingDelegate = null;
            m_CyrofenScriptStartPlayingDelegate = null;
            m_CyrofenScriptStopRecordingDelegate = null;
            m_CyrofenScriptStartRecordingDelegate = null;
            m_StartDelegate = null;
            m_QuitDelegate = null;
            m_OpenDocumentDelegate = null;
            m_NewDocumentDelegate = null;
            m_SelectionChangedDelegate = null;
            m_ShapeDeletedDelegate = null;
            m_LayerDeletedDelegate = null;
            m_PageDeletedDelegate = null;
            m_AfterSaveAsDelegate = null;
            m_BeforeSaveAsDelegate = null;
            m_AfterPrintDelegate = null;
            m_BeforePrintDelegate = null;
            m_ShapeMovedDelegate = null;
            m_ShapeCreatedDelegate = null;
            m_LayerCreatedDelegate = null;
            m_LayerSelectedDelegate = null;
            m_PageCreatedDelegate = null;
            m_PageSelectedDelegate = null;
            m_BeforeCloseDelegate = null;
            m_AfterSaveDelegate = null;
            m_BeforeSaveDelegate = null;
		}

		#endregion

    };
}
