/*
 * Declares the COM interface for a region of the formatted document, the node type the tree is
 * built from. After IGFormatTag's seven shared methods it exposes the region's name and parent. It
 * also gives its headers, bodies, footers, groups, page header/footer, structure region, enabled
 * script and variables, with each list read as a count method plus an indexed getter. getChild
 * covers all child kinds at once, while getHead, getBody and getFoot index within a single kind.
 * Slot order must match the native vtable.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security;
using Telvovio.General;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FA0-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatRegion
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
		/* tagCount() + headCount() + bodyCount() + footCount()*/
		Int32 getChild(Int32/*GRRPEchildren*/	index,[MarshalAs(UnmanagedType.Interface)] out IGFormatTag/*IGFormatTag**/ tag); //can be IGFormatRegion
		[PreserveSig]
		Int32 getRegion([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion/*IGFormatRegion**/ reg);
		[PreserveSig]
		Int32 getFormat([MarshalAs(UnmanagedType.Interface)] out IGFormat/*IGFOrmat**/ fmt);
		[PreserveSig]
		Int32 getName([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEname*/ name);	// just parent regions
		/// <summary>
		/// getParent returns the parent through a runtime-managed interface wrapper.
		/// </summary>
		[PreserveSig]
		Int32 getParent([MarshalAs(UnmanagedType.Interface)] out IGFormatRegion/*IGFormatRegion**/ parent);
		[PreserveSig]
		Int32 getHeadCount(out Int32/*GRRPEheaders*/	count);
		/// <summary>
		/// Header, body and footer each pair a count method with an indexed getter, and each getter
		/// returns its item typed as IGFormatTag.
		/// </summary>
		[PreserveSig]
		Int32 getHead(Int32/*GRRPEheaders*/	index,[MarshalAs(UnmanagedType.Interface)] out IGFormatTag/*IGFormatHeader**/ ft);
		[PreserveSig]
		Int32 getBodyCount(out Int32/*GRRPEbodies*/ count);
		[PreserveSig]
		Int32 getBody(Int32/*GRRPEbodies*/	index,[MarshalAs(UnmanagedType.Interface)] out IGFormatTag/*IGFormatBody**/ ft);
		[PreserveSig]
		Int32 getFootCount(out Int32/*GRRPEfooters*/ count);
		[PreserveSig]
		Int32 getFoot(Int32/*GRRPEfooters*/		index,[MarshalAs(UnmanagedType.Interface)] out IGFormatTag/*IGFormatFooter**/ ft);
		[PreserveSig]
		Int32 getGroupCount(out Int32/*GRRPEgroups*/	count);
		[PreserveSig]
		Int32 getGroup(Int32/*GRRPEgroups*/		index,[MarshalAs(UnmanagedType.Interface)] out IGFormatGroup/*IGFormatGroup**/ gr);
		/// <summary>
		/// The result is typed as Object, so the caller casts it to the interface it expects.
		/// </summary>
		[PreserveSig]
		Int32 getPageHeaderFooter([MarshalAs(UnmanagedType.Interface)] out Object/*IGRPEpageheaderfooter**/ phf);
		[PreserveSig]
		Int32 getStructureRegion([MarshalAs(UnmanagedType.Interface)] out IGRegion/*IGRegion**/		reg);
		[PreserveSig]
		Int32 getEnabledScript([MarshalAs(UnmanagedType.Interface)] out IGScript/*IGScript**/ enabledScript);
		[PreserveSig]
		Int32 getVariableCount(out Int32/*GRRPEvariables*/ count);
		[PreserveSig]
		Int32 getVariable(Int32/*GRRPEvariables*/	index,[MarshalAs(UnmanagedType.Interface)] out IGFormatVariable/*IGFormatVariable**/ var);	// ::AddRef()
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __addVariable();
		/// <summary>
		/// The parent comes back as a raw IntPtr, unlike getParent. The runtime builds no wrapper
		/// for it and does not touch its reference count, so the caller works with the pointer
		/// directly.
		/// </summary>
		[PreserveSig]
		Int32 getParentBorrowed(out IntPtr parent);
		[PreserveSig]
		Int32 getChildRegion([MarshalAs(UnmanagedType.Interface)] IGRegion region,[MarshalAs(UnmanagedType.Interface)] out IGFormatRegion child);	// ::AddRef()
	}
}
