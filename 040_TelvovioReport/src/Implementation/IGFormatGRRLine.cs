/*
 * COM interface for a line node in a parsed format tree. It shares the common tag members: tag
 * name, attributes as a list or by name, child tags by index, owning region and format, and style.
 * It adds contents, cells and a paging event. Each list is read as a count plus an index getter,
 * and getContent2 and getCell take an interface ID so the native side can hand back the requested
 * interface as a plain object. InterfaceIsIUnknown binds methods by slot, so reordering members
 * would call the wrong native function.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FA2-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGRRLine
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string name);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttributes([MarshalAs(UnmanagedType.Interface)][Out] out IGAttrList atrs);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string value);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getChildCount([Out] out int count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getChild(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatTag tag);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getRegion([MarshalAs(UnmanagedType.Interface)][Out] out IGFormatRegion reg);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFormat([MarshalAs(UnmanagedType.Interface)][Out] out IGFormat fmt);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getStyle([MarshalAs(UnmanagedType.Interface)][Out] out IGFormatGRRCellStyle style);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getContentCount([Out] out int count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getContent(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatContent cc);

		/// <summary>
		/// IID goes by ref because the native side expects a pointer to a GUID; cast the returned
		/// object to the interface whose Guid was passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getContent2(int index, ref Guid IID, [MarshalAs(UnmanagedType.Interface)][Out] out object cc);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getCellCount([Out] out int count);

		/// <summary>
		/// Works like getContent2, but over the cell list counted by getCellCount.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getCell(int index, ref Guid IID, [MarshalAs(UnmanagedType.Interface)][Out] out object cell);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getPagingEvent([Out] out Grr06PagingEvent evt);
	}
}
