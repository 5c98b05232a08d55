/*
 * COM interface for a list of font names: read the count, read a name by index, add a name and get
 * its index, or look up the index of a name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F51-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGRRFontTable
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFontCount([Out] out int count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFont(int index, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string fname);

		/// <summary>
		/// Names passed in go out as null-terminated ANSI strings (LPStr), so characters outside
		/// the system code page do not pass through unchanged; names coming back go through the
		/// RepStringOut marshaler instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int addFont([Out] out int index, [MarshalAs(UnmanagedType.LPStr)] string fname);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int findIndex([Out] out int index, [MarshalAs(UnmanagedType.LPStr)] string fname);
	}
}
