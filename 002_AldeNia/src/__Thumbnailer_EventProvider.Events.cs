/*
 * Completes the event provider in two ways. It wires each __Thumbnailer_Event event to the
 * provider's add_ and remove_ methods of the same name. It also releases the connection when the
 * object is finalized. The accessors are explicit interface implementations, so they are reached
 * only through a __Thumbnailer_Event reference, as the tests do. Teardown works on
 * m_ConnectionPoint and m_aEventSinkHelpers under a lock on this, and leaves both null.
 */
using System.Runtime.InteropServices;

namespace AldeNia
{
	internal sealed partial class __Thumbnailer_EventProvider
	{
		/// <summary>
		/// Each accessor only forwards. The tests show that every add advises a new sink with the
		/// next cookie, even for a handler already added, and that a remove unadvises only the
		/// first matching one.
		/// </summary>
		event __Thumbnailer_BeforePathChangeEventHandler __Thumbnailer_Event.BeforePathChange
		{
			add { add_BeforePathChange( value ); }
			remove { remove_BeforePathChange( value ); }
		}

		event __Thumbnailer_AfterPathChangeEventHandler __Thumbnailer_Event.AfterPathChange
		{
			add { add_AfterPathChange( value ); }
			remove { remove_AfterPathChange( value ); }
		}

		event __Thumbnailer_AfterListChangeEventHandler __Thumbnailer_Event.AfterListChange
		{
			add { add_AfterListChange( value ); }
			remove { remove_AfterListChange( value ); }
		}

		event __Thumbnailer_AfterPatternChangeEventHandler __Thumbnailer_Event.AfterPatternChange
		{
			add { add_AfterPatternChange( value ); }
			remove { remove_AfterPatternChange( value ); }
		}

		event __Thumbnailer_ItemsCountChangeEventHandler __Thumbnailer_Event.ItemsCountChange
		{
			add { add_ItemsCountChange( value ); }
			remove { remove_ItemsCountChange( value ); }
		}

		event __Thumbnailer_AfterThumbAddEventHandler __Thumbnailer_Event.AfterThumbAdd
		{
			add { add_AfterThumbAdd( value ); }
			remove { remove_AfterThumbAdd( value ); }
		}

		event __Thumbnailer_ThumbsAddedEventHandler __Thumbnailer_Event.ThumbsAdded
		{
			add { add_ThumbsAdded( value ); }
			remove { remove_ThumbsAdded( value ); }
		}

		event __Thumbnailer_InterruptedEventHandler __Thumbnailer_Event.Interrupted
		{
			add { add_Interrupted( value ); }
			remove { remove_Interrupted( value ); }
		}

		event __Thumbnailer_HitTestEventHandler __Thumbnailer_Event.HitTest
		{
			add { add_HitTest( value ); }
			remove { remove_HitTest( value ); }
		}

		event __Thumbnailer_MouseMoveEventHandler __Thumbnailer_Event.MouseMove
		{
			add { add_MouseMove( value ); }
			remove { remove_MouseMove( value ); }
		}

		event __Thumbnailer_MouseDownEventHandler __Thumbnailer_Event.MouseDown
		{
			add { add_MouseDown( value ); }
			remove { remove_MouseDown( value ); }
		}

		event __Thumbnailer_MouseUpEventHandler __Thumbnailer_Event.MouseUp
		{
			add { add_MouseUp( value ); }
			remove { remove_MouseUp( value ); }
		}

		event __Thumbnailer_ClickEventHandler __Thumbnailer_Event.Click
		{
			add { add_Click( value ); }
			remove { remove_Click( value ); }
		}

		event __Thumbnailer_DblClickEventHandler __Thumbnailer_Event.DblClick
		{
			add { add_DblClick( value ); }
			remove { remove_DblClick( value ); }
		}

		event __Thumbnailer_SelChangedEventHandler __Thumbnailer_Event.SelChanged
		{
			add { add_SelChanged( value ); }
			remove { remove_SelChanged( value ); }
		}

		event __Thumbnailer_ItemAddEventHandler __Thumbnailer_Event.ItemAdd
		{
			add { add_ItemAdd( value ); }
			remove { remove_ItemAdd( value ); }
		}

		event __Thumbnailer_ItemRenameEventHandler __Thumbnailer_Event.ItemRename
		{
			add { add_ItemRename( value ); }
			remove { remove_ItemRename( value ); }
		}

		event __Thumbnailer_ItemDeleteEventHandler __Thumbnailer_Event.ItemDelete
		{
			add { add_ItemDelete( value ); }
			remove { remove_ItemDelete( value ); }
		}

		event __Thumbnailer_ItemsDeletedEventHandler __Thumbnailer_Event.ItemsDeleted
		{
			add { add_ItemsDeleted( value ); }
			remove { remove_ItemsDeleted( value ); }
		}

		event __Thumbnailer_ItemsStartDragEventHandler __Thumbnailer_Event.ItemsStartDrag
		{
			add { add_ItemsStartDrag( value ); }
			remove { remove_ItemsStartDrag( value ); }
		}

		event __Thumbnailer_ItemsDragOverEventHandler __Thumbnailer_Event.ItemsDragOver
		{
			add { add_ItemsDragOver( value ); }
			remove { remove_ItemsDragOver( value ); }
		}

		event __Thumbnailer_ItemsDragDropEventHandler __Thumbnailer_Event.ItemsDragDrop
		{
			add { add_ItemsDragDrop( value ); }
			remove { remove_ItemsDragDrop( value ); }
		}

		event __Thumbnailer_ItemsCompleteDragEventHandler __Thumbnailer_Event.ItemsCompleteDrag
		{
			add { add_ItemsCompleteDrag( value ); }
			remove { remove_ItemsCompleteDrag( value ); }
		}

		event __Thumbnailer_BeforeLabelEditEventHandler __Thumbnailer_Event.BeforeLabelEdit
		{
			add { add_BeforeLabelEdit( value ); }
			remove { remove_BeforeLabelEdit( value ); }
		}

		event __Thumbnailer_AfterLabelEditEventHandler __Thumbnailer_Event.AfterLabelEdit
		{
			add { add_AfterLabelEdit( value ); }
			remove { remove_AfterLabelEdit( value ); }
		}

		/// <summary>
		/// The garbage collector's finalizer call, which runs the teardown when Dispose did not.
		/// </summary>
		~__Thumbnailer_EventProvider()
		{
			// Runs on the garbage collector's finalizer thread, not on the thread that added the
			// handlers.
			Teardown();
		}

		/// <summary>
		/// The teardown that Dispose and the finalizer run: every helper still in the list is
		/// unadvised and the connection point released, as the last remove does.
		/// </summary>
		void Teardown()
		{
			// Locking this keeps Teardown from overlapping other code that locks the same object.
			lock(this)
			{
				// Null once the connection has been released, so a second Teardown does nothing.
				if (m_ConnectionPoint != null)
				{
					// Each helper's cookie is the one Advise returned for it; unadvising them all
					// stops the control from calling any sink of this provider.
					foreach (__Thumbnailer_SinkHelper helper in m_aEventSinkHelpers)
						m_ConnectionPoint.Unadvise( helper.m_dwCookie );
					// Marshal.ReleaseComObject drops the runtime callable wrapper's reference and
					// throws ArgumentException when given an object that is not a COM object.
					Marshal.ReleaseComObject( m_ConnectionPoint );
					m_ConnectionPoint = null;
					// Nulling the list together with the connection point leaves no helpers to
					// unadvise again.
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
