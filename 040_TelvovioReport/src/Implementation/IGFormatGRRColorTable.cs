/*
 * COM interface for an indexed list of colours: read the count, fetch one entry as an
 * IGFormatGRRColor, or append one and receive the index it was stored under.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F50-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGRRColorTable
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getColorCount([Out] out int count);

		/// <summary>
		/// Nothing on this side checks index against getColorCount before the call reaches native
		/// code.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getColor(int index, [MarshalAs(UnmanagedType.Interface)][Out] out IGFormatGRRColor clr);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int addColor([Out] out int index, [MarshalAs(UnmanagedType.Interface)] IGFormatGRRColor clr);
	}
}
