/*
 * COM interface for a grouping definition: a name, an index, a grouping string, and two separate
 * lists of IGFormatTag (head and foot). Each list is read as a count plus an index getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F9D-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGroup
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string name);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getIndex([Out] out int index);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getGrouping([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string grouping);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getHeadCount([Out] out int count);

		/// <summary>
		/// Indexes the head list only; the foot list uses getFootCount and getFoot, and neither
		/// getter checks its index here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getHead(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatTag ft);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFootCount([Out] out int count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFoot(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatTag ft);
	}
}
