/*
 * Declares the managed side of a set of IUnknown-based COM interfaces for reading report format
 * objects. A document-level object (IGFormatGRF or IGFormatGRR) exposes paper settings, colour,
 * font and style tables, image registration and a root object. Node objects such as cells, text
 * boxes and values expose attributes, children, styles and contents. The objects themselves come
 * from native code. Callers walk them through getters that return an HRESULT and hand back results
 * in out parameters. Outgoing strings pass through the RepStringOut custom marshaler, and incoming
 * names are passed as ANSI strings.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace Telvovio.Report.Implementation {
#pragma warning disable CS0618
#pragma warning disable SYSLIB0011
	/// <summary>
	/// The GUID is the IID that QueryInterface must recognise, so it has to match the native
	/// definition exactly. With InterfaceIsIUnknown, each method takes a vtable slot in declaration
	/// order after the three IUnknown slots. Members must therefore not be reordered, inserted or
	/// removed. The first eight methods match IGFormatContentTextbox and IGFormatGRRCell slot for
	/// slot.
	/// </summary>
	[Guid("83C01F62-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatContentValue
	{
		/// <summary>
		/// PreserveSig keeps the native HRESULT as the Int32 return, so a failure comes back as a
		/// negative code instead of an exception. The out value should only be trusted after that
		/// code is checked.
		/// </summary>
		[PreserveSig]
		Int32		getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string name);
		[PreserveSig]
		Int32		getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
		/// <summary>
		/// The name is marshaled as a null-terminated ANSI string, so characters outside the
		/// current code page are not preserved. The value comes back through RepStringOut, which
		/// the runtime looks up by its full type-name string. Renaming or moving that class
		/// therefore breaks these parameters at run time rather than at compile time.
		/// </summary>
		[PreserveSig]
		Int32		getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string value);
		[PreserveSig]
		Int32		getChildCount(out Int32 count);
		/// <summary>
		/// The index is passed to native code unchanged; getChildCount reports how many children
		/// there are.
		/// </summary>
		[PreserveSig]
		Int32		getChild(Int32 index, [MarshalAs(UnmanagedType.Interface)] out IGFormatTag tag);
		[PreserveSig]
		Int32		getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion reg);
		[PreserveSig]
		Int32		getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat fmt);
		[PreserveSig]
		Int32		getStyle([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRCellStyle style);
		[PreserveSig]
		Int32		getDataName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string nam);
		/// <summary>
		/// Without PreserveSig, the runtime treats the Int32 as a hidden trailing out parameter and
		/// turns a failing HRESULT into an exception. EditorBrowsable Never only hides the member
		/// from IntelliSense; it still occupies its vtable slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__getDataIndex();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__getBoundOrder();
	}
	/// <summary>
	/// Text-box node interface. Its first eight slots repeat those of IGFormatContentValue. It then
	/// adds indexed access to contents, and those three content methods also reappear in
	/// IGFormatGRRCell at the same positions.
	/// </summary>
	[Guid("83C01F66-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatContentTextbox
	{
		[PreserveSig]
		Int32		getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string name);
		[PreserveSig]
		Int32		getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
		[PreserveSig]
		Int32		getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string value);
		[PreserveSig]
		Int32		getChildCount(out Int32 count);
		[PreserveSig]
		Int32		getChild(Int32 index, [MarshalAs(UnmanagedType.Interface)] out IGFormatTag tag);
		[PreserveSig]
		Int32		getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion reg);
		[PreserveSig]
		Int32		getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat fmt);
		[PreserveSig]
		Int32		getStyle([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRCellStyle style);
		[PreserveSig]
		Int32		getContentCount(out Int32 count);
		/// <summary>
		/// getContent hands the content back as IGFormatContent. getContent2 instead takes the
		/// wanted interface's IID and returns an object, which the caller casts to that interface.
		/// </summary>
		[PreserveSig]
		Int32		getContent(Int32 index, [MarshalAs(UnmanagedType.Interface)] out IGFormatContent cc);
		[PreserveSig]
		Int32		getContent2(Int32 index, ref Guid IID, [MarshalAs(UnmanagedType.Interface)] out object cc);
	}
	/// <summary>
	/// Document-level interface. Its first twenty slots, getVersion through isRegistered, repeat
	/// IGFormatGRR in the same order. After them come four layout queries: getRect, getRowIndex,
	/// getPageCount and getRect2. Any change to the shared part has to be made in both
	/// declarations.
	/// </summary>
	[Guid("83C01FAE-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatGRF
	{
		[PreserveSig]
		Int32		getVersion(out Int32 major, out Int32 minor);
		[PreserveSig]
		Int32		getFormattingGroup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string type);
		[PreserveSig]
		Int32		getStructureVersion([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string ident, out Int32 major, out Int32 minor);
		/// <summary>
		/// The root arrives as a plain object. Casting it to a node interface makes the runtime
		/// call QueryInterface, and an unsupported interface surfaces as InvalidCastException.
		/// </summary>
		[PreserveSig]
		Int32		getRoot([MarshalAs(UnmanagedType.Interface)] out object root);
		[PreserveSig]
		Int32		getAllInfo([MarshalAs(UnmanagedType.Interface)] out IGInfoList info);
		[PreserveSig]
		Int32		getInfo([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string value);
		[PreserveSig]
		Int32		getPaperSize(out Int32 width, out Int32 height);
		/// <summary>
		/// Margins come back as a Grr06Widths value filled in by native code, so that struct's
		/// layout must match the native one.
		/// </summary>
		[PreserveSig]
		Int32		getPaperMargins(out Grr06Widths margins);
		[PreserveSig]
		Int32		getEditorSetting([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
		/// <summary>
		/// The three hidden members sit between getEditorSetting and xxloadImage. Removing them
		/// would shift every later method into the wrong slot and call the wrong native function.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__beforeData();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__afterData();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__getScriptEngine();
		[PreserveSig]
		Int32		xxloadImage([MarshalAs(UnmanagedType.LPStr)] string fname, out IntPtr res);
		[PreserveSig]
		Int32		getColorTable([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRColorTable ctl);
		[PreserveSig]
		Int32		getCustomFontTable([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRFontTable ftl);
		[PreserveSig]
		Int32		getStyleTable([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRStyleTable stl);
		[PreserveSig]
		Int32		xxloadImageFromString([MarshalAs(UnmanagedType.LPStr)] string str, out IntPtr res);
		/// <summary>
		/// registerImage stores an IntPtr under a key, and unregisterImage and isRegistered address
		/// the same entry by that key. The signature says nothing about who frees the pointer.
		/// </summary>
		[PreserveSig]
		Int32		registerImage([MarshalAs(UnmanagedType.LPStr)] string key, IntPtr dib);
		[PreserveSig]
		Int32		unregisterImage([MarshalAs(UnmanagedType.LPStr)] string key);
		[PreserveSig]
		Int32		isRegistered([MarshalAs(UnmanagedType.LPStr)] string key, out IntPtr result);
		/// <summary>
		/// getRect and getRowIndex take the tag as input and report its position. getRect also
		/// returns two page numbers alongside a GrrRect. getRect2 returns the same shape but fills
		/// a Grr06WidthsWithMet instead.
		/// </summary>
		[PreserveSig]
		Int32		getRect([MarshalAs(UnmanagedType.Interface)] IGFormatTag t, out GrrRect result, out Int32 page1, out Int32 page2);
		[PreserveSig]
		Int32		getRowIndex([MarshalAs(UnmanagedType.Interface)] IGFormatTag t, out Int32 result);
		[PreserveSig]
		Int32		getPageCount(out Int32 pcount);
		[PreserveSig]
		Int32		getRect2([MarshalAs(UnmanagedType.Interface)] IGFormatTag t, out Grr06WidthsWithMet result, out Int32 page1, out Int32 page2);
	}
	/// <summary>
	/// Same twenty methods in the same order as the start of IGFormatGRF, but without the trailing
	/// layout queries. It has its own IID, so an object has to be asked for this interface
	/// separately.
	/// </summary>
	[Guid("83C01FAF-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatGRR
	{
		[PreserveSig]
		Int32		getVersion(out Int32 major, out Int32 minor);
		[PreserveSig]
		Int32		getFormattingGroup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string type);
		[PreserveSig]
		Int32		getStructureVersion([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string ident, out Int32 major, out Int32 minor);
		[PreserveSig]
		Int32		getRoot([MarshalAs(UnmanagedType.Interface)] out object root);
		[PreserveSig]
		Int32		getAllInfo([MarshalAs(UnmanagedType.Interface)] out IGInfoList info);
		[PreserveSig]
		Int32		getInfo([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string value);
		[PreserveSig]
		Int32		getPaperSize(out Int32 width, out Int32 height);
		[PreserveSig]
		Int32		getPaperMargins(out Grr06Widths margins);
		[PreserveSig]
		Int32		getEditorSetting([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__beforeData();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__afterData();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32		__getScriptEngine();
		[PreserveSig]
		Int32		xxloadImage([MarshalAs(UnmanagedType.LPStr)] string fname, out IntPtr res);
		[PreserveSig]
		Int32		getColorTable([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRColorTable ctl);
		[PreserveSig]
		Int32		getCustomFontTable([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRFontTable ftl);
		[PreserveSig]
		Int32		getStyleTable([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRStyleTable stl);
		[PreserveSig]
		Int32		xxloadImageFromString([MarshalAs(UnmanagedType.LPStr)] string str, out IntPtr res);
		[PreserveSig]
		Int32		registerImage([MarshalAs(UnmanagedType.LPStr)] string key, IntPtr dib);
		[PreserveSig]
		Int32		unregisterImage([MarshalAs(UnmanagedType.LPStr)] string key);
		[PreserveSig]
		Int32		isRegistered([MarshalAs(UnmanagedType.LPStr)] string key, out IntPtr result);
	}
	/// <summary>
	/// Border description used for each of the four sides of a cell style: a colour interface, an
	/// integer width and a Grr06BorderStyle value.
	/// </summary>
	[Guid("83C01FA5-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatGRRBorder
	{
		[PreserveSig]
		Int32		getColor([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRColor bclr);
		[PreserveSig]
		Int32		getWidth(out Int32 bsize);
		[PreserveSig]
		Int32		getStyle(out Grr06BorderStyle bst);
	}
	/// <summary>
	/// Cell node interface. Its first eleven slots repeat IGFormatContentTextbox. It adds width and
	/// height, each returned as a Double together with a Grr06Metrics value.
	/// </summary>
	[Guid("83C01FA3-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatGRRCell
	{
		[PreserveSig]
		Int32		getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string name);
		[PreserveSig]
		Int32		getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
		[PreserveSig]
		Int32		getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string value);
		[PreserveSig]
		Int32		getChildCount(out Int32 count);
		[PreserveSig]
		Int32		getChild(Int32 index, [MarshalAs(UnmanagedType.Interface)] out IGFormatTag tag);
		[PreserveSig]
		Int32		getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion reg);
		[PreserveSig]
		Int32		getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat fmt);
		[PreserveSig]
		Int32		getStyle([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRCellStyle style);
		[PreserveSig]
		Int32		getContentCount(out Int32 count);
		[PreserveSig]
		Int32		getContent(Int32 index, [MarshalAs(UnmanagedType.Interface)] out IGFormatContent cc);
		[PreserveSig]
		Int32		getContent2(Int32 index, ref Guid IID, [MarshalAs(UnmanagedType.Interface)] out object cc);
		/// <summary>
		/// The number and the Grr06Metrics value come out of the same call and are meant to be read
		/// as one pair.
		/// </summary>
		[PreserveSig]
		Int32		getWidth(out Double met, out Grr06Metrics mtr);
		[PreserveSig]
		Int32		getHeight(out Double met, out Grr06Metrics mtr);
	}
	/// <summary>
	/// Style interface, not a node: it has no tag name or children. It offers generic attribute
	/// lookup by name followed by typed getters for font, alignment, borders, ellipsis, spacing,
	/// padding, background and text orientation.
	/// </summary>
	[Guid("83C01FA9-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatGRRCellStyle
	{
		[PreserveSig]
		Int32		getStyleAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList atrs);
		[PreserveSig]
		Int32		getStyleAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string value);
		[PreserveSig]
		Int32		getFontColor([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRColor clr);
		[PreserveSig]
		Int32		getFontFace([MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="Telvovio.Report.Implementation.RepStringOut")] out string fface);
		/// <summary>
		/// The face is available twice: as a marshaled string from getFontFace, and as a
		/// Grr06FontFace value here.
		/// </summary>
		[PreserveSig]
		Int32		getFontFaceIndex(out Grr06FontFace ffidx);
		[PreserveSig]
		Int32		getFontSize(out Int32 fsize);
		[PreserveSig]
		Int32		getFontBold(out bool fbold);
		[PreserveSig]
		Int32		getFontItalic(out bool fitalic);
		[PreserveSig]
		Int32		getFontUnderlined(out bool funder);
		[PreserveSig]
		Int32		getFontStrokeOut(out bool fstroked);
		[PreserveSig]
		Int32		getFontCharset(out Int32 fcharset);
		[PreserveSig]
		Int32		getHorzAlign(out Grr06HAlign alg);
		[PreserveSig]
		Int32		getVertAlign(out Grr06VAlign alg);
		[PreserveSig]
		Int32		getBorderWidths(out Grr06Widths ws);
		/// <summary>
		/// Each side has its own border getter returning a separate IGFormatGRRBorder.
		/// getBorderWidths returns all four widths together as one Grr06Widths.
		/// </summary>
		[PreserveSig]
		Int32		getLeftBorder([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRBorder bd);
		[PreserveSig]
		Int32		getTopBorder([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRBorder bd);
		[PreserveSig]
		Int32		getRightBorder([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRBorder bd);
		[PreserveSig]
		Int32		getBottomBorder([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRBorder bd);
		[PreserveSig]
		Int32		getEllipsisStyle(out Grr06ElStyle els);
		[PreserveSig]
		Int32		getEllipsisChar(out char elc);
		[PreserveSig]
		Int32		getMultiline(out bool multil);
		[PreserveSig]
		Int32		getSpacing(out Grr06Widths spa);
		[PreserveSig]
		Int32		getPadding(out Grr06Widths pad);
		[PreserveSig]
		Int32		getBackColor([MarshalAs(UnmanagedType.Interface)] out IGFormatGRRColor clr);
		[PreserveSig]
		Int32		getTextOrientation(out Int32 orient);
	}
	/// <summary>
	/// Developer helper interface with a single method, which maps a tag to a line and column pair.
	/// </summary>
	[Guid("83C01FB7-C16D-11D5-A873-00047697077E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), System.Security.SecurityCritical]
	public interface IGFormatDevTools
	{
		/// <summary>
		/// The tag is an input interface pointer; only line and col are written back.
		/// </summary>
		[PreserveSig]
		Int32		getTagLocation([MarshalAs(UnmanagedType.Interface)] IGFormatTag tag, out Int32 line, out Int32 col);
	}
#pragma warning restore SYSLIB0011
#pragma warning restore CS0618
}
