/*
 * Declares the base COM interface for any node in the format tree. It gives the tag name, the
 * attributes (all at once or by name), children by index, the owning region and the format object.
 * Its seven methods form the vtable prefix that IGFormatTag2, the RTF node interfaces and
 * IGFormatRegion repeat in the same order. Any change here must be made in those interfaces too.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Telvovio.General;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FA1-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatTag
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
	}
}
