/*
 * COM callback with one method, fillRow, which receives a data parser, a format tag and an
 * IGDataCacheFillerRow2 row and reports its outcome only through the returned HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83c02060-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGridFillCallback
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int fillRow(
			[In] IGDataParser dr,
			[In] IGFormatTag t,
			[In] IGDataCacheFillerRow2 r
		);
	}
}
