/*
 * COM interface over a single colour: an int RGB value, a transparency flag, a name and its
 * position in a colour table, each read through an out parameter with the HRESULT returned as is.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FA4-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatGRRColor
	{
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getRGB([Out] out int cr);

		/// <summary>
		/// The flag is marshaled as a 4-byte Win32 BOOL, so any nonzero native value arrives as
		/// true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int isTransparent([MarshalAs(UnmanagedType.Bool)][Out] out bool ct);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getName([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut), MarshalCookie = "")][Out] out string cn);

		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getIndexInColorTable([Out] out int idx);
	}
}
