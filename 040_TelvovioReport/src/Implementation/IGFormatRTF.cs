/*
 * Declares the COM interface for an RTF-format document as a whole. It gives version data, paper
 * size and margins, editor settings, info values, the template name and the root region. getRoot
 * opens the region tree that is read through IGFormatRegion and IGFormatTag, and getAllInfo
 * returns an IGInfoList. The interface derives from IUnknown, so each method is called by its
 * vtable slot and the declaration order must match the native interface.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01FE6-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatRTF
	{
		/// <summary>
		/// PreserveSig makes the call return the native HRESULT as Int32 instead of throwing, so
		/// check it before using the out values.
		/// </summary>
		[PreserveSig]
		Int32 getVersion(out Int32 major,out Int32 minor);
		[PreserveSig]
		Int32 getFormattingGroup([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEformattingGroup*/ type);
		[PreserveSig]
		Int32 getStructureVersion([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEstructureIdentifier*/ ident,out Int32 major,out Int32 minor);
		[PreserveSig]
		Int32 getRoot([MarshalAs(UnmanagedType.Interface)] out Object/*IGFormatRegion**/ root);	//default document region
		[PreserveSig]
		Int32 getAllInfo([MarshalAs(UnmanagedType.Interface)] out IGInfoList/*IGInfoList**/ info);
		[PreserveSig]
		Int32 getInfo([MarshalAs(UnmanagedType.LPStr)] String name,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String value);
		[PreserveSig]
		Int32 getPaperSize(out Int32 width,out Int32 height);
		[PreserveSig]
		Int32 getPaperMargins(out Grr06Widths margins);
		[PreserveSig]
		Int32 getEditorSetting([MarshalAs(UnmanagedType.Interface)] out IGAttrList/*IGAttrList**/	atrs);
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __beforeData();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __afterData();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __getScriptEngine();
		[PreserveSig]
		Int32 getTemplate([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEnewName*/ templname);
	}
}
