/*
 * Receives event calls through the __Thumbnailer interface and forwards each one to a matching
 * public delegate field, so managed code subscribes by assigning those fields. Every event method
 * follows the same path: it copies the field to a local, tests it for null, and calls it with the
 * same arguments. Ref parameters pass straight through, so values a handler writes reach the
 * caller. A sink made by the internal constructor starts with all delegates null and the cookie at
 * zero, so it drops every event until a field is set.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;
using VBRUN;

namespace AldeNia
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM callers reach this
	/// object only through the interfaces it implements, here __Thumbnailer. FHidden marks the type
	/// as hidden in type-library browsers.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __Thumbnailer_SinkHelper : __Thumbnailer
	{
		/// <summary>
		/// Starts at zero in the constructor. No code in this class reads or changes it afterwards,
		/// so any other value it carries is set from outside.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each delegate field is public and may hold null, a single handler or a combined
		/// multicast delegate. An event that arrives while its field is null is silently dropped.
		/// </summary>
		public __Thumbnailer_BeforePathChangeEventHandler m_BeforePathChangeDelegate;

		public __Thumbnailer_AfterPathChangeEventHandler m_AfterPathChangeDelegate;

		public __Thumbnailer_AfterListChangeEventHandler m_AfterListChangeDelegate;

		public __Thumbnailer_AfterPatternChangeEventHandler m_AfterPatternChangeDelegate;

		public __Thumbnailer_ItemsCountChangeEventHandler m_ItemsCountChangeDelegate;

		public __Thumbnailer_AfterThumbAddEventHandler m_AfterThumbAddDelegate;

		public __Thumbnailer_ThumbsAddedEventHandler m_ThumbsAddedDelegate;

		public __Thumbnailer_InterruptedEventHandler m_InterruptedDelegate;

		public __Thumbnailer_HitTestEventHandler m_HitTestDelegate;

		public __Thumbnailer_MouseMoveEventHandler m_MouseMoveDelegate;

		public __Thumbnailer_MouseDownEventHandler m_MouseDownDelegate;

		public __Thumbnailer_MouseUpEventHandler m_MouseUpDelegate;

		public __Thumbnailer_ClickEventHandler m_ClickDelegate;

		public __Thumbnailer_DblClickEventHandler m_DblClickDelegate;

		public __Thumbnailer_SelChangedEventHandler m_SelChangedDelegate;

		public __Thumbnailer_ItemAddEventHandler m_ItemAddDelegate;

		public __Thumbnailer_ItemRenameEventHandler m_ItemRenameDelegate;

		public __Thumbnailer_ItemDeleteEventHandler m_ItemDeleteDelegate;

		public __Thumbnailer_ItemsDeletedEventHandler m_ItemsDeletedDelegate;

		public __Thumbnailer_ItemsStartDragEventHandler m_ItemsStartDragDelegate;

		public __Thumbnailer_ItemsDragOverEventHandler m_ItemsDragOverDelegate;

		public __Thumbnailer_ItemsDragDropEventHandler m_ItemsDragDropDelegate;

		public __Thumbnailer_ItemsCompleteDragEventHandler m_ItemsCompleteDragDelegate;

		public __Thumbnailer_BeforeLabelEditEventHandler m_BeforeLabelEditDelegate;

		public __Thumbnailer_AfterLabelEditEventHandler m_AfterLabelEditDelegate;

		public void BeforePathChange(string a, ref bool b)
		{
			// Reading the field once into a local means another thread clearing the field between
			// the null test and the call cannot cause a NullReferenceException. The handler that
			// was read is the one invoked.
			__Thumbnailer_BeforePathChangeEventHandler beforePathChangeDelegate = this.m_BeforePathChangeDelegate;
			if (beforePathChangeDelegate != null)
			{
				// With a multicast delegate, the same ref variable goes to each handler in turn.
				// Each handler sees what the previous one wrote, and the caller receives the last
				// handler's value. Any exception a handler throws leaves this method unhandled.
				beforePathChangeDelegate(a, ref b);
			}
		}

		public void AfterPathChange(int a)
		{
			__Thumbnailer_AfterPathChangeEventHandler afterPathChangeDelegate = this.m_AfterPathChangeDelegate;
			if (afterPathChangeDelegate != null)
			{
				afterPathChangeDelegate(a);
			}
		}

		public void AfterListChange(int a)
		{
			__Thumbnailer_AfterListChangeEventHandler afterListChangeDelegate = this.m_AfterListChangeDelegate;
			if (afterListChangeDelegate != null)
			{
				afterListChangeDelegate(a);
			}
		}

		/// <summary>
		/// Events with no parameters, like this one, only signal that something happened. The
		/// forwarder adds nothing beyond the null check.
		/// </summary>
		public void AfterPatternChange()
		{
			__Thumbnailer_AfterPatternChangeEventHandler afterPatternChangeDelegate = this.m_AfterPatternChangeDelegate;
			if (afterPatternChangeDelegate != null)
			{
				afterPatternChangeDelegate();
			}
		}

		public void ItemsCountChange(int a)
		{
			__Thumbnailer_ItemsCountChangeEventHandler itemsCountChangeDelegate = this.m_ItemsCountChangeDelegate;
			if (itemsCountChangeDelegate != null)
			{
				itemsCountChangeDelegate(a);
			}
		}

		public void AfterThumbAdd(int a, string b)
		{
			__Thumbnailer_AfterThumbAddEventHandler afterThumbAddDelegate = this.m_AfterThumbAddDelegate;
			if (afterThumbAddDelegate != null)
			{
				afterThumbAddDelegate(a, b);
			}
		}

		public void ThumbsAdded(int a)
		{
			__Thumbnailer_ThumbsAddedEventHandler thumbsAddedDelegate = this.m_ThumbsAddedDelegate;
			if (thumbsAddedDelegate != null)
			{
				thumbsAddedDelegate(a);
			}
		}

		public void Interrupted()
		{
			__Thumbnailer_InterruptedEventHandler interruptedDelegate = this.m_InterruptedDelegate;
			if (interruptedDelegate != null)
			{
				interruptedDelegate();
			}
		}

		/// <summary>
		/// The Thumb is passed by ref, so a handler may replace the reference itself, and the
		/// caller sees the replacement after the call returns.
		/// </summary>
		public void HitTest(ref Thumb a)
		{
			__Thumbnailer_HitTestEventHandler hitTestDelegate = this.m_HitTestDelegate;
			if (hitTestDelegate != null)
			{
				hitTestDelegate(ref a);
			}
		}

		/// <summary>
		/// Every argument here is passed by value, so nothing a handler does to them reaches the
		/// caller.
		/// </summary>
		public void MouseMove(short a, short b, float c, float d)
		{
			__Thumbnailer_MouseMoveEventHandler mouseMoveDelegate = this.m_MouseMoveDelegate;
			if (mouseMoveDelegate != null)
			{
				mouseMoveDelegate(a, b, c, d);
			}
		}

		/// <summary>
		/// The Thumb is by ref, but the four numeric values are copies. Only a replaced Thumb flows
		/// back to the caller.
		/// </summary>
		public void MouseDown(ref Thumb a, short b, short c, float d, float e)
		{
			__Thumbnailer_MouseDownEventHandler mouseDownDelegate = this.m_MouseDownDelegate;
			if (mouseDownDelegate != null)
			{
				mouseDownDelegate(ref a, b, c, d, e);
			}
		}

		public void MouseUp(ref Thumb a, short b, short c, float d, float e)
		{
			__Thumbnailer_MouseUpEventHandler mouseUpDelegate = this.m_MouseUpDelegate;
			if (mouseUpDelegate != null)
			{
				mouseUpDelegate(ref a, b, c, d, e);
			}
		}

		public void Click(ref Thumb a)
		{
			__Thumbnailer_ClickEventHandler clickDelegate = this.m_ClickDelegate;
			if (clickDelegate != null)
			{
				clickDelegate(ref a);
			}
		}

		public void DblClick(ref Thumb a)
		{
			__Thumbnailer_DblClickEventHandler dblClickDelegate = this.m_DblClickDelegate;
			if (dblClickDelegate != null)
			{
				dblClickDelegate(ref a);
			}
		}

		public void SelChanged(ref Thumb a)
		{
			__Thumbnailer_SelChangedEventHandler selChangedDelegate = this.m_SelChangedDelegate;
			if (selChangedDelegate != null)
			{
				selChangedDelegate(ref a);
			}
		}

		public void ItemAdd(ref Thumb a)
		{
			__Thumbnailer_ItemAddEventHandler itemAddDelegate = this.m_ItemAddDelegate;
			if (itemAddDelegate != null)
			{
				itemAddDelegate(ref a);
			}
		}

		public void ItemRename(ref Thumb a, string b)
		{
			__Thumbnailer_ItemRenameEventHandler itemRenameDelegate = this.m_ItemRenameDelegate;
			if (itemRenameDelegate != null)
			{
				itemRenameDelegate(ref a, b);
			}
		}

		public void ItemDelete(string a, string b)
		{
			__Thumbnailer_ItemDeleteEventHandler itemDeleteDelegate = this.m_ItemDeleteDelegate;
			if (itemDeleteDelegate != null)
			{
				itemDeleteDelegate(a, b);
			}
		}

		public void ItemsDeleted(int a)
		{
			__Thumbnailer_ItemsDeletedEventHandler itemsDeletedDelegate = this.m_ItemsDeletedDelegate;
			if (itemsDeletedDelegate != null)
			{
				itemsDeletedDelegate(a);
			}
		}

		/// <summary>
		/// Both arguments are by ref, so a handler can swap in a different DataObject or change the
		/// integer, and those values flow back to the caller.
		/// </summary>
		public void ItemsStartDrag(ref DataObject a, ref int b)
		{
			__Thumbnailer_ItemsStartDragEventHandler itemsStartDragDelegate = this.m_ItemsStartDragDelegate;
			if (itemsStartDragDelegate != null)
			{
				itemsStartDragDelegate(ref a, ref b);
			}
		}

		/// <summary>
		/// Only the first four arguments are by ref and can be changed by a handler. The two floats
		/// and the final short are copies, so writing to them inside a handler has no effect on the
		/// caller.
		/// </summary>
		public void ItemsDragOver(ref DataObject a, ref int b, ref short c, ref short d, float e, float f, short g)
		{
			__Thumbnailer_ItemsDragOverEventHandler itemsDragOverDelegate = this.m_ItemsDragOverDelegate;
			if (itemsDragOverDelegate != null)
			{
				itemsDragOverDelegate(ref a, ref b, ref c, ref d, e, f, g);
			}
		}

		/// <summary>
		/// All three arguments are by ref, so the DataObject, the integer and the bool can each be
		/// changed by a handler and read by the caller afterwards.
		/// </summary>
		public void ItemsDragDrop(ref DataObject a, ref int b, ref bool c)
		{
			__Thumbnailer_ItemsDragDropEventHandler itemsDragDropDelegate = this.m_ItemsDragDropDelegate;
			if (itemsDragDropDelegate != null)
			{
				itemsDragDropDelegate(ref a, ref b, ref c);
			}
		}

		/// <summary>
		/// A plain int is passed by value, so unlike the drag events before it, a handler cannot
		/// report a value back through this call.
		/// </summary>
		public void ItemsCompleteDrag(int a)
		{
			__Thumbnailer_ItemsCompleteDragEventHandler itemsCompleteDragDelegate = this.m_ItemsCompleteDragDelegate;
			if (itemsCompleteDragDelegate != null)
			{
				itemsCompleteDragDelegate(a);
			}
		}

		public void BeforeLabelEdit(ref Thumb a)
		{
			__Thumbnailer_BeforeLabelEditEventHandler beforeLabelEditDelegate = this.m_BeforeLabelEditDelegate;
			if (beforeLabelEditDelegate != null)
			{
				beforeLabelEditDelegate(ref a);
			}
		}

		/// <summary>
		/// The string is passed by value, while the Thumb and the bool are by ref. A handler can
		/// set the bool, and the caller reads it after the call.
		/// </summary>
		public void AfterLabelEdit(ref Thumb a, string b, ref bool c)
		{
			__Thumbnailer_AfterLabelEditEventHandler afterLabelEditDelegate = this.m_AfterLabelEditDelegate;
			if (afterLabelEditDelegate != null)
			{
				afterLabelEditDelegate(ref a, b, ref c);
			}
		}

		/// <summary>
		/// Internal, so only code in this assembly can create a sink.
		/// </summary>
		internal __Thumbnailer_SinkHelper()
		{
			// These assignments give the same values the runtime already gives new fields, so a
			// fresh sink forwards nothing until one of its delegate fields is assigned.
			this.m_dwCookie = 0;
			this.m_BeforePathChangeDelegate = null;
			this.m_AfterPathChangeDelegate = null;
			this.m_AfterListChangeDelegate = null;
			this.m_AfterPatternChangeDelegate = null;
			this.m_ItemsCountChangeDelegate = null;
			this.m_AfterThumbAddDelegate = null;
			this.m_ThumbsAddedDelegate = null;
			this.m_InterruptedDelegate = null;
			this.m_HitTestDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_SelChangedDelegate = null;
			this.m_ItemAddDelegate = null;
			this.m_ItemRenameDelegate = null;
			this.m_ItemDeleteDelegate = null;
			this.m_ItemsDeletedDelegate = null;
			this.m_ItemsStartDragDelegate = null;
			this.m_ItemsDragOverDelegate = null;
			this.m_ItemsDragDropDelegate = null;
			this.m_ItemsCompleteDragDelegate = null;
			this.m_BeforeLabelEditDelegate = null;
			this.m_AfterLabelEditDelegate = null;
		}
	}
}
