/*
 * Connects the COM connection-point events of a thumbnailer object to .NET delegates. The
 * constructor stores the source object as an IConnectionPointContainer, and the first add_ call
 * runs Init, which looks up one shared connection point and creates the list of sink helpers. Each
 * add_ method creates a new sink helper, advises it on that connection point, stores the returned
 * cookie and the handler in the helper's field for its event, and appends the helper to the list.
 * Each remove_ method finds the first helper whose field for that event equals the handler,
 * unadvises it by cookie and drops it; when the last helper goes, the connection point is released
 * and both lazily built fields go back to null, so a later add starts again. Every add and remove
 * locks on the instance, and Dispose runs Teardown and then suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace AldeNia
{
	internal sealed partial class __Thumbnailer_EventProvider : __Thumbnailer_Event, System.IDisposable
	{
		/// <summary>
		/// Set once by the constructor. Init reads it every time the connection point has to be
		/// looked up again, which can happen more than once because emptying the helper list
		/// releases the connection point.
		/// </summary>
		IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Sink helpers currently advised, one per successful add call, with all event types mixed
		/// in call order. Init creates it, and removing the last helper sets it to null together
		/// with m_ConnectionPoint.
		/// </summary>
		ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The one connection point that every helper is advised on. It is null before the first
		/// add and after the last removal, and the add methods test exactly this to decide whether
		/// Init must run.
		/// </summary>
		IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for one fixed interface ID and starts an empty helper
		/// list. It is called only from the add methods, under the instance lock, when
		/// m_ConnectionPoint is null. It replaces the list outright, so it must not run while
		/// helpers are still registered.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// Interface ID of the event interface, given as the 16 GUID bytes in the order the
			// Guid(byte[]) constructor expects.
			Guid _uuid = new Guid(new byte[] {0x92,0x9c,0xb4,0xc3,0x1f,0x4f,0xc4,0x47,0xb8,0xce,0x7b,0xc9,0x82,0x99,0x7a,0x06});
			// The ComTypes declaration returns void, so a failing lookup surfaces as an exception.
			// In that case m_ConnectionPoint stays null and no list is created, so the next add
			// call retries the lookup.
			m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tempConnectionPoint );
			m_ConnectionPoint = tempConnectionPoint;
			// A new list on each initialization, because the last removal set the previous list to
			// null.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Registers h as its own COM sink instead of combining it with other handlers. Adding the
		/// same delegate twice therefore gives two helpers and two cookies, and it takes two
		/// removals to undo.
		/// </summary>
		public void add_BeforePathChange( __Thumbnailer_BeforePathChangeEventHandler h )
		{
			// The lock serializes every add and remove, since they all share m_ConnectionPoint and
			// m_aEventSinkHelpers. Without it, two first subscriptions could both run Init, and
			// one list would overwrite the other.
			lock(this)
			{
				// Lazy setup: the lookup runs on the first subscription, and again after a removal
				// has emptied the list.
				if (m_ConnectionPoint == null)
					Init();
				// A new helper for each subscription; it is the object handed to the source as the
				// sink.
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				// Advise registers the helper with the source and returns the cookie that Unadvise
				// needs later. If Advise throws, the helper never reaches the list. On a first
				// add, the connection point then stays held with an empty list until a later
				// removal empties the list again.
				m_ConnectionPoint.Advise( helper, out cookie );
				// The cookie is stored on the helper itself, because the remove methods reach
				// helpers only through the list and unadvise with this value.
				helper.m_dwCookie = cookie;
				helper.m_BeforePathChangeDelegate = h;
				// The helper is appended only after Advise succeeds, so list membership matches
				// the live advisements.
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Undoes one add_BeforePathChange for an equal delegate. Nothing happens when no list
		/// exists, when no helper's BeforePathChange field equals h, or when h is null, because
		/// Equals(null) is false.
		/// </summary>
		public void remove_BeforePathChange( __Thumbnailer_BeforePathChangeEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once, before the loop. This is sound only because the loop
					// breaks right after RemoveAt, so the shortened list is never indexed with the
					// old bound.
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals matches on the same target and method, so a handler
						// rebuilt from the same method on the same object still removes the
						// earlier registration. A combined delegate a+b matches only an equal
						// combined delegate, not a or b alone. The null test passes over helpers
						// whose field for this event was not set here.
						if (helper.m_BeforePathChangeDelegate != null &&
							helper.m_BeforePathChangeDelegate.Equals( h ) )
						{
							// Only the first match is removed. If h was added at indexes 0 and 2,
							// the first call removes index 0 and a second call removes what is
							// then index 1.
							m_aEventSinkHelpers.RemoveAt( i );
							// Unadvise with the stored cookie stops the source from calling this
							// helper. It runs after the list removal, so if it throws, the helper
							// is already out of the list and the release block below is skipped.
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							// helperCount is the size before the removal, so 1 means the list is
							// now empty. With Click and MouseUp subscribed, the first removal sees
							// 2 and keeps the connection point; the second sees 1 and tears it
							// down.
							if (helperCount == 1)
							{
								// Releases the runtime callable wrapper's reference to the
								// connection point; Init looks it up again on the next add.
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								// Nulling both fields returns the provider to its starting state.
								// Later removes then stop at the null check, and later adds run
								// Init.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same path as add_BeforePathChange but stores h in the AfterPathChange field,
		/// so each helper created here carries exactly one handler.
		/// </summary>
		public void add_AfterPathChange( __Thumbnailer_AfterPathChangeEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				// Every subscription costs one Advise call on the source, and all subscriptions
				// share one connection point.
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_AfterPathChangeDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Compares only the AfterPathChange field, so a delegate that was added through
		/// add_BeforePathChange is not removed here, even if it is the same delegate object.
		/// </summary>
		public void remove_AfterPathChange( __Thumbnailer_AfterPathChangeEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AfterPathChangeDelegate != null &&
							helper.m_AfterPathChangeDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							// The teardown is triggered by whichever removal empties the shared
							// list, no matter which event that helper served.
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// If Init or Advise throws, leaving the lock block releases the lock and no helper is
		/// recorded.
		/// </summary>
		public void add_AfterListChange( __Thumbnailer_AfterListChangeEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				// The cookie returned here identifies this one advisement on the connection point;
				// the matching removal needs it.
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_AfterListChangeDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Scans the single shared list, so its cost grows with the total number of subscriptions
		/// across all events.
		/// </summary>
		public void remove_AfterListChange( __Thumbnailer_AfterListChangeEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AfterListChangeDelegate != null &&
							helper.m_AfterListChangeDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								// The release happens inside the lock, so an add that is waiting
								// on the lock then finds m_ConnectionPoint null and initializes
								// again.
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cookie and the handler are both set once here and nothing in this file changes them
		/// afterwards.
		/// </summary>
		public void add_AfterPatternChange( __Thumbnailer_AfterPatternChangeEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_AfterPatternChangeDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Order of removal does not matter: any sequence that removes every helper ends with the
		/// connection point released.
		/// </summary>
		public void remove_AfterPatternChange( __Thumbnailer_AfterPatternChangeEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AfterPatternChangeDelegate != null &&
							helper.m_AfterPatternChangeDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The helper is appended to the list that the remove methods of every event scan.
		/// </summary>
		public void add_ItemsCountChange( __Thumbnailer_ItemsCountChangeEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemsCountChangeDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// A handler that was never added leaves both the list and the connection point unchanged.
		/// </summary>
		public void remove_ItemsCountChange( __Thumbnailer_ItemsCountChangeEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemsCountChangeDelegate != null &&
							helper.m_ItemsCountChangeDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribing again after a full teardown gets a connection point from a fresh
		/// FindConnectionPoint call, not the one released before.
		/// </summary>
		public void add_AfterThumbAdd( __Thumbnailer_AfterThumbAddEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_AfterThumbAddDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The break after the match means at most one helper is unadvised per call.
		/// </summary>
		public void remove_AfterThumbAdd( __Thumbnailer_AfterThumbAddEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AfterThumbAddDelegate != null &&
							helper.m_AfterThumbAddDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs the same advise sequence; only the helper field that receives h differs.
		/// </summary>
		public void add_ThumbsAdded( __Thumbnailer_ThumbsAddedEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ThumbsAddedDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// An anonymous handler can be removed only with the same delegate object or one that
		/// compares equal to it.
		/// </summary>
		public void remove_ThumbsAdded( __Thumbnailer_ThumbsAddedEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ThumbsAddedDelegate != null &&
							helper.m_ThumbsAddedDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The lock covers Init, Advise and the list append together, so no other add or remove
		/// sees a half-registered helper.
		/// </summary>
		public void add_Interrupted( __Thumbnailer_InterruptedEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_InterruptedDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// When the list is null, the method returns without touching m_ConnectionPoint.
		/// </summary>
		public void remove_Interrupted( __Thumbnailer_InterruptedEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_InterruptedDelegate != null &&
							helper.m_InterruptedDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each call increases the list by exactly one helper when Advise succeeds.
		/// </summary>
		public void add_HitTest( __Thumbnailer_HitTestEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_HitTestDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Remove by the handler object, not by event: the cookie is found through the matching
		/// helper.
		/// </summary>
		public void remove_HitTest( __Thumbnailer_HitTestEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_HitTestDelegate != null &&
							helper.m_HitTestDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Adding the same handler for two different events creates two independent helpers, each
		/// with its own cookie.
		/// </summary>
		public void add_MouseMove( __Thumbnailer_MouseMoveEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_MouseMoveDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Only helpers whose MouseMove field was assigned can match here.
		/// </summary>
		public void remove_MouseMove( __Thumbnailer_MouseMoveEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MouseMoveDelegate != null &&
							helper.m_MouseMoveDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The helper's cookie is recorded before the helper becomes reachable through the list.
		/// </summary>
		public void add_MouseDown( __Thumbnailer_MouseDownEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_MouseDownDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The index i is that of the first equal helper in call order, which is the oldest
		/// matching registration.
		/// </summary>
		public void remove_MouseDown( __Thumbnailer_MouseDownEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MouseDownDelegate != null &&
							helper.m_MouseDownDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// As with the other add methods, a failed Advise leaves the list unchanged.
		/// </summary>
		public void add_MouseUp( __Thumbnailer_MouseUpEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_MouseUpDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// With three helpers and this one at index 1, RemoveAt shifts the helper at index 2 down
		/// to index 1 before the loop stops.
		/// </summary>
		public void remove_MouseUp( __Thumbnailer_MouseUpEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MouseUpDelegate != null &&
							helper.m_MouseUpDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscriptions for this event share the connection point with every other event.
		/// </summary>
		public void add_Click( __Thumbnailer_ClickEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ClickDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// A null h never matches, because the stored field must be non-null and Equals(null) is
		/// false.
		/// </summary>
		public void remove_Click( __Thumbnailer_ClickEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ClickDelegate != null &&
							helper.m_ClickDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each registration is undone separately; one removal does not clear other registrations
		/// of the same handler.
		/// </summary>
		public void add_DblClick( __Thumbnailer_DblClickEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_DblClickDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// After this removal, the helper is no longer referenced by the list, and Unadvise ends
		/// its registration with the source.
		/// </summary>
		public void remove_DblClick( __Thumbnailer_DblClickEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_DblClickDelegate != null &&
							helper.m_DblClickDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Init runs only when m_ConnectionPoint is null, so an existing connection point is reused
		/// here.
		/// </summary>
		public void add_SelChanged( __Thumbnailer_SelChangedEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_SelChangedDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The teardown branch depends on the list size, not on how many SelChanged handlers
		/// remain.
		/// </summary>
		public void remove_SelChanged( __Thumbnailer_SelChangedEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_SelChangedDelegate != null &&
							helper.m_SelChangedDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advise receives the helper object itself as the sink.
		/// </summary>
		public void add_ItemAdd( __Thumbnailer_ItemAddEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemAddDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The same scan and teardown as every other removal, matched on the ItemAdd field.
		/// </summary>
		public void remove_ItemAdd( __Thumbnailer_ItemAddEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemAddDelegate != null &&
							helper.m_ItemAddDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Helpers are never reused between subscriptions; each add allocates its own.
		/// </summary>
		public void add_ItemRename( __Thumbnailer_ItemRenameEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemRenameDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Teardown happens only when this helper was the last one of any kind in the list.
		/// </summary>
		public void remove_ItemRename( __Thumbnailer_ItemRenameEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemRenameDelegate != null &&
							helper.m_ItemRenameDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The lock is taken on the provider instance, the same object every other add and remove
		/// locks on.
		/// </summary>
		public void add_ItemDelete( __Thumbnailer_ItemDeleteEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemDeleteDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// A mismatch on every helper ends the loop normally with no side effects.
		/// </summary>
		public void remove_ItemDelete( __Thumbnailer_ItemDeleteEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemDeleteDelegate != null &&
							helper.m_ItemDeleteDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The cookie returned in the out parameter starts as 0 only until Advise assigns it.
		/// </summary>
		public void add_ItemsDeleted( __Thumbnailer_ItemsDeletedEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemsDeletedDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The comparison uses the ItemsDeleted field, which only add_ItemsDeleted sets in this
		/// file.
		/// </summary>
		public void remove_ItemsDeleted( __Thumbnailer_ItemsDeletedEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemsDeletedDelegate != null &&
							helper.m_ItemsDeletedDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// The subscription takes effect with the source as soon as Advise returns, before the
		/// helper is added to the list.
		/// </summary>
		public void add_ItemsStartDrag( __Thumbnailer_ItemsStartDragEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemsStartDragDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// If Unadvise throws here, the helper is already out of the list and the connection point
		/// is not released in this call.
		/// </summary>
		public void remove_ItemsStartDrag( __Thumbnailer_ItemsStartDragEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemsStartDragDelegate != null &&
							helper.m_ItemsStartDragDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Subscribing initializes the provider lazily, just as every other add method does.
		/// </summary>
		public void add_ItemsDragOver( __Thumbnailer_ItemsDragOverEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemsDragOverDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Removing from an emptied provider is a no-op, because the list is null until the next
		/// add.
		/// </summary>
		public void remove_ItemsDragOver( __Thumbnailer_ItemsDragOverEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemsDragOverDelegate != null &&
							helper.m_ItemsDragOverDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// One helper, one cookie and one handler per call, appended in call order.
		/// </summary>
		public void add_ItemsDragDrop( __Thumbnailer_ItemsDragDropEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemsDragDropDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The release path clears both shared fields together, so no later call sees one set and
		/// the other null.
		/// </summary>
		public void remove_ItemsDragDrop( __Thumbnailer_ItemsDragDropEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemsDragDropDelegate != null &&
							helper.m_ItemsDragDropDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Advise is called on the shared connection point that Init found, not on a connection
		/// point for this event alone.
		/// </summary>
		public void add_ItemsCompleteDrag( __Thumbnailer_ItemsCompleteDragEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_ItemsCompleteDragDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// The first equal helper in list order is the one unadvised and removed.
		/// </summary>
		public void remove_ItemsCompleteDrag( __Thumbnailer_ItemsCompleteDragEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ItemsCompleteDragDelegate != null &&
							helper.m_ItemsCompleteDragDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each registration for this event adds its own advised sink.
		/// </summary>
		public void add_BeforeLabelEdit( __Thumbnailer_BeforeLabelEditEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_BeforeLabelEditDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// Matching is on delegate equality, so a different method or target leaves every
		/// registration in place.
		/// </summary>
		public void remove_BeforeLabelEdit( __Thumbnailer_BeforeLabelEditEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_BeforeLabelEditDelegate != null &&
							helper.m_BeforeLabelEditDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Follows the same lazy-init, advise, record-cookie and append order as every add method.
		/// </summary>
		public void add_AfterLabelEdit( __Thumbnailer_AfterLabelEditEventHandler h )
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();
				__Thumbnailer_SinkHelper helper = new __Thumbnailer_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise( helper, out cookie );
				helper.m_dwCookie = cookie;
				helper.m_AfterLabelEditDelegate = h;
				m_aEventSinkHelpers.Add( helper );
			}
		}

		/// <summary>
		/// As with every removal, a last-helper removal releases the connection point and resets
		/// both fields to null.
		/// </summary>
		public void remove_AfterLabelEdit( __Thumbnailer_AfterLabelEditEventHandler h )
		{
			lock(this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < helperCount; ++i)
					{
						__Thumbnailer_SinkHelper helper =
							(__Thumbnailer_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_AfterLabelEditDelegate != null &&
							helper.m_AfterLabelEditDelegate.Equals( h ) )
						{
							m_aEventSinkHelpers.RemoveAt( i );
							m_ConnectionPoint.Unadvise( helper.m_dwCookie );
							if (helperCount == 1)
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the cast container, and no connection-point call is made until the first
		/// add. The cast throws InvalidCastException when the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public __Thumbnailer_EventProvider( object container )
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs the teardown now, then suppresses the garbage collector's finalizer call
		/// so that teardown does not run a second time.
		/// </summary>
		public void Dispose()
		{
			// Unlike the add and remove methods, this call takes no lock of its own.
			this.Teardown();
			// If Teardown throws, this line is not reached.
			GC.SuppressFinalize(this);
		}
	}
}
