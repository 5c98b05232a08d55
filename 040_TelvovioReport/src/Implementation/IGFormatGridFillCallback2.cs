/*
 * Extends the fill-row callback with endregion, which receives the same parser and an
 * IGFormatRegion; it has its own Guid, so asking for this interface yields both methods in this
 * slot order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83c02061-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGridFillCallback2
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int fillRow(
			[In] IGDataParser dr,
			[In] IGFormatTag t,
			[In] IGDataCacheFillerRow2 r
		);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int endregion(
			[In] IGDataParser dr,
			[In] IGFormatRegion r
		);
	}
}
