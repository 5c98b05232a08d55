/*
 * Declares the COM interface for one item in an RTF-format tree. Its first seven methods repeat
 * IGFormatTag's slots in the same order. After them it adds the item's instance data, its type
 * string and its RTF format string. Output strings pass through the RepStringOut custom marshaler.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE3-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatRTFItem
	{
		[PreserveSig]
		Int32 getTagName([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEtag*/ name);
		[PreserveSig]
		Int32 getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList/*IGATTRLIST**/		atrs);
		/// <summary>
		/// Because of LPStr, the attribute name goes out as an ANSI null-terminated string.
		/// </summary>
		[PreserveSig]
		Int32 getAttribute([MarshalAs(UnmanagedType.LPStr)] String/*GRRAEattribute*/ name,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRAEvalue*/ value);
		[PreserveSig]
		Int32 getChildCount(out Int32/*GRRPEchildren*/	count);
		/// <summary>
		/// getChild takes an index and pairs with getChildCount, which gives the number of children
		/// the item reports.
		/// </summary>
		[PreserveSig]
		Int32 getChild(Int32/*GRRPEchildren*/	index,[MarshalAs(UnmanagedType.Interface)] out IGFormatTag/*IGFormatTag**/ tag);
		[PreserveSig]
		Int32 getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion/*IGFormatRegion**/ reg);
		[PreserveSig]
		Int32 getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat/*IGFOrmat**/fmt);
		[PreserveSig]
		Int32 getInstance(out Grr06RTFInstance instance);
		[PreserveSig]
		Int32 getType([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEgroup or GRRPEcell */ type);
		[PreserveSig]
		Int32 getRTFFormat([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRFTRvalue*/ format);
	}
}
