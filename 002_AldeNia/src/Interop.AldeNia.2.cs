/*
 * Declares the managed types for a COM interop surface: Guid-tagged integer enums used as option
 * values, and delegate types whose signatures match the event callbacks of the Thumbnailer
 * control. The marshaling attributes on each delegate fix how its arguments cross the COM
 * boundary. A ref parameter marked In and Out sends the handler's changes back to the raiser.
 * BStr, I2, I4 and R4 fix string and numeric widths. The enums carry fixed Guids, while the
 * delegates are kept out of COM with ComVisible(false).
 */
using System;
using System.Runtime.InteropServices;

namespace AldeNia
{
	/// <summary>
	/// This list starts with a none entry and ethBorder does not, so each shared style sits one
	/// higher here: thiRaised is 5 where thoRaised is 4. Converting between the two types with a
	/// plain integer cast would pick the wrong style, for example 4 becomes thiThinSunkenDark.
	/// </summary>
	[Guid("4CDCB13B-792F-4AFB-9266-34B30CA96357")]
	public enum ethBorderIn
	{
		thiNone,                  //  0 (0x0000)
		thiThinRaisedLight,       //  1 (0x0001)
		thiThinRaisedDark,        //  2 (0x0002)
		thiThinSunkenLight,       //  3 (0x0003)
		thiThinSunkenDark,        //  4 (0x0004)
		thiRaised,                //  5 (0x0005)
		thiSunken,                //  6 (0x0006)
		thiEtched,                //  7 (0x0007)
		thiBump,                  //  8 (0x0008)
	}

	/// <summary>
	/// There is no none value, and 0 is a visible border, so a default-initialized field of this
	/// type holds thoThinRaisedLight.
	/// </summary>
	[Guid("A0FCED00-81D2-47CD-94BA-D8802B09A728")]
	public enum ethBorder
	{
		thoThinRaisedLight,       //  0 (0x0000)
		thoThinRaisedDark,        //  1 (0x0001)
		thoThinSunkenLight,       //  2 (0x0002)
		thoThinSunkenDark,        //  3 (0x0003)
		thoRaised,                //  4 (0x0004)
		thoSunken,                //  5 (0x0005)
		thoEtched,                //  6 (0x0006)
		thoBump,                  //  7 (0x0007)
	}

	[Guid("37E49141-8ED9-4CCC-AD9B-4F21C7E0596C")]
	public enum ethLabelEdit
	{
		thlAutomatic,             //  0 (0x0000)
		thlManual,                //  1 (0x0001)
	}

	/// <summary>
	/// Zero is thbNone, so an unset value of this type means no border.
	/// </summary>
	[Guid("5450270A-9A19-4A86-83E5-FF8ECC43B0E0")]
	public enum ethBorderStyle
	{
		thbNone,                  //  0 (0x0000)
		thbFixedSingle,           //  1 (0x0001)
	}

	[Guid("0B6FC4C1-6A6D-462B-A729-B38A3CEC1471")]
	public enum ethSortOrder
	{
		thdAscending,             //  0 (0x0000)
		thdDescending,            //  1 (0x0001)
	}

	[Guid("187B8437-BB62-4C57-B04A-0CC8B61F05A2")]
	public enum ethSort
	{
		thsByName,                //  0 (0x0000)
		thsByType,                //  1 (0x0001)
		thsBySize,                //  2 (0x0002)
		thsByDate,                //  3 (0x0003)
		thsByDims,                //  4 (0x0004)
		thsByExt,                 //  5 (0x0005)
	}

	[Guid("DBCC2E0F-B5A6-4065-9353-1FC5CF06C794")]
	public enum ethExportStyles
	{
		theClear,                 //  0 (0x0000)
		theFull,                  //  1 (0x0001)
	}

	/// <summary>
	/// Every delegate below is marked ComVisible(false), so it serves managed handlers and is not
	/// exported to COM itself.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_InterruptedEventHandler ();

	/// <summary>
	/// Data, DropEffect and Cancel are all ref with In and Out. A handler can replace the data
	/// object, change the drop effect, or set Cancel to true, and each change is returned to the
	/// raiser.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemsDragDropEventHandler ([In, MarshalAs(UnmanagedType.Interface), Out()] ref VBRUN.DataObject Data, [In(), Out(), MarshalAs(UnmanagedType.I4)] ref int DropEffect, [In(), Out()] ref bool Cancel);

	/// <summary>
	/// Button and Shift are 16-bit and returned after the handler runs. X and Y, as
	/// single-precision floats, and State are In-only, so changes to them stay local.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemsDragOverEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In(), Out(), MarshalAs(UnmanagedType.I4)] ref int DropEffect, [In(), Out(), MarshalAs(UnmanagedType.I2)] ref short Button, [In(), Out(), MarshalAs(UnmanagedType.I2)] ref short Shift, [In(), MarshalAs(UnmanagedType.R4)] float X, [In(), MarshalAs(UnmanagedType.R4)] float Y, [In(), MarshalAs(UnmanagedType.I2)] short State);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemsDeletedEventHandler ([In()] int ItemsCount);

	/// <summary>
	/// Thumb is marshaled as a COM interface and passed by reference, so a handler may hand back a
	/// different Thumb. Button and Shift are 16-bit, and X and Y are single-precision.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_MouseDownEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In()] short Button, [In()] short Shift, [In()] float X, [In()] float Y);

	[ComVisible(false)]
	public delegate void __Thumbnailer_MouseMoveEventHandler ([In()] short Button, [In()] short Shift, [In()] float X, [In()] float Y);

	[ComVisible(false)]
	public delegate void __Thumbnailer_MouseUpEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In()] short Button, [In()] short Shift, [In()] float X, [In()] float Y);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ThumbsAddedEventHandler ([In()] int Items);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemsCompleteDragEventHandler ([In()] int DropEffect);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemsCountChangeEventHandler ([In()] int ItemsCount);

	/// <summary>
	/// Setting Cancel to true is the only change this handler can return. sPath is a by-value BStr,
	/// so edits to it are not seen by the raiser.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_BeforePathChangeEventHandler ([In(), MarshalAs(UnmanagedType.BStr)] string sPath, [In(), Out()] ref bool Cancel);

	[ComVisible(false)]
	public delegate void __Thumbnailer_AfterThumbAddEventHandler ([In()] int Index, [In(), MarshalAs(UnmanagedType.BStr)] string Name);

	[ComVisible(false)]
	public delegate void __Thumbnailer_HitTestEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ClickEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);

	[ComVisible(false)]
	public delegate void __Thumbnailer_DblClickEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);

	[ComVisible(false)]
	public delegate void __Thumbnailer_SelChangedEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemAddEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemRenameEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In(), MarshalAs(UnmanagedType.BStr)] string sOldName);

	/// <summary>
	/// Path and name arrive as two separate strings rather than a Thumb, and neither is ref, so the
	/// handler cannot alter them for the raiser.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemDeleteEventHandler ([In(), MarshalAs(UnmanagedType.BStr)] string sPath, [In(), MarshalAs(UnmanagedType.BStr)] string sName);

	[ComVisible(false)]
	public delegate void __Thumbnailer_ItemsStartDragEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref VBRUN.DataObject Data, [In(), Out(), MarshalAs(UnmanagedType.I4)] ref int DropEffect);

	[ComVisible(false)]
	public delegate void __Thumbnailer_BeforeLabelEditEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb);

	/// <summary>
	/// NewText is In-only, so the handler cannot rewrite the label through it. Besides Thumb, only
	/// bCancel flows back, letting the handler reject the edit.
	/// </summary>
	[ComVisible(false)]
	public delegate void __Thumbnailer_AfterLabelEditEventHandler ([In(), Out(), MarshalAs(UnmanagedType.Interface)] ref Thumb Thumb, [In(), MarshalAs(UnmanagedType.BStr)] string NewText, [In(), Out()] ref bool bCancel);
}
