/*
 * Declares the COM interface for a list of name/value info entries, as returned by
 * IGFormatRTF.getAllInfo. getCount together with getItem walks the pairs, getInfo looks one value
 * up by name, and convertToText writes the list out as text.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F95-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGInfoList
	{
		[PreserveSig]
		Int32 getCount(out Int32/*GRRPEsize*/ cnt);
		[PreserveSig]
		Int32 getItem(Int32/*GRRPEindex*/ index,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRAEattribute*/ name,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRAEvalue*/ value);
		[PreserveSig]
		Int32 getInfo([MarshalAs(UnmanagedType.LPStr)] String name,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEinfo*/ value);
		/// <summary>
		/// The caller allocates the StringBuilder and passes its capacity as size, and the native
		/// side writes its text into that buffer.
		/// </summary>
		[PreserveSig]
		Int32 convertToText(System.Text.StringBuilder buffer/*GRRPEbuffer*/,Int32/*GRRPEsize*/ size);
	}
}
