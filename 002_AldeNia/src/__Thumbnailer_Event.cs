/*
 * Declares the control's __Thumbnailer source events as .NET events for COM interop.
 * ComEventInterface names __Thumbnailer_EventProvider as the class that implements them. As the
 * provider's accessors and tests show, adding a handler advises a helper sink on the control's
 * connection point, and removing one unadvises it. ComVisible(false) keeps the interface out of
 * what COM sees.
 */
namespace AldeNia
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The control's events as .NET events. The runtime hands each accessor on to the provider's add_
    /// or remove_ method named after the event.
    /// </summary>
    [ComEventInterface(typeof(__Thumbnailer), typeof(__Thumbnailer_EventProvider))]
    [ComVisible(false)]
    public interface __Thumbnailer_Event
    {
        
        event __Thumbnailer_BeforePathChangeEventHandler BeforePathChange;
        
        event __Thumbnailer_AfterPathChangeEventHandler AfterPathChange;
        
        event __Thumbnailer_AfterListChangeEventHandler AfterListChange;
        
        /// <summary>
        /// AfterPatternChange and Interrupted have their own parameterless handler types here,
        /// where AxThumbnailer uses EventHandler.
        /// </summary>
        event __Thumbnailer_AfterPatternChangeEventHandler AfterPatternChange;
        
        event __Thumbnailer_ItemsCountChangeEventHandler ItemsCountChange;
        
        event __Thumbnailer_AfterThumbAddEventHandler AfterThumbAdd;
        
        event __Thumbnailer_ThumbsAddedEventHandler ThumbsAdded;
        
        event __Thumbnailer_InterruptedEventHandler Interrupted;
        
        /// <summary>
        /// HitTest, MouseMove, MouseDown, MouseUp and Click keep the control's names here;
        /// AxThumbnailer exposes them with an Event suffix.
        /// </summary>
        event __Thumbnailer_HitTestEventHandler HitTest;
        
        event __Thumbnailer_MouseMoveEventHandler MouseMove;
        
        event __Thumbnailer_MouseDownEventHandler MouseDown;
        
        event __Thumbnailer_MouseUpEventHandler MouseUp;
        
        event __Thumbnailer_ClickEventHandler Click;
        
        event __Thumbnailer_DblClickEventHandler DblClick;
        
        event __Thumbnailer_SelChangedEventHandler SelChanged;
        
        event __Thumbnailer_ItemAddEventHandler ItemAdd;
        
        event __Thumbnailer_ItemRenameEventHandler ItemRename;
        
        event __Thumbnailer_ItemDeleteEventHandler ItemDelete;
        
        event __Thumbnailer_ItemsDeletedEventHandler ItemsDeleted;
        
        event __Thumbnailer_ItemsStartDragEventHandler ItemsStartDrag;
        
        event __Thumbnailer_ItemsDragOverEventHandler ItemsDragOver;
        
        event __Thumbnailer_ItemsDragDropEventHandler ItemsDragDrop;
        
        event __Thumbnailer_ItemsCompleteDragEventHandler ItemsCompleteDrag;
        
        event __Thumbnailer_BeforeLabelEditEventHandler BeforeLabelEdit;
        
        event __Thumbnailer_AfterLabelEditEventHandler AfterLabelEdit;
    }
}
