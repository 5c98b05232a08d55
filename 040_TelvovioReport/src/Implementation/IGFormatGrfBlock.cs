/*
 * COM interface for a block node of the format tree. It exposes tag name, attributes, child tags,
 * owning region and format, style, and content items. Its eleven methods match, in order, the
 * first eleven of IGFormatGRRLine, but it has its own Guid, so a block pointer must be obtained by
 * casting to this interface and not to the line one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE8-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGrfBlock
	{
		/// <summary>
		/// The first slot after IUnknown's three; moving any member shifts every later slot and
		/// calls the wrong native function.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string name);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttributes([MarshalAs(UnmanagedType.Interface)][Out] out IGAttrList atrs);

		/// <summary>
		/// Looks up one attribute: the name is sent as an ANSI string and the value comes back
		/// through RepStringOut; getAttributes returns the whole list instead.
		/// </summary>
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
		/// Pass the Guid of the wanted interface by ref and cast the returned object to that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getContent2(int index, ref Guid IID, [MarshalAs(UnmanagedType.Interface)][Out] out object cc);
	}
}
