/*
 * Defines the outgoing event interface that the COM class calls to notify listeners, plus managed
 * delegate types whose parameters mirror three of its members. The interface is IDispatch-only, so
 * the COM object raises each event through IDispatch.Invoke with the member's DispId. The DispIds,
 * not the declaration order, select the member. Several events pass arguments by reference, and
 * whatever a handler leaves in them, such as a cancel flag, a drop effect or a Thumb, is marshaled
 * back to the COM object. ThumbnailerClass exposes these notifications as .NET events.
 */
namespace AldeNia
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime.Versioning;
    

    /// <summary>
    ///Delegate for Event interface AfterListChange for Control
    ///</summary>
    [ComVisible(false)]
    public delegate void __Thumbnailer_AfterListChangeEventHandler([In] int ItemsCount);
    
    /// <summary>
    ///Delegate for Event interface AfterPathChange for Control
    ///</summary>
    [ComVisible(false)]
    public delegate void __Thumbnailer_AfterPathChangeEventHandler([In] int ItemsCount);

    /// <summary>
    ///Delegate for Event interface AfterPatternChange for Control
    ///</summary>
    [ComVisible(false)]
    public delegate void __Thumbnailer_AfterPatternChangeEventHandler();
    
    /// <summary>
    /// This interface ID identifies the source interface when the runtime looks up the COM object's
    /// connection point, so it must match the ID the COM class advertises.
    /// </summary>
    [Guid("C3B49C92-4F1F-47C4-B8CE-7BC982997A06")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)))]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface __Thumbnailer
    {
        
        /// <summary>
        /// PreserveSig on every member means each signature is taken as written, with no HRESULT
        /// mapped to an exception. Cancel is in/out, so a handler's change to it is returned to the
        /// caller.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforePathChange([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [Out] ref bool Cancel);
        
        /// <summary>
        /// ItemsCount is passed by value, so a handler can only read it.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterPathChange([In] int ItemsCount);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterListChange([In] int ItemsCount);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterPatternChange();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemsCountChange([In] int ItemsCount);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterThumbAdd([In] int Index, [In] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ThumbsAdded([In] int Items);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Interrupted();
        
        /// <summary>
        /// Thumb is an in/out interface reference, and whatever the sink leaves in it is marshaled
        /// back to the COM object.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HitTest([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);
        
        /// <summary>
        /// Button and Shift are 16-bit values and X and Y are single-precision floats, unlike the
        /// int coordinates taken by _Thumbnailer.HitTest.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In] short Button, [In] short Shift, [In] float X, [In] float Y);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In] short Button, [In] short Shift, [In] float X, [In] float Y);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChanged([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemAdd([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemRename([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In] [MarshalAs(UnmanagedType.BStr)] string sOldName);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemDelete([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemsDeleted([In] int ItemsCount);
        
        /// <summary>
        /// Data and DropEffect are both in/out, so the drag data and effect a handler sets are
        /// marshaled back to the COM object.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemsStartDrag([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In] [Out] ref int DropEffect);
        
        /// <summary>
        /// Unlike in MouseMove, Button and Shift are in/out here, while X, Y and State are input
        /// only.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemsDragOver([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In] [Out] ref int DropEffect, [In] [Out] ref short Button, [In] [Out] ref short Shift, [In] float X, [In] float Y, [In] short State);
        
        /// <summary>
        /// Cancel is in/out like Data and DropEffect, so all three values set by the handler are
        /// marshaled back after it returns.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemsDragDrop([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In] [Out] ref int DropEffect, [In] [Out] ref bool Cancel);
        
        /// <summary>
        /// DropEffect arrives by value here, so this final drag notification gives handlers nothing
        /// to write back.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemsCompleteDrag([In] int DropEffect);
        
        /// <summary>
        /// Only Thumb is passed, by reference; this member has no cancel flag.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeLabelEdit([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);
        
        /// <summary>
        /// NewText is input only, while bCancel is in/out, so the value the handler leaves in it is
        /// returned to the COM object.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterLabelEdit([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In] [MarshalAs(UnmanagedType.BStr)] string NewText, [In] [Out] ref bool bCancel);
    }
}
