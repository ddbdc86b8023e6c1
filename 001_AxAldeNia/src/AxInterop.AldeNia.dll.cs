#pragma warning disable 1591

namespace AxAldeNia
{
    #region Delegates
    /// <summary>
    /// Each delegate pairs a sender with one event class from the region below. The multicaster
    /// always passes its parent AxThumbnailer as that sender.
    /// </summary>
    public delegate void __Thumbnailer_AfterLabelEditEventHandler(object sender, __Thumbnailer_AfterLabelEditEvent e);
    public delegate void __Thumbnailer_AfterListChangeEventHandler(object sender, __Thumbnailer_AfterListChangeEvent e);
    public delegate void __Thumbnailer_AfterPathChangeEventHandler(object sender, __Thumbnailer_AfterPathChangeEvent e);
    public delegate void __Thumbnailer_AfterThumbAddEventHandler(object sender, __Thumbnailer_AfterThumbAddEvent e);
    public delegate void __Thumbnailer_BeforeLabelEditEventHandler(object sender, __Thumbnailer_BeforeLabelEditEvent e);
    public delegate void __Thumbnailer_BeforePathChangeEventHandler(object sender, __Thumbnailer_BeforePathChangeEvent e);
    public delegate void __Thumbnailer_ClickEventHandler(object sender, __Thumbnailer_ClickEvent e);
    public delegate void __Thumbnailer_DblClickEventHandler(object sender, __Thumbnailer_DblClickEvent e);
    public delegate void __Thumbnailer_HitTestEventHandler(object sender, __Thumbnailer_HitTestEvent e);
    public delegate void __Thumbnailer_ItemAddEventHandler(object sender, __Thumbnailer_ItemAddEvent e);
    public delegate void __Thumbnailer_ItemDeleteEventHandler(object sender, __Thumbnailer_ItemDeleteEvent e);
    public delegate void __Thumbnailer_ItemRenameEventHandler(object sender, __Thumbnailer_ItemRenameEvent e);
    public delegate void __Thumbnailer_ItemsCompleteDragEventHandler(object sender, __Thumbnailer_ItemsCompleteDragEvent e);
    public delegate void __Thumbnailer_ItemsCountChangeEventHandler(object sender, __Thumbnailer_ItemsCountChangeEvent e);
    public delegate void __Thumbnailer_ItemsDeletedEventHandler(object sender, __Thumbnailer_ItemsDeletedEvent e);
    public delegate void __Thumbnailer_ItemsDragDropEventHandler(object sender, __Thumbnailer_ItemsDragDropEvent e);
    public delegate void __Thumbnailer_ItemsDragOverEventHandler(object sender, __Thumbnailer_ItemsDragOverEvent e);
    public delegate void __Thumbnailer_ItemsStartDragEventHandler(object sender, __Thumbnailer_ItemsStartDragEvent e);
    public delegate void __Thumbnailer_MouseDownEventHandler(object sender, __Thumbnailer_MouseDownEvent e);
    public delegate void __Thumbnailer_MouseMoveEventHandler(object sender, __Thumbnailer_MouseMoveEvent e);
    public delegate void __Thumbnailer_MouseUpEventHandler(object sender, __Thumbnailer_MouseUpEvent e);
    public delegate void __Thumbnailer_SelChangedEventHandler(object sender, __Thumbnailer_SelChangedEvent e);
    public delegate void __Thumbnailer_ThumbsAddedEventHandler(object sender, __Thumbnailer_ThumbsAddedEvent e);
    #endregion

    #region Event classes
    /// <summary>
    /// Holds a pending path change. Only cancel is copied back to the control, so a handler can
    /// veto the change, but edits to sPath go nowhere.
    /// </summary>
    public class __Thumbnailer_BeforePathChangeEvent
    {
        public string sPath;
        public bool cancel;
        public __Thumbnailer_BeforePathChangeEvent(string sPath, bool cancel)
        {
            this.sPath = sPath;
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// Carries only a count and has no way back to the control, because AfterPathChange takes
    /// itemsCount by value.
    /// </summary>
    public class __Thumbnailer_AfterPathChangeEvent
    {
        public int itemsCount;
        public __Thumbnailer_AfterPathChangeEvent(int itemsCount)
        {
            this.itemsCount = itemsCount;
        }
    }
    
    /// <summary>
    /// Same one-way shape as the path-change result: a handler reading or changing itemsCount does
    /// not affect the control.
    /// </summary>
    public class __Thumbnailer_AfterListChangeEvent
    {
        public int itemsCount;
        public __Thumbnailer_AfterListChangeEvent(int itemsCount)
        {
            this.itemsCount = itemsCount;
        }
    }
    
    public class __Thumbnailer_ItemsCountChangeEvent
    {
        public int itemsCount;
        public __Thumbnailer_ItemsCountChangeEvent(int itemsCount)
        {
            this.itemsCount = itemsCount;
        }
    }
    
    /// <summary>
    /// Reports one added thumb by position and name. Both reach the multicaster by value, so the
    /// object is informational only.
    /// </summary>
    public class __Thumbnailer_AfterThumbAddEvent
    {
        public int index;
        public string name;
        public __Thumbnailer_AfterThumbAddEvent(int index, string name)
        {
            this.index = index;
            this.name = name;
        }
    }
    
    /// <summary>
    /// Carries a count for a batch of added thumbs, as opposed to the single thumb in
    /// AfterThumbAdd. Nothing is returned to the control.
    /// </summary>
    public class __Thumbnailer_ThumbsAddedEvent
    {
        public int items;
        public __Thumbnailer_ThumbsAddedEvent(int items)
        {
            this.items = items;
        }
    }
    
    /// <summary>
    /// The control passes thumb by ref, so a handler may assign a different AldeNia.Thumb, or null,
    /// to thumb. That reference is what the control gets back.
    /// </summary>
    public class __Thumbnailer_HitTestEvent
    {
        public AldeNia.Thumb thumb;
        public __Thumbnailer_HitTestEvent(AldeNia.Thumb thumb)
        {
            this.thumb = thumb;
        }
    }
    
    /// <summary>
    /// Unlike the down and up events, there is no thumb here, and every field arrives by value.
    /// Changing them has no effect outside the handler.
    /// </summary>
    public class __Thumbnailer_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;
        public __Thumbnailer_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Only thumb is copied back after the raise. The button, shift and x, y values are passed by
    /// value, so edits to them are dropped.
    /// </summary>
    public class __Thumbnailer_MouseDownEvent
    {
        public AldeNia.Thumb thumb;
        public short button;
        public short shift;
        public float x;
        public float y;
        public __Thumbnailer_MouseDownEvent(AldeNia.Thumb thumb, short button, short shift, float x, float y)
        {
            this.thumb = thumb;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class __Thumbnailer_MouseUpEvent
    {
        public AldeNia.Thumb thumb;
        public short button;
        public short shift;
        public float x;
        public float y;
        public __Thumbnailer_MouseUpEvent(AldeNia.Thumb thumb, short button, short shift, float x, float y)
        {
            this.thumb = thumb;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Shares its single-thumb shape with DblClick, SelChanged, ItemAdd and BeforeLabelEdit. In
    /// each case the thumb field is written back through the ref parameter.
    /// </summary>
    public class __Thumbnailer_ClickEvent
    {
        public AldeNia.Thumb thumb;
        public __Thumbnailer_ClickEvent(AldeNia.Thumb thumb)
        {
            this.thumb = thumb;
        }
    }
    
    public class __Thumbnailer_DblClickEvent
    {
        public AldeNia.Thumb thumb;
        public __Thumbnailer_DblClickEvent(AldeNia.Thumb thumb)
        {
            this.thumb = thumb;
        }
    }
    
    public class __Thumbnailer_SelChangedEvent
    {
        public AldeNia.Thumb thumb;
        public __Thumbnailer_SelChangedEvent(AldeNia.Thumb thumb)
        {
            this.thumb = thumb;
        }
    }
    
    public class __Thumbnailer_ItemAddEvent
    {
        public AldeNia.Thumb thumb;
        public __Thumbnailer_ItemAddEvent(AldeNia.Thumb thumb)
        {
            this.thumb = thumb;
        }
    }
    
    /// <summary>
    /// thumb is returned to the control, while sOldName is one-way. Renaming logic in a handler can
    /// read the previous name but cannot change what the control holds.
    /// </summary>
    public class __Thumbnailer_ItemRenameEvent
    {
        public AldeNia.Thumb thumb;
        public string sOldName;
        public __Thumbnailer_ItemRenameEvent(AldeNia.Thumb thumb, string sOldName)
        {
            this.thumb = thumb;
            this.sOldName = sOldName;
        }
    }
    
    /// <summary>
    /// Identifies a deleted item by path and name strings rather than by a Thumb. Both values are
    /// one-way.
    /// </summary>
    public class __Thumbnailer_ItemDeleteEvent
    {
        public string sPath;
        public string sName;
        public __Thumbnailer_ItemDeleteEvent(string sPath, string sName)
        {
            this.sPath = sPath;
            this.sName = sName;
        }
    }
    
    public class __Thumbnailer_ItemsDeletedEvent
    {
        public int itemsCount;
        public __Thumbnailer_ItemsDeletedEvent(int itemsCount)
        {
            this.itemsCount = itemsCount;
        }
    }
    
    /// <summary>
    /// Both fields are written back, so a handler starting a drag can swap the VBRUN.DataObject or
    /// change the int drop effect the control will use.
    /// </summary>
    public class __Thumbnailer_ItemsStartDragEvent
    {
        public VBRUN.DataObject data;
        public int dropEffect;
        public __Thumbnailer_ItemsStartDragEvent(VBRUN.DataObject data, int dropEffect)
        {
            this.data = data;
            this.dropEffect = dropEffect;
        }
    }
    
    /// <summary>
    /// data, dropEffect, button and shift travel back to the control. x, y and state are read-only
    /// in effect, because the sink method takes them by value.
    /// </summary>
    public class __Thumbnailer_ItemsDragOverEvent
    {
        public VBRUN.DataObject data;
        public int dropEffect;
        public short button;
        public short shift;
        public float x;
        public float y;
        public short state;
        public __Thumbnailer_ItemsDragOverEvent(VBRUN.DataObject data, int dropEffect, short button, short shift, float x, float y, short state)
        {
            this.data = data;
            this.dropEffect = dropEffect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    
    /// <summary>
    /// All three fields return to the control. Setting cancel lets a handler turn down the drop
    /// after inspecting data.
    /// </summary>
    public class __Thumbnailer_ItemsDragDropEvent
    {
        public VBRUN.DataObject data;
        public int dropEffect;
        public bool cancel;
        public __Thumbnailer_ItemsDragDropEvent(VBRUN.DataObject data, int dropEffect, bool cancel)
        {
            this.data = data;
            this.dropEffect = dropEffect;
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// Reports the final drop effect of a finished drag. It is passed by value, so nothing flows
    /// back.
    /// </summary>
    public class __Thumbnailer_ItemsCompleteDragEvent
    {
        public int dropEffect;
        public __Thumbnailer_ItemsCompleteDragEvent(int dropEffect)
        {
            this.dropEffect = dropEffect;
        }
    }
    
    public class __Thumbnailer_BeforeLabelEditEvent
    {
        public AldeNia.Thumb thumb;
        public __Thumbnailer_BeforeLabelEditEvent(AldeNia.Thumb thumb)
        {
            this.thumb = thumb;
        }
    }
    
    /// <summary>
    /// thumb and bCancel are copied back, newText is not. A handler can reject an edit by setting
    /// bCancel, but it cannot rewrite the text through this object.
    /// </summary>
    public class __Thumbnailer_AfterLabelEditEvent
    {
        public AldeNia.Thumb thumb;
        public string newText;
        public bool bCancel;
        public __Thumbnailer_AfterLabelEditEvent(AldeNia.Thumb thumb, string newText, bool bCancel)
        {
            this.thumb = thumb;
            this.newText = newText;
            this.bCancel = bCancel;
        }
    }
    #endregion
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from building an automatic class interface. The control
    /// reaches this object only through the __Thumbnailer interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxThumbnailerEventMulticaster : AldeNia.__Thumbnailer
    {
        
        /// <summary>
        /// Receives every forwarded event and is also the sender handlers see. It is set once in
        /// the constructor and never checked, so a null parent makes each callback throw
        /// NullReferenceException.
        /// </summary>
        private AxThumbnailer parent;
        
        public AxThumbnailerEventMulticaster(AxThumbnailer parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The incoming cancel seeds e.cancel, and the copy-back must follow the raise call or
        /// handler changes would be lost. Example: the control passes false, a handler sets
        /// e.cancel = true, and the control receives true through the ref.
        /// </summary>
        public virtual void BeforePathChange(string sPath, ref bool cancel)
        {
            __Thumbnailer_BeforePathChangeEvent e = new __Thumbnailer_BeforePathChangeEvent(sPath, cancel);
            this.parent.RaiseOnBeforePathChange(this.parent, e);
            cancel = e.cancel;
        }
        
        public virtual void AfterPathChange(int itemsCount)
        {
            __Thumbnailer_AfterPathChangeEvent e = new __Thumbnailer_AfterPathChangeEvent(itemsCount);
            this.parent.RaiseOnAfterPathChange(this.parent, e);
        }
        
        public virtual void AfterListChange(int itemsCount)
        {
            __Thumbnailer_AfterListChangeEvent e = new __Thumbnailer_AfterListChangeEvent(itemsCount);
            this.parent.RaiseOnAfterListChange(this.parent, e);
        }
        
        /// <summary>
        /// The control supplies no arguments, so a fresh EventArgs is created on each call. The
        /// same holds for Interrupted below.
        /// </summary>
        public virtual void AfterPatternChange()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnAfterPatternChange(this.parent, e);
        }
        
        public virtual void ItemsCountChange(int itemsCount)
        {
            __Thumbnailer_ItemsCountChangeEvent e = new __Thumbnailer_ItemsCountChangeEvent(itemsCount);
            this.parent.RaiseOnItemsCountChange(this.parent, e);
        }
        
        public virtual void AfterThumbAdd(int index, string name)
        {
            __Thumbnailer_AfterThumbAddEvent e = new __Thumbnailer_AfterThumbAddEvent(index, name);
            this.parent.RaiseOnAfterThumbAdd(this.parent, e);
        }
        
        public virtual void ThumbsAdded(int items)
        {
            __Thumbnailer_ThumbsAddedEvent e = new __Thumbnailer_ThumbsAddedEvent(items);
            this.parent.RaiseOnThumbsAdded(this.parent, e);
        }
        
        public virtual void Interrupted()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnInterrupted(this.parent, e);
        }
        
        /// <summary>
        /// Handlers see the control's thumb in e.thumb, and whatever reference is left there after
        /// RaiseOnHitTestEvent replaces the caller's variable.
        /// </summary>
        public virtual void HitTest(ref AldeNia.Thumb thumb)
        {
            __Thumbnailer_HitTestEvent e = new __Thumbnailer_HitTestEvent(thumb);
            this.parent.RaiseOnHitTestEvent(this.parent, e);
            thumb = e.thumb;
        }
        
        /// <summary>
        /// No ref parameters, so the method only forwards. There is no copy-back step.
        /// </summary>
        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            __Thumbnailer_MouseMoveEvent e = new __Thumbnailer_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        /// <summary>
        /// Only thumb is a ref parameter. If a handler changes e.button or e.x, the value is
        /// discarded when the method returns.
        /// </summary>
        public virtual void MouseDown(ref AldeNia.Thumb thumb, short button, short shift, float x, float y)
        {
            __Thumbnailer_MouseDownEvent e = new __Thumbnailer_MouseDownEvent(thumb, button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
            thumb = e.thumb;
        }
        
        public virtual void MouseUp(ref AldeNia.Thumb thumb, short button, short shift, float x, float y)
        {
            __Thumbnailer_MouseUpEvent e = new __Thumbnailer_MouseUpEvent(thumb, button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
            thumb = e.thumb;
        }
        
        public virtual void Click(ref AldeNia.Thumb thumb)
        {
            __Thumbnailer_ClickEvent e = new __Thumbnailer_ClickEvent(thumb);
            this.parent.RaiseOnClickEvent(this.parent, e);
            thumb = e.thumb;
        }
        
        /// <summary>
        /// Forwards through RaiseOnDblClick, without the Event suffix used by the click and mouse
        /// raisers, then writes thumb back like Click does.
        /// </summary>
        public virtual void DblClick(ref AldeNia.Thumb thumb)
        {
            __Thumbnailer_DblClickEvent e = new __Thumbnailer_DblClickEvent(thumb);
            this.parent.RaiseOnDblClick(this.parent, e);
            thumb = e.thumb;
        }
        
        public virtual void SelChanged(ref AldeNia.Thumb thumb)
        {
            __Thumbnailer_SelChangedEvent e = new __Thumbnailer_SelChangedEvent(thumb);
            this.parent.RaiseOnSelChanged(this.parent, e);
            thumb = e.thumb;
        }
        
        public virtual void ItemAdd(ref AldeNia.Thumb thumb)
        {
            __Thumbnailer_ItemAddEvent e = new __Thumbnailer_ItemAddEvent(thumb);
            this.parent.RaiseOnItemAdd(this.parent, e);
            thumb = e.thumb;
        }
        
        /// <summary>
        /// Copies back thumb only, since sOldName is a plain string parameter that the control does
        /// not read back.
        /// </summary>
        public virtual void ItemRename(ref AldeNia.Thumb thumb, string sOldName)
        {
            __Thumbnailer_ItemRenameEvent e = new __Thumbnailer_ItemRenameEvent(thumb, sOldName);
            this.parent.RaiseOnItemRename(this.parent, e);
            thumb = e.thumb;
        }
        
        /// <summary>
        /// One-way notification: both strings go to the handler, and no result returns to the
        /// control.
        /// </summary>
        public virtual void ItemDelete(string sPath, string sName)
        {
            __Thumbnailer_ItemDeleteEvent e = new __Thumbnailer_ItemDeleteEvent(sPath, sName);
            this.parent.RaiseOnItemDelete(this.parent, e);
        }
        
        public virtual void ItemsDeleted(int itemsCount)
        {
            __Thumbnailer_ItemsDeletedEvent e = new __Thumbnailer_ItemsDeletedEvent(itemsCount);
            this.parent.RaiseOnItemsDeleted(this.parent, e);
        }
        
        /// <summary>
        /// Two values return here. Example: the control passes its data object and effect, a
        /// handler assigns e.dropEffect a new int, and that int replaces dropEffect for the
        /// control.
        /// </summary>
        public virtual void ItemsStartDrag(ref VBRUN.DataObject data, ref int dropEffect)
        {
            __Thumbnailer_ItemsStartDragEvent e = new __Thumbnailer_ItemsStartDragEvent(data, dropEffect);
            this.parent.RaiseOnItemsStartDrag(this.parent, e);
            data = e.data;
            dropEffect = e.dropEffect;
        }
        
        /// <summary>
        /// Four of the seven parameters are ref and are copied back in order. The pointer position
        /// and state are by value, so only data, effect, button and shift can be altered by
        /// handlers.
        /// </summary>
        public virtual void ItemsDragOver(ref VBRUN.DataObject data, ref int dropEffect, ref short button, ref short shift, float x, float y, short state)
        {
            __Thumbnailer_ItemsDragOverEvent e = new __Thumbnailer_ItemsDragOverEvent(data, dropEffect, button, shift, x, y, state);
            this.parent.RaiseOnItemsDragOver(this.parent, e);
            data = e.data;
            dropEffect = e.dropEffect;
            button = e.button;
            shift = e.shift;
        }
        
        /// <summary>
        /// Copies back all three ref parameters after the raise, so cancel and a new effect set by
        /// a handler both reach the control.
        /// </summary>
        public virtual void ItemsDragDrop(ref VBRUN.DataObject data, ref int dropEffect, ref bool cancel)
        {
            __Thumbnailer_ItemsDragDropEvent e = new __Thumbnailer_ItemsDragDropEvent(data, dropEffect, cancel);
            this.parent.RaiseOnItemsDragDrop(this.parent, e);
            data = e.data;
            dropEffect = e.dropEffect;
            cancel = e.cancel;
        }
        
        /// <summary>
        /// Passes the final effect on by value, with no copy-back.
        /// </summary>
        public virtual void ItemsCompleteDrag(int dropEffect)
        {
            __Thumbnailer_ItemsCompleteDragEvent e = new __Thumbnailer_ItemsCompleteDragEvent(dropEffect);
            this.parent.RaiseOnItemsCompleteDrag(this.parent, e);
        }
        
        public virtual void BeforeLabelEdit(ref AldeNia.Thumb thumb)
        {
            __Thumbnailer_BeforeLabelEditEvent e = new __Thumbnailer_BeforeLabelEditEvent(thumb);
            this.parent.RaiseOnBeforeLabelEdit(this.parent, e);
            thumb = e.thumb;
        }
        
        /// <summary>
        /// newText is by value, so the control keeps its own text. Only the thumb reference and the
        /// bCancel flag set by handlers are returned.
        /// </summary>
        public virtual void AfterLabelEdit(ref AldeNia.Thumb thumb, string newText, ref bool bCancel)
        {
            __Thumbnailer_AfterLabelEditEvent e = new __Thumbnailer_AfterLabelEditEvent(thumb, newText, bCancel);
            this.parent.RaiseOnAfterLabelEdit(this.parent, e);
            thumb = e.thumb;
            bCancel = e.bCancel;
        }
    }
}

#pragma warning restore 1591
