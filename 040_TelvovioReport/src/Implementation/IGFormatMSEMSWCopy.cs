/*
 * COM interface for a copy node in the format tree. Its first seven slots are the usual tag
 * members: tag name, attributes, children, region and format. These are followed by getFromTo and
 * usingIndexes, so the order must match the native vtable exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE1-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatMSEMSWCopy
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

		/// <summary>
		/// Both bounds come back through out ints in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFromTo(out int from, out int to);

		/// <summary>
		/// Takes no parameters, so its whole answer is the returned int, which PreserveSig hands
		/// back raw for the caller to read.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int usingIndexes();
	}
}
