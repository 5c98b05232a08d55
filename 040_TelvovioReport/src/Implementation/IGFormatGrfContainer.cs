/*
 * COM interface for a container node of the format tree, with the same eleven methods in the same
 * slot order as IGFormatGrfBlock: tag name, attributes, children, region, format, style and
 * contents. Only the Guid differs, and that Guid is what a cast to this interface asks the native
 * object for.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE9-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGrfContainer
	{
		/// <summary>
		/// Slot order is the binding here; members must stay exactly in this sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string name);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttributes([MarshalAs(UnmanagedType.Interface)][Out] out IGAttrList atrs);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string value);

		/// <summary>
		/// Children and contents are separate lists, each with its own count, and nothing on this
		/// side checks an index against either count.
		/// </summary>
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
		/// Returns the content as the interface named by IID, as a plain object that the caller
		/// casts.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getContent2(int index, ref Guid IID, [MarshalAs(UnmanagedType.Interface)][Out] out object cc);
	}
}
