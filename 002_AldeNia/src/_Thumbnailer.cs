/*
 * Declares the dual COM interface through which managed code calls the class's methods;
 * ThumbnailerClass implements the same members with identical DispIds. Because the interface is
 * dual, early-bound calls use vtable slots assigned in declaration order, while late-bound calls
 * use the DispIds.
 */
namespace AldeNia
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Runtime.Versioning;
    
    
    /// <summary>
    ///Dispatch interface for Thumbnailer Class
    ///</summary>
    [Guid("1BF8CA14-8FE9-483F-82FE-E9E331DDAE41")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface _Thumbnailer
    {
        
        /// <summary>
        /// Reordering, inserting or removing members shifts the vtable slots and sends calls to the
        /// wrong COM method, so the order must follow the COM interface definition.
        /// </summary>
        [DispId(1610809413)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        [DispId(1610809414)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopDraw();
        
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        [DispId(1610809416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Redraw();
        
        [DispId(1610809417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawItems();
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the COM method is thrown as an exception,
        /// and the bool is taken from the method's return-value parameter.
        /// </summary>
        [DispId(1610809418)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool AddItem([In] [MarshalAs(UnmanagedType.BStr)] string sPath, [In] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(1610809420)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool RenameItem([In] [MarshalAs(UnmanagedType.BStr)] string sName, [In] [MarshalAs(UnmanagedType.BStr)] string sNewName);
        
        [DispId(1610809421)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DeleteItems([In] [MarshalAs(UnmanagedType.BStr)] string sPathNames);
        
        [DispId(1610809422)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnsureVisible([In] [MarshalAs(UnmanagedType.Struct)] object vKey);
        
        /// <summary>
        /// The Thumb result is marshaled as a COM interface pointer; THH goes in and its value is
        /// read back after the call.
        /// </summary>
        [DispId(1610809423)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Thumb HitTest([In] int X, [In] int Y, [In] [Out] ref THHITTESTINFO THH);
        
        [DispId(1610809424)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ExportThumb([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [MarshalAs(UnmanagedType.BStr)] string SavePath, [In] ethExportStyles Style);
        
        [DispId(1610809425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartLabelEdit();
        /// <summary>
        /// ShowAboutBox is declared last, so it occupies the final vtable slot of this interface.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowAboutBox();
    }
}
