/*
 * Declares the managed wrapper for a COM class that draws and manages a list of items and exports
 * thumbnails. None of its members has a managed body: extern plus InternalCall hands every call to
 * the interop layer, which forwards it to the COM object. Events run the other way. Subscribing
 * connects a sink for the __Thumbnailer source interface, and the COM object then raises each
 * event by calling the matching sink member. The type therefore joins outgoing _Thumbnailer calls
 * and incoming __Thumbnailer notifications into one object.
 */
namespace AldeNia
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime.Versioning;
    
    
    /// <summary>
    /// Names __Thumbnailer as the COM source interface; the trailing null characters end the
    /// attribute's list of names. The runtime uses this to find the connection point that event
    /// subscriptions attach to.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("AldeNia.__Thumbnailer\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("86EE7CD6-66A8-4999-BFDF-FB998E10C553")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(32)))]
    public class ThumbnailerClass : _Thumbnailer, Thumbnailer, __Thumbnailer_Event
    {
        
        /// <summary>
        /// Each DispId here repeats the one on the same member of _Thumbnailer. Late-bound calls
        /// are dispatched by that number, so the two declarations must be changed together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809414)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopDraw();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Redraw();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DrawItems();
        
        /// <summary>
        /// Both strings are converted to BSTRs for the call, and the bool is the COM method's
        /// return value converted back to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPath, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RenameItem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809421)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteItems([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPathNames);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. vKey can therefore
        /// be any value the interop layer can place in a VARIANT, such as a string or an integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809422)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnsureVisible([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vKey);
        
        /// <summary>
        /// Implemented explicitly because the class also declares an event named HitTest, so
        /// callers must go through a _Thumbnailer reference to call it. THH is sent in and read
        /// back after the call, and the returned Thumb is a COM interface reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809423)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern Thumb _Thumbnailer.HitTest([System.Runtime.InteropServices.InAttribute()] int X, [System.Runtime.InteropServices.InAttribute()] int Y, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref THHITTESTINFO THH);
        
        /// <summary>
        /// Style is passed as an ethExportStyles value together with the two paths, which are
        /// converted to BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809424)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportThumb([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SavePath, [System.Runtime.InteropServices.InAttribute()] ethExportStyles Style);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartLabelEdit();
        
        /// <summary>
        /// -552 is the standard OLE dispatch ID for showing an About box, which is why it lies
        /// outside the 1610809413 range used by the other methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowAboutBox();
        
        /// <summary>
        /// Adding a handler to any of these events makes the runtime attach a sink to the COM
        /// object's __Thumbnailer connection point. The sink turns each incoming call to the
        /// same-named __Thumbnailer member into an invocation of the delegate.
        /// </summary>
        public virtual extern event __Thumbnailer_BeforePathChangeEventHandler BeforePathChange;
        
        public virtual extern event __Thumbnailer_AfterPathChangeEventHandler AfterPathChange;
        
        public virtual extern event __Thumbnailer_AfterListChangeEventHandler AfterListChange;
        
        public virtual extern event __Thumbnailer_AfterPatternChangeEventHandler AfterPatternChange;
        
        public virtual extern event __Thumbnailer_ItemsCountChangeEventHandler ItemsCountChange;
        
        public virtual extern event __Thumbnailer_AfterThumbAddEventHandler AfterThumbAdd;
        
        public virtual extern event __Thumbnailer_ThumbsAddedEventHandler ThumbsAdded;
        
        public virtual extern event __Thumbnailer_InterruptedEventHandler Interrupted;
        
        /// <summary>
        /// This event shares its name with the HitTest method, which is why that method is declared
        /// as an explicit _Thumbnailer member.
        /// </summary>
        public virtual extern event __Thumbnailer_HitTestEventHandler HitTest;
        
        public virtual extern event __Thumbnailer_MouseMoveEventHandler MouseMove;
        
        public virtual extern event __Thumbnailer_MouseDownEventHandler MouseDown;
        
        public virtual extern event __Thumbnailer_MouseUpEventHandler MouseUp;
        
        public virtual extern event __Thumbnailer_ClickEventHandler Click;
        
        public virtual extern event __Thumbnailer_DblClickEventHandler DblClick;
        
        public virtual extern event __Thumbnailer_SelChangedEventHandler SelChanged;
        
        public virtual extern event __Thumbnailer_ItemAddEventHandler ItemAdd;
        
        public virtual extern event __Thumbnailer_ItemRenameEventHandler ItemRename;
        
        public virtual extern event __Thumbnailer_ItemDeleteEventHandler ItemDelete;
        
        public virtual extern event __Thumbnailer_ItemsDeletedEventHandler ItemsDeleted;
        
        /// <summary>
        /// The drag events carry the by-reference Data and DropEffect arguments described on
        /// __Thumbnailer, so handlers can change values that go back to the COM object.
        /// </summary>
        public virtual extern event __Thumbnailer_ItemsStartDragEventHandler ItemsStartDrag;
        
        public virtual extern event __Thumbnailer_ItemsDragOverEventHandler ItemsDragOver;
        
        public virtual extern event __Thumbnailer_ItemsDragDropEventHandler ItemsDragDrop;
        
        public virtual extern event __Thumbnailer_ItemsCompleteDragEventHandler ItemsCompleteDrag;
        
        public virtual extern event __Thumbnailer_BeforeLabelEditEventHandler BeforeLabelEdit;
        
        /// <summary>
        /// AfterLabelEdit is the last event and mirrors DispId 25 on __Thumbnailer, including its
        /// in/out bCancel flag.
        /// </summary>
        public virtual extern event __Thumbnailer_AfterLabelEditEventHandler AfterLabelEdit;
    }
}
