/*
 * Declares a COM interface that reads a cell style's border widths, spacing, padding and font size
 * into out values. It is bound to the native object by its Guid and by the order of its vtable
 * slots, and each method hands back its HRESULT unchanged because of PreserveSig.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F9B-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGRRCellStyle14
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getBorderWidths([Out] out Grr06WidthsWithMet ws);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getSpacing([Out] out Grr06WidthsWithMet spa);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getPadding([Out] out Grr06WidthsWithMet pad);

		/// <summary>
		/// Font size arrives as two outputs: a double and a separate Grr06Metrics value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFontSize([Out] out double met, [Out] out Grr06Metrics mtr);
	}
}
