/*
 * Declares the COM interface for one variable of a region, as obtained from
 * IGFormatRegion.getVariable. It gives the variable's attributes, short and full name,
 * description, its data type as a Grr06DataType, and the IGScript returned by getValueScript. The
 * native vtable matches these methods by position, so their order must not change.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C01F9E-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGFormatVariable
	{
		[PreserveSig]
		Int32 getAttributes([MarshalAs(UnmanagedType.Interface)] out IGAttrList/*IGATTRLIST**/		atrs);
		[PreserveSig]
		Int32 getAttribute([MarshalAs(UnmanagedType.LPStr)] String/*GRRAEattribute*/ name,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRAEvalue*/ value);
		[PreserveSig]
		Int32 getName([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEname*/ aname);
		[PreserveSig]
		Int32 getFullName([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEname*/ fname);
		[PreserveSig]
		Int32 getDescription([MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringOut")] out String/*GRRPEdescription*/ desc);
		[PreserveSig]
		Int32 getDataType(out Grr06DataType/*grr06DataType**/ typ);
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __getRegion();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __getOrder();
		[EditorBrowsable(EditorBrowsableState.Never)]
		Int32 __setOrder();
		/// <summary>
		/// The script comes back as an IGScript wrapper; as with the other methods here, check the
		/// HRESULT before using it.
		/// </summary>
		[PreserveSig]
		Int32 getValueScript([MarshalAs(UnmanagedType.Interface)] out IGScript /* IScript **/ valuescript);
	}
}
