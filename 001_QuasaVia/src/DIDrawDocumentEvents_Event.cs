/*
 * Lets managed code subscribe to the document event source of a drawing COM object: the caller
 * casts the object to this interface, calls an add_ method with a handler to start getting that
 * event and calls remove_ to stop. The members are plain methods, not event declarations, so C# +=
 * and -= do not work here and the methods must be called by name. The seventeen events match, in
 * name and order, the first seventeen of DIGlobalDocumentEvents_Event.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// Managed view of the DIDrawDocumentEvents source interface. It is not ComImport: the runtime
	/// hands every call made on a COM object cast to this type to
	/// DIDrawDocumentEvents_EventProvider. The provider implements each event as an add_ and a
	/// remove_ method, so the interface declares those two methods per event.
	/// </summary>
	[ComEventInterface(typeof(DIDrawDocumentEvents), typeof(DIDrawDocumentEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface DIDrawDocumentEvents_Event
	{
		/// <summary>
		/// Each pair takes a delegate type named after this source and its event. A handler typed
		/// for the global document source's event of the same name is a different delegate type, so
		/// it cannot be passed here.
		/// </summary>
		void add_BeforeSave(DIDrawDocumentEvents_BeforeSaveEventHandler handler);
		void remove_BeforeSave(DIDrawDocumentEvents_BeforeSaveEventHandler handler);

		void add_AfterSave(DIDrawDocumentEvents_AfterSaveEventHandler handler);
		void remove_AfterSave(DIDrawDocumentEvents_AfterSaveEventHandler handler);

		void add_BeforeClose(DIDrawDocumentEvents_BeforeCloseEventHandler handler);
		void remove_BeforeClose(DIDrawDocumentEvents_BeforeCloseEventHandler handler);

		void add_PageSelected(DIDrawDocumentEvents_PageSelectedEventHandler handler);
		void remove_PageSelected(DIDrawDocumentEvents_PageSelectedEventHandler handler);

		void add_PageCreated(DIDrawDocumentEvents_PageCreatedEventHandler handler);
		void remove_PageCreated(DIDrawDocumentEvents_PageCreatedEventHandler handler);

		void add_LayerSelected(DIDrawDocumentEvents_LayerSelectedEventHandler handler);
		void remove_LayerSelected(DIDrawDocumentEvents_LayerSelectedEventHandler handler);

		void add_LayerCreated(DIDrawDocumentEvents_LayerCreatedEventHandler handler);
		void remove_LayerCreated(DIDrawDocumentEvents_LayerCreatedEventHandler handler);

		void add_ShapeCreated(DIDrawDocumentEvents_ShapeCreatedEventHandler handler);
		void remove_ShapeCreated(DIDrawDocumentEvents_ShapeCreatedEventHandler handler);

		void add_ShapeMoved(DIDrawDocumentEvents_ShapeMovedEventHandler handler);
		void remove_ShapeMoved(DIDrawDocumentEvents_ShapeMovedEventHandler handler);

		void add_BeforePrint(DIDrawDocumentEvents_BeforePrintEventHandler handler);
		void remove_BeforePrint(DIDrawDocumentEvents_BeforePrintEventHandler handler);

		void add_AfterPrint(DIDrawDocumentEvents_AfterPrintEventHandler handler);
		void remove_AfterPrint(DIDrawDocumentEvents_AfterPrintEventHandler handler);

		/// <summary>
		/// Save As has its own pair of events, apart from BeforeSave and AfterSave, so subscribing
		/// to one pair adds no handler to the other.
		/// </summary>
		void add_BeforeSaveAs(DIDrawDocumentEvents_BeforeSaveAsEventHandler handler);
		void remove_BeforeSaveAs(DIDrawDocumentEvents_BeforeSaveAsEventHandler handler);

		void add_AfterSaveAs(DIDrawDocumentEvents_AfterSaveAsEventHandler handler);
		void remove_AfterSaveAs(DIDrawDocumentEvents_AfterSaveAsEventHandler handler);

		/// <summary>
		/// The three Deleted events follow the Created and Selected events for pages, layers and
		/// shapes, and each is added and removed the same way as the pairs above.
		/// </summary>
		void add_PageDeleted(DIDrawDocumentEvents_PageDeletedEventHandler handler);
		void remove_PageDeleted(DIDrawDocumentEvents_PageDeletedEventHandler handler);

		void add_LayerDeleted(DIDrawDocumentEvents_LayerDeletedEventHandler handler);
		void remove_LayerDeleted(DIDrawDocumentEvents_LayerDeletedEventHandler handler);

		void add_ShapeDeleted(DIDrawDocumentEvents_ShapeDeletedEventHandler handler);
		void remove_ShapeDeleted(DIDrawDocumentEvents_ShapeDeletedEventHandler handler);

		/// <summary>
		/// SelectionChanged ends the list. DIGlobalDocumentEvents_Event has its own
		/// SelectionChanged in the same seventeenth place and then adds events this source lacks.
		/// </summary>
		void add_SelectionChanged(DIDrawDocumentEvents_SelectionChangedEventHandler handler);
		void remove_SelectionChanged(DIDrawDocumentEvents_SelectionChangedEventHandler handler);
	}
}
