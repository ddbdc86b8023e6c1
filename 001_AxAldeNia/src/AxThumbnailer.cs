/*
 * Hosts the control in Windows Forms and turns its COM events into .NET events. When AxHost
 * creates the control it calls CreateSink, which builds an AxThumbnailerEventMulticaster bound to
 * this host and advises it on the control's __Thumbnailer connection point. The control then calls
 * the multicaster, which calls the matching RaiseOn method here, and that method invokes the event
 * of the same name when a handler is attached. DetachSink ends the connection through the cookie
 * kept by CreateSink, so CreateSink must run first. In the tests, values a handler writes on the
 * event object come back to the control through its by-ref arguments.
 */
namespace AxAldeNia
{
    
    
    /// <summary>
    /// Windows Forms host of the control. Each control event arrives through the
    /// AxThumbnailerEventMulticaster that CreateSink connects, and is raised here as a .NET event.
    /// The control's methods are reached through GetOcx() as AldeNia._Thumbnailer.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{86ee7cd6-66a8-4999-bfdf-fb998e10c553}")]
    public class AxThumbnailer : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// The sink object the control calls. It is built in CreateSink with this host, so every
        /// event it receives is raised on this instance.
        /// </summary>
        private AxThumbnailerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Records the advise made in CreateSink. DetachSink disconnects through it, so it must be
        /// set before DetachSink runs.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// AxHost takes the same CLSID as the ClsidAttribute and creates the control's instance
        /// from it.
        /// </summary>
        public AxThumbnailer() : 
                base("86ee7cd6-66a8-4999-bfdf-fb998e10c553")
        {
        }
        
        /// <summary>
        /// Handlers can set e.cancel. In the tests, true set there is what the control gets back
        /// through its by-ref argument.
        /// </summary>
        public event __Thumbnailer_BeforePathChangeEventHandler BeforePathChange;
        
        public event __Thumbnailer_AfterPathChangeEventHandler AfterPathChange;
        
        public event __Thumbnailer_AfterListChangeEventHandler AfterListChange;
        
        /// <summary>
        /// AfterPatternChange and Interrupted carry no data, so they use plain EventHandler. The
        /// tests show that sender is the host and that e is not null.
        /// </summary>
        public event System.EventHandler AfterPatternChange;
        
        public event __Thumbnailer_ItemsCountChangeEventHandler ItemsCountChange;
        
        public event __Thumbnailer_AfterThumbAddEventHandler AfterThumbAdd;
        
        public event __Thumbnailer_ThumbsAddedEventHandler ThumbsAdded;
        
        public event System.EventHandler Interrupted;
        
        public event __Thumbnailer_HitTestEventHandler HitTestEvent;
        
        /// <summary>
        /// MouseMoveEvent, MouseDownEvent, MouseUpEvent and ClickEvent take an Event suffix because
        /// Control already declares events named MouseMove, MouseDown, MouseUp and Click with other
        /// handler types.
        /// </summary>
        public event __Thumbnailer_MouseMoveEventHandler MouseMoveEvent;
        
        public event __Thumbnailer_MouseDownEventHandler MouseDownEvent;
        
        public event __Thumbnailer_MouseUpEventHandler MouseUpEvent;
        
        public event __Thumbnailer_ClickEventHandler ClickEvent;
        
        public event __Thumbnailer_DblClickEventHandler DblClick;
        
        public event __Thumbnailer_SelChangedEventHandler SelChanged;
        
        public event __Thumbnailer_ItemAddEventHandler ItemAdd;
        
        public event __Thumbnailer_ItemRenameEventHandler ItemRename;
        
        public event __Thumbnailer_ItemDeleteEventHandler ItemDelete;
        
        public event __Thumbnailer_ItemsDeletedEventHandler ItemsDeleted;
        
        public event __Thumbnailer_ItemsStartDragEventHandler ItemsStartDrag;
        
        public event __Thumbnailer_ItemsDragOverEventHandler ItemsDragOver;
        
        public event __Thumbnailer_ItemsDragDropEventHandler ItemsDragDrop;
        
        public event __Thumbnailer_ItemsCompleteDragEventHandler ItemsCompleteDrag;
        
        public event __Thumbnailer_BeforeLabelEditEventHandler BeforeLabelEdit;
        
        public event __Thumbnailer_AfterLabelEditEventHandler AfterLabelEdit;
        
        /// <summary>
        /// Connects a multicaster on this host to the control's __Thumbnailer source interface.
        /// </summary>
        protected override void CreateSink()
        {
            this.eventMulticaster = new AxThumbnailerEventMulticaster(this);
            // GetOcx returns the live control, so this runs only once the control exists.
            // typeof(AldeNia.__Thumbnailer) picks the source interface whose connection point is
            // advised.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(AldeNia.__Thumbnailer));
        }
        
        protected override void DetachSink()
        {
            // Ends the advise, so the control stops calling the multicaster and no RaiseOn method
            // is reached from it afterwards.
            this.cookie.Disconnect();
        }
        
        /// <summary>
        /// Every RaiseOn method has this shape. With no handler attached it returns without
        /// touching e, so by-ref values go back to the control as given, as the tests check.
        /// Otherwise the attached handlers run in order before it returns, and a later handler sees
        /// what an earlier one set on e.
        /// </summary>
        internal void RaiseOnBeforePathChange(object sender, __Thumbnailer_BeforePathChangeEvent e)
        {
            if ((this.BeforePathChange != null))
            {
                this.BeforePathChange(sender, e);
            }
        }
        
        internal void RaiseOnAfterPathChange(object sender, __Thumbnailer_AfterPathChangeEvent e)
        {
            if ((this.AfterPathChange != null))
            {
                this.AfterPathChange(sender, e);
            }
        }
        
        internal void RaiseOnAfterListChange(object sender, __Thumbnailer_AfterListChangeEvent e)
        {
            if ((this.AfterListChange != null))
            {
                this.AfterListChange(sender, e);
            }
        }
        
        /// <summary>
        /// e is passed through as given; the multicaster supplies it.
        /// </summary>
        internal void RaiseOnAfterPatternChange(object sender, System.EventArgs e)
        {
            if ((this.AfterPatternChange != null))
            {
                this.AfterPatternChange(sender, e);
            }
        }
        
        internal void RaiseOnItemsCountChange(object sender, __Thumbnailer_ItemsCountChangeEvent e)
        {
            if ((this.ItemsCountChange != null))
            {
                this.ItemsCountChange(sender, e);
            }
        }
        
        internal void RaiseOnAfterThumbAdd(object sender, __Thumbnailer_AfterThumbAddEvent e)
        {
            if ((this.AfterThumbAdd != null))
            {
                this.AfterThumbAdd(sender, e);
            }
        }
        
        internal void RaiseOnThumbsAdded(object sender, __Thumbnailer_ThumbsAddedEvent e)
        {
            if ((this.ThumbsAdded != null))
            {
                this.ThumbsAdded(sender, e);
            }
        }
        
        internal void RaiseOnInterrupted(object sender, System.EventArgs e)
        {
            if ((this.Interrupted != null))
            {
                this.Interrupted(sender, e);
            }
        }
        
        internal void RaiseOnHitTestEvent(object sender, __Thumbnailer_HitTestEvent e)
        {
            if ((this.HitTestEvent != null))
            {
                this.HitTestEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, __Thumbnailer_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, __Thumbnailer_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, __Thumbnailer_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// In the tests a handler sets e.thumb here, and the control's ref Thumb argument comes
        /// back as that replacement.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, __Thumbnailer_ClickEvent e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnDblClick(object sender, __Thumbnailer_DblClickEvent e)
        {
            if ((this.DblClick != null))
            {
                this.DblClick(sender, e);
            }
        }
        
        internal void RaiseOnSelChanged(object sender, __Thumbnailer_SelChangedEvent e)
        {
            if ((this.SelChanged != null))
            {
                this.SelChanged(sender, e);
            }
        }
        
        internal void RaiseOnItemAdd(object sender, __Thumbnailer_ItemAddEvent e)
        {
            if ((this.ItemAdd != null))
            {
                this.ItemAdd(sender, e);
            }
        }
        
        internal void RaiseOnItemRename(object sender, __Thumbnailer_ItemRenameEvent e)
        {
            if ((this.ItemRename != null))
            {
                this.ItemRename(sender, e);
            }
        }
        
        internal void RaiseOnItemDelete(object sender, __Thumbnailer_ItemDeleteEvent e)
        {
            if ((this.ItemDelete != null))
            {
                this.ItemDelete(sender, e);
            }
        }
        
        internal void RaiseOnItemsDeleted(object sender, __Thumbnailer_ItemsDeletedEvent e)
        {
            if ((this.ItemsDeleted != null))
            {
                this.ItemsDeleted(sender, e);
            }
        }
        
        /// <summary>
        /// A handler starting a drag can supply e.data and e.dropEffect. In the tests both reach
        /// the control's by-ref arguments.
        /// </summary>
        internal void RaiseOnItemsStartDrag(object sender, __Thumbnailer_ItemsStartDragEvent e)
        {
            if ((this.ItemsStartDrag != null))
            {
                this.ItemsStartDrag(sender, e);
            }
        }
        
        /// <summary>
        /// e.state arrives by value, while data, dropEffect, button and shift are by-ref. In the
        /// tests, state 4 with a handler setting shift to state + 1 returns shift 5.
        /// </summary>
        internal void RaiseOnItemsDragOver(object sender, __Thumbnailer_ItemsDragOverEvent e)
        {
            if ((this.ItemsDragOver != null))
            {
                this.ItemsDragOver(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers can read the incoming e.dropEffect and replace it. In the tests, 1 doubled
        /// comes back as 2, and data set to null comes back null.
        /// </summary>
        internal void RaiseOnItemsDragDrop(object sender, __Thumbnailer_ItemsDragDropEvent e)
        {
            if ((this.ItemsDragDrop != null))
            {
                this.ItemsDragDrop(sender, e);
            }
        }
        
        internal void RaiseOnItemsCompleteDrag(object sender, __Thumbnailer_ItemsCompleteDragEvent e)
        {
            if ((this.ItemsCompleteDrag != null))
            {
                this.ItemsCompleteDrag(sender, e);
            }
        }
        
        internal void RaiseOnBeforeLabelEdit(object sender, __Thumbnailer_BeforeLabelEditEvent e)
        {
            if ((this.BeforeLabelEdit != null))
            {
                this.BeforeLabelEdit(sender, e);
            }
        }
        
        /// <summary>
        /// e.newText is the proposed label. Setting e.bCancel returns that value to the control, as
        /// the tests do for an empty text.
        /// </summary>
        internal void RaiseOnAfterLabelEdit(object sender, __Thumbnailer_AfterLabelEditEvent e)
        {
            if ((this.AfterLabelEdit != null))
            {
                this.AfterLabelEdit(sender, e);
            }
        }
    }
}
