/*
 * Declares the COM interface for a tree node that carries raw RTF text. It keeps IGFormatTag's
 * seven methods in the same slots, so code that walks the tree lines up with it. It then adds
 * getRTF, whose text returns through the RepStringOut custom marshaler. Each method returns its
 * HRESULT rather than throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE4-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatRTFRTF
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
		/// getRTF comes after the seven shared methods, so it must stay as the eighth method after
		/// IUnknown's three.
		/// </summary>
		[PreserveSig]
		Int32 getRTF([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRFTRtext*/ rtf);
	}
}
