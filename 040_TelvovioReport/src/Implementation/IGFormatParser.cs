/*
 * COM interface that parses format content from a byte buffer, a file name and a part number, and
 * returns the resulting IGFormatTag through an out parameter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FB8-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatParser
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int parseContent(
			[MarshalAs(UnmanagedType.LPArray)][In] byte[] bytes,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringIn), MarshalCookie = "")][In] string fname,
			[In] int part,
			[MarshalAs(UnmanagedType.Interface)][Out] out IGFormatTag tag
		);
	}
}
