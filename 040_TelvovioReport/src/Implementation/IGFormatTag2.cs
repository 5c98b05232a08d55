/*
 * Declares an extended tree node interface: IGFormatTag's seven methods in the same slots, then
 * getInnerText. It has its own Guid, so a node must be cast to IGFormatTag2 for the runtime to
 * query it. The cast throws InvalidCastException if the native object does not support that
 * interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Telvovio.General;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F9A-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatTag2
	{
		[PreserveSig]
		Int32 getTagName([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEtag*/ name);
		[PreserveSig]
		Int32 getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList/*IGATTRLIST**/		atrs);
		[PreserveSig]
		Int32 getAttribute([MarshalAs(UnmanagedType.LPStr)] String/*GRRAEattribute*/ name,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRAEvalue*/ value);
		[PreserveSig]
		Int32 getChildCount(out Int32/*GRRPEchildren*/	count);
		[PreserveSig]
		Int32 getChild(Int32/*GRRPEchildren*/	index,[MarshalAs(UnmanagedType.Interface)] out IGFormatTag/*IGFormatTag**/ tag);
		[PreserveSig]
		Int32 getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion/*IGFormatRegion**/ reg);
		[PreserveSig]
		Int32 getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat/*IGFOrmat**/fmt);
		/// <summary>
		/// getInnerText is the eighth method after IUnknown's three, so it must keep this position;
		/// its text comes back through RepStringOut.
		/// </summary>
		[PreserveSig]
		Int32 getInnerText([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEnewName*/ value);
	}
}
