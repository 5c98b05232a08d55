/*
 * COM interface that lists a format's cell styles: a count, and an index getter that returns each
 * style as IGFormatGRRCellStyle, with HRESULTs returned unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F52-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGRRStyleTable
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getStyleCount([Out] out int count);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getStyle(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatGRRCellStyle s);
	}
}
