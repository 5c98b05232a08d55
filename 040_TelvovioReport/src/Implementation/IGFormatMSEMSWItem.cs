/*
 * COM interface for an item node in the format tree that exposes only the seven common tag
 * members: tag name, attributes, child tags, owning region and format, with no style or content
 * getters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE2-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatMSEMSWItem
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getTagName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string name);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttributes([MarshalAs(UnmanagedType.Interface)][Out] out IGAttrList atrs);

		/// <summary>
		/// The name goes out as an ANSI string and the value comes back through RepStringOut.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAttribute([MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string value);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getChildCount([Out] out int count);

		/// <summary>
		/// Takes an index into the child list counted by getChildCount; no range check happens on
		/// this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getChild(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatTag tag);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getRegion([MarshalAs(UnmanagedType.Interface)][Out] out IGFormatRegion reg);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFormat([MarshalAs(UnmanagedType.Interface)][Out] out IGFormat fmt);
	}
}
