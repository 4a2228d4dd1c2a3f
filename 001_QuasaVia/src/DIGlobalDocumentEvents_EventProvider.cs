/*
 * Exposes the events of a COM source object as .NET events by attaching one sink object per
 * subscribed handler to the source's connection point. The constructor only keeps the container.
 * The first add on any event runs Init, which looks up the connection point and creates the sink
 * list; every add then calls Advise with a fresh sink and records the cookie it gets back. Each
 * remove detaches the first sink whose delegate for that event equals the handler, and when that
 * was the last sink of any event it releases the connection point and returns to the unconnected
 * state. Dispose detaches all remaining sinks at once, and every accessor and Dispose lock on the
 * instance.
 */
using System;
namespace QuasaVia
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///Handles DIGlobalDocumentEvents events
	///@BASE-INTERFACE DIGlobalDocumentEvents
	///</summary>
	internal sealed class DIGlobalDocumentEvents_EventProvider: DIGlobalDocumentEvents_Event, IDisposable
	{
		// COM Connection Point variables
		private UCOMIConnectionPointContainer m_ConnectionPointContainer = null;
		
		/// <summary>
		/// Null means no sink is attached. It starts null, Init sets it, and the removal of the
		/// last sink or Dispose clears it together with m_aEventSinkHelpers, so the two fields are
		/// set and cleared as a pair. Every add tests this field to decide whether Init must run,
		/// and Dispose tests it to decide whether anything is left to detach.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint = null;
		
		/// <summary>
		///List of Event Sink helpers
		///</summary>
		private System.Collections.ArrayList m_aEventSinkHelpers = null;
		
		/// <summary>
		///Stores the connection point container; connects on first add
		///</summary>
		/// <param name = "obj">an ActiveX control or unmanaged COM component</param>
		public DIGlobalDocumentEvents_EventProvider(object obj)
		{
			// The cast throws InvalidCastException when obj does not implement the container
			// interface. No call reaches the COM object here; the connection point is looked up
			// only when the first handler is added.
			this.m_ConnectionPointContainer = (UCOMIConnectionPointContainer) obj;
		}
		
		/// <summary>
		///Initializes connection point container and related variables
		///</summary>
		private void  Init()
		{
			// Init is called only from an add accessor, inside the lock, and only while
			// m_ConnectionPoint is null, so it runs once for each connected period.
			UCOMIConnectionPoint connectionPoint = null;
			// FindConnectionPoint takes this IID by reference and returns the connection point for
			// the outgoing interface it identifies. Every event below advises the same sink helper
			// type, so this one connection point serves all of them.
			Guid iid = new System.Guid("f51a0037-8d23-11d2-89e7-0000861ebbd6");
			// A failing HRESULT from the lookup surfaces as an exception through interop. Neither
			// field is then assigned, the add that called Init leaves before Advise, and the next
			// add tries Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			
			// A new, empty list is made on each Init. After the last sink is removed or Dispose
			// runs, the old list reference is dropped, so a reconnect never sees cookies from an
			// earlier connection.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		/// <summary>
		///Adds or removes an event handler for the CyrofenScriptStopPlaying event.
		///</summary>
		public event DIGlobalDocumentEvents_CyrofenScriptStopPlayingEventHandler CyrofenScriptStopPlaying
		{
			// Each add creates its own sink, even when the same delegate is already subscribed.
			// Adding a handler twice yields two sinks, two cookies and two registrations at the
			// connection point.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					// Advise overwrites this initial 0 with the cookie the connection point
					// assigns to this sink.
					int cookie = 0;
					// Advise registers the sink with the COM source before the sink is put in the
					// list. If Advise throws, the sink is never listed, so remove and Dispose
					// never try to Unadvise a cookie that was not issued.
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					// The cookie is stored on the sink because Unadvise needs exactly this value
					// later, in remove or Dispose, to detach this one registration.
					aSink.m_dwCookie = cookie;
					// Only the StopPlaying delegate slot is set on this sink. Remove depends on
					// that, because it matches sinks by the slot of the event being removed and
					// passes over sinks whose slot is null.
					aSink.m_CyrofenScriptStopPlayingDelegate = value;
					// Appending keeps the list in subscription order, which is why a remove
					// detaches the earliest matching subscription first.
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			// Removing a handler that was never added, or removing while nothing is connected,
			// changes nothing. Either aCount is 0 or no sink matches, and no exception is raised.
			remove
			{
				lock(this)
				{
					// aCount is the number of sinks for all events together, not only this one,
					// and it is read before any removal. The null check covers the unconnected
					// state, where the loop runs zero times.
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Delegate equality compares target and method, so a handler built again
						// from the same instance method matches the one that was added, even
						// though it is a different delegate object.
						if (aSink.m_CyrofenScriptStopPlayingDelegate != null && aSink.m_CyrofenScriptStopPlayingDelegate.Equals(value))
						{
							// For example, with sinks [Start A, Quit B], removing A reads aCount =
							// 2, matches at index 0, removes it and unadvises its cookie. Because
							// 2 > 1 the connection stays open and the list becomes [B]. Removing B
							// next reads aCount = 1, so the connection point is released.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								// ReleaseComObject drops the runtime wrapper's reference to the
								// connection point. The field is nulled at once so no later call
								// uses the released wrapper and the next add runs Init.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							// The break is needed because aCount is not updated after RemoveAt,
							// and continuing could index past the shortened list. It also means
							// one remove detaches only the first of duplicate subscriptions.
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the CyrofenScriptStartPlaying event.
		///</summary>
		public event DIGlobalDocumentEvents_CyrofenScriptStartPlayingEventHandler CyrofenScriptStartPlaying
		{
			// The lock, the lazy Init and the Advise all happen in the add of whichever event is
			// subscribed first, whatever event that is.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// Only the StartPlaying slot is set, so a sink added here cannot be matched by
					// the remove of any other event.
					aSink.m_CyrofenScriptStartPlayingDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// A null value never matches. The slot is tested for null first, and
						// Equals(null) on a non-null delegate is false, so removing null does
						// nothing.
						if (aSink.m_CyrofenScriptStartPlayingDelegate != null && aSink.m_CyrofenScriptStartPlayingDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// As for CyrofenScriptStopPlaying: a count of 1 read before removal
							// means no sink of any event remains, so the connection point is
							// released and the next add runs Init.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the CyrofenScriptStopRecording event.
		///</summary>
		public event DIGlobalDocumentEvents_CyrofenScriptStopRecordingEventHandler CyrofenScriptStopRecording
		{
			// The lock is held across the call into the COM source, so a remove or Dispose on
			// another thread waits until this sink is both advised and listed.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					aSink.m_CyrofenScriptStopRecordingDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Matching uses this event's slot only. A sink subscribed to a different
						// event with the same delegate object is left alone.
						if (aSink.m_CyrofenScriptStopRecordingDelegate != null && aSink.m_CyrofenScriptStopRecordingDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// With [StopRecording X] as the only sink, aCount = 1, so unadvising X
							// returns the provider to the unconnected state. With one more sink of
							// any event, aCount = 2 and the connection stays.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the CyrofenScriptStartRecording event.
		///</summary>
		public event DIGlobalDocumentEvents_CyrofenScriptStartRecordingEventHandler CyrofenScriptStartRecording
		{
			// The value is not checked for null here. Adding null advises a sink with an empty
			// StartRecording slot, which no remove can match, so only Dispose unadvises it.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					aSink.m_CyrofenScriptStartRecordingDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_CyrofenScriptStartRecordingDelegate != null && aSink.m_CyrofenScriptStartRecordingDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise uses the cookie that Advise issued for this very sink.
							// Other sinks holding the same handler for other events stay
							// registered.
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the Start event.
		///</summary>
		public event DIGlobalDocumentEvents_StartEventHandler Start
		{
			// When sinks for other events already exist, subscribing to Start skips Init and
			// advises on the connection point already held.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					aSink.m_StartDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_StartDelegate != null && aSink.m_StartDelegate.Equals(value))
						{
							// RemoveAt shifts later sinks down by one. The loop breaks at once, so
							// the shifted indices are never read in this call.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// The count was taken before RemoveAt, so a value of 1 here means the
							// list is now empty.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the Quit event.
		///</summary>
		public event DIGlobalDocumentEvents_QuitEventHandler Quit
		{
			// Each handler costs one Advise call, so N handlers across any events mean N
			// registrations on the single connection point, not one per event.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					aSink.m_QuitDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_QuitDelegate != null && aSink.m_QuitDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								// After the release and the nulling of both fields, a later add on
								// any event repeats FindConnectionPoint and starts a new list.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the OpenDocument event.
		///</summary>
		public event DIGlobalDocumentEvents_OpenDocumentEventHandler OpenDocument
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The sink keeps a reference to the handler, and the list keeps the sink. The
					// handler and its target stay reachable from this provider until the matching
					// remove or Dispose drops them.
					aSink.m_OpenDocumentDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_OpenDocumentDelegate != null && aSink.m_OpenDocumentDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// Any sink for another event keeps the count above 1, so removing the
							// last OpenDocument handler alone does not disconnect.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the NewDocument event.
		///</summary>
		public event DIGlobalDocumentEvents_NewDocumentEventHandler NewDocument
		{
			// On a first add, if Init throws, m_ConnectionPoint stays null and the lock statement
			// releases the lock as the exception leaves the accessor.
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					aSink.m_NewDocumentDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Only the first sink in list order whose NewDocument slot equals value is
						// detached; later duplicates stay registered.
						if (aSink.m_NewDocumentDelegate != null && aSink.m_NewDocumentDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the SelectionChanged event.
		///</summary>
		public event DIGlobalDocumentEvents_SelectionChangedEventHandler SelectionChanged
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The slot is filled after Advise returns, so during the Advise call this sink
					// holds no SelectionChanged delegate yet.
					aSink.m_SelectionChangedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_SelectionChangedDelegate != null && aSink.m_SelectionChangedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// While other sinks remain, only this registration is undone, and the
							// connection point and list stay in place for them.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the ShapeDeleted event.
		///</summary>
		public event DIGlobalDocumentEvents_ShapeDeletedEventHandler ShapeDeleted
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// A new sink per add, as for the other events, so every ShapeDeleted handler
					// has a cookie of its own.
					aSink.m_ShapeDeletedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_ShapeDeletedDelegate != null && aSink.m_ShapeDeletedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// Removing a ShapeDeleted handler can be what disconnects the whole
							// provider, if it was the only sink left of any kind.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the LayerDeleted event.
		///</summary>
		public event DIGlobalDocumentEvents_LayerDeletedEventHandler LayerDeleted
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The LayerDeleted slot is the only delegate this add sets on the new sink.
					aSink.m_LayerDeletedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_LayerDeletedDelegate != null && aSink.m_LayerDeletedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							// The sink leaves the list before Unadvise is called, both under the
							// same lock.
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the PageDeleted event.
		///</summary>
		public event DIGlobalDocumentEvents_PageDeletedEventHandler PageDeleted
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The add reaches this point only after Advise succeeded, so every listed sink
					// has a valid cookie.
					aSink.m_PageDeletedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_PageDeletedDelegate != null && aSink.m_PageDeletedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// The same aCount rule: 1 before removal means no sink remains, so the
							// connection point is released and both fields are reset.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the AfterSaveAs event.
		///</summary>
		public event DIGlobalDocumentEvents_AfterSaveAsEventHandler AfterSaveAs
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The AfterSaveAs slot holds the handler; the sink is the object actually
					// registered with the source.
					aSink.m_AfterSaveAsDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Two sinks holding the same AfterSaveAs handler need two removes, one per
						// registration, because each remove stops at the first match.
						if (aSink.m_AfterSaveAsDelegate != null && aSink.m_AfterSaveAsDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the BeforeSaveAs event.
		///</summary>
		public event DIGlobalDocumentEvents_BeforeSaveAsEventHandler BeforeSaveAs
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// Like every add, this runs Init only when m_ConnectionPoint is null, which
					// covers both the first subscription and one after a full disconnect.
					aSink.m_BeforeSaveAsDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_BeforeSaveAsDelegate != null && aSink.m_BeforeSaveAsDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// Example: sinks [BeforeSaveAs H, AfterPrint K]; removing H reads
							// aCount = 2 and keeps the connection for K.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the AfterPrint event.
		///</summary>
		public event DIGlobalDocumentEvents_AfterPrintEventHandler AfterPrint
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The cookie is saved on the sink before the sink is listed, so every listed
					// sink can be unadvised.
					aSink.m_AfterPrintDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_AfterPrintDelegate != null && aSink.m_AfterPrintDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise runs only for the sink that matched; others keep their
							// cookies and registrations.
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the BeforePrint event.
		///</summary>
		public event DIGlobalDocumentEvents_BeforePrintEventHandler BeforePrint
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The BeforePrint slot is set alone; the other slots on this sink stay as the
					// sink's constructor left them.
					aSink.m_BeforePrintDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// The null test on the slot skips sinks that were added for other events.
						if (aSink.m_BeforePrintDelegate != null && aSink.m_BeforePrintDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the ShapeMoved event.
		///</summary>
		public event DIGlobalDocumentEvents_ShapeMovedEventHandler ShapeMoved
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The connection point is shared, so a ShapeMoved handler added after handlers
					// of other events reuses it without another lookup.
					aSink.m_ShapeMovedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_ShapeMovedDelegate != null && aSink.m_ShapeMovedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								// Once released, the connection point is not used again; the next
								// subscription fetches it anew through Init.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the ShapeCreated event.
		///</summary>
		public event DIGlobalDocumentEvents_ShapeCreatedEventHandler ShapeCreated
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// Each ShapeCreated subscription gets a separate cookie from Advise, even for
					// identical handlers.
					aSink.m_ShapeCreatedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Duplicate ShapeCreated subscriptions are removed one per call, earliest
						// first.
						if (aSink.m_ShapeCreatedDelegate != null && aSink.m_ShapeCreatedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the LayerCreated event.
		///</summary>
		public event DIGlobalDocumentEvents_LayerCreatedEventHandler LayerCreated
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The LayerCreated slot is the only one filled on this sink.
					aSink.m_LayerCreatedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_LayerCreatedDelegate != null && aSink.m_LayerCreatedDelegate.Equals(value))
						{
							// The sink is dropped from the list before it is unadvised, under the
							// same lock.
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the LayerSelected event.
		///</summary>
		public event DIGlobalDocumentEvents_LayerSelectedEventHandler LayerSelected
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// Only the LayerSelected slot is set on the new sink.
					aSink.m_LayerSelectedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_LayerSelectedDelegate != null && aSink.m_LayerSelectedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// If aCount was 1, this removal empties the list and the provider
							// disconnects.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the PageCreated event.
		///</summary>
		public event DIGlobalDocumentEvents_PageCreatedEventHandler PageCreated
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// As with the other events, an add after a full disconnect reconnects through
					// Init.
					aSink.m_PageCreatedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_PageCreatedDelegate != null && aSink.m_PageCreatedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							// The cookie stored on the sink at add time is the one used here.
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the PageSelected event.
		///</summary>
		public event DIGlobalDocumentEvents_PageSelectedEventHandler PageSelected
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The lock also serializes this add with Dispose, so Dispose never sees a sink
					// that has been advised but not yet listed.
					aSink.m_PageSelectedDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Matching by Equals lets a newly built delegate for the same method and
						// target find this sink.
						if (aSink.m_PageSelectedDelegate != null && aSink.m_PageSelectedDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the BeforeClose event.
		///</summary>
		public event DIGlobalDocumentEvents_BeforeCloseEventHandler BeforeClose
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// Adding a BeforeClose handler always makes one new sink and one new
					// registration.
					aSink.m_BeforeCloseDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_BeforeCloseDelegate != null && aSink.m_BeforeCloseDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// While sinks for other events remain, the connection point stays
							// held.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the AfterSave event.
		///</summary>
		public event DIGlobalDocumentEvents_AfterSaveEventHandler AfterSave
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The AfterSave slot is set only after Advise has returned the cookie.
					aSink.m_AfterSaveDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_AfterSaveDelegate != null && aSink.m_AfterSaveDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// A count of 1 before removal means this was the last sink, so the
							// provider disconnects.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Adds or removes an event handler for the BeforeSave event.
		///</summary>
		public event DIGlobalDocumentEvents_BeforeSaveEventHandler BeforeSave
		{
			add
			{
				lock(this)
				{
					// Connect on first use
					if (this.m_ConnectionPoint == null)
						this.Init();
					
					// Create a new Event Sink Helper
					DIGlobalDocumentEvents_SinkHelper aSink = new DIGlobalDocumentEvents_SinkHelper();
					int cookie = 0;
					this.m_ConnectionPoint.Advise(aSink, out cookie);
					aSink.m_dwCookie = cookie;
					// The BeforeSave slot is the only delegate stored on this sink.
					aSink.m_BeforeSaveDelegate = value;
					this.m_aEventSinkHelpers.Add(aSink);
				}
			}
			remove
			{
				lock(this)
				{
					int aCount = (this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						if (aSink.m_BeforeSaveDelegate != null && aSink.m_BeforeSaveDelegate.Equals(value))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
							// The release step runs only when this removal empties the list of all
							// events' sinks.
							if (aCount <= 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		#region IDisposable Members
		
		public void  Dispose()
		{
			// Detaches every sink still connected and releases the connection point. A later add
			// runs Init again.
			lock(this)
			{
				if (this.m_ConnectionPoint != null)
				{
					// No null check is needed here, since a non-null connection point implies Init
					// created the list and nothing has cleared it yet.
					int aCount = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < aCount; i++)
					{
						DIGlobalDocumentEvents_SinkHelper aSink = (DIGlobalDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[i];
						// Every listed sink is unadvised with its own cookie, whichever event it
						// serves. The list is not emptied item by item; the whole reference is
						// dropped afterward.
						this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
					}
					// Released once, after all sinks have been detached from it.
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					// The two fields are reset together, the same unconnected state that removing
					// the last sink produces, so Dispose can be called again and does nothing the
					// second time.
					this.m_aEventSinkHelpers = null;
				}
			}
			// This call runs outside the lock and also when the provider was never connected.
			GC.SuppressFinalize(this);
		}
		#endregion
	} // end class DIGlobalDocumentEvents_EventProvider
} // end namespace QuasaVia
