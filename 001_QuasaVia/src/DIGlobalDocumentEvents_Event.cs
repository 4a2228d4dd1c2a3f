/*
 * Lets managed code subscribe to the application-wide document event source of a drawing COM
 * object: once the object is cast to this interface, += and -= on these events go to the provider
 * named in the attribute. Unlike DIDrawDocumentEvents_Event, the members are declared as C#
 * events, so the usual event syntax works. The first seventeen match that interface in name and
 * order, and the last eight are NewDocument, OpenDocument, Quit, Start and four CyrofenScript
 * events.
 */
using System.Runtime.InteropServices;

namespace QuasaVia
{
	/// <summary>
	/// Managed view of the DIGlobalDocumentEvents source interface. It is not ComImport: the
	/// runtime hands every add and remove made on a COM object cast to this type to
	/// DIGlobalDocumentEvents_EventProvider, which advises one sink per handler.
	/// </summary>
	[ComEventInterface(typeof(DIGlobalDocumentEvents), typeof(DIGlobalDocumentEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(16)]
	public interface DIGlobalDocumentEvents_Event
	{
		/// <summary>
		/// Every handler type is named after this source and not after DIDrawDocumentEvents, so one
		/// delegate cannot be attached to both interfaces without wrapping it.
		/// </summary>
		event DIGlobalDocumentEvents_BeforeSaveEventHandler BeforeSave;
		event DIGlobalDocumentEvents_AfterSaveEventHandler AfterSave;
		event DIGlobalDocumentEvents_BeforeCloseEventHandler BeforeClose;
		event DIGlobalDocumentEvents_PageSelectedEventHandler PageSelected;
		event DIGlobalDocumentEvents_PageCreatedEventHandler PageCreated;
		event DIGlobalDocumentEvents_LayerSelectedEventHandler LayerSelected;
		event DIGlobalDocumentEvents_LayerCreatedEventHandler LayerCreated;
		event DIGlobalDocumentEvents_ShapeCreatedEventHandler ShapeCreated;
		event DIGlobalDocumentEvents_ShapeMovedEventHandler ShapeMoved;
		event DIGlobalDocumentEvents_BeforePrintEventHandler BeforePrint;
		event DIGlobalDocumentEvents_AfterPrintEventHandler AfterPrint;
		event DIGlobalDocumentEvents_BeforeSaveAsEventHandler BeforeSaveAs;
		event DIGlobalDocumentEvents_AfterSaveAsEventHandler AfterSaveAs;
		event DIGlobalDocumentEvents_PageDeletedEventHandler PageDeleted;
		event DIGlobalDocumentEvents_LayerDeletedEventHandler LayerDeleted;
		event DIGlobalDocumentEvents_ShapeDeletedEventHandler ShapeDeleted;
		event DIGlobalDocumentEvents_SelectionChangedEventHandler SelectionChanged;
		/// <summary>
		/// From here on the events have no counterpart in DIDrawDocumentEvents_Event, which ends at
		/// SelectionChanged.
		/// </summary>
		event DIGlobalDocumentEvents_NewDocumentEventHandler NewDocument;
		event DIGlobalDocumentEvents_OpenDocumentEventHandler OpenDocument;
		event DIGlobalDocumentEvents_QuitEventHandler Quit;
		event DIGlobalDocumentEvents_StartEventHandler Start;
		/// <summary>
		/// The CyrofenScript events come as a start and stop pair for recording and another pair
		/// for playing, each with its own handler type.
		/// </summary>
		event DIGlobalDocumentEvents_CyrofenScriptStartRecordingEventHandler CyrofenScriptStartRecording;
		event DIGlobalDocumentEvents_CyrofenScriptStopRecordingEventHandler CyrofenScriptStopRecording;
		event DIGlobalDocumentEvents_CyrofenScriptStartPlayingEventHandler CyrofenScriptStartPlaying;
		event DIGlobalDocumentEvents_CyrofenScriptStopPlayingEventHandler CyrofenScriptStopPlaying;
	}
}
