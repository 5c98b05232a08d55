using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	/// <summary>
	/// Root contract for a parsed report; the vtable order, including the hidden members, must stay
	/// as it is.
	/// </summary>
	[Guid("83C01FE0-C16D-11D5-A873-00047697077E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[SecurityCritical]
	public interface IGFormatMSEMSW
	{
		/// <summary>
		/// returns version of content 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getVersion(out int major, out int minor);

		/// <summary>
		/// gets formatting group 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getFormattingGroup([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))][Out] out string type);

		/// <summary>
		/// gets structure version 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getStructureVersion(
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))][Out] out string ident,
			out int major, out int minor
		);

		/// <summary>
		/// gets report root 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getRoot([MarshalAs(UnmanagedType.Interface)][Out] out object root);

		/// <summary>
		/// gets all informations and data 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getAllInfo([MarshalAs(UnmanagedType.Interface)][Out] out IGInfoList info);

		/// <summary>
		/// gets info variable 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getInfo(
			[MarshalAs(UnmanagedType.LPStr)] string name,
			[MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))][Out] out string value
		);

		/// <summary>
		/// gets paper size 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getPaperSize(out int width, out int height);

		/// <summary>
		/// gets paper margins 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getPaperMargins(out Grr06Widths margins);

		/// <summary>
		/// gets editor setting 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getEditorSetting([MarshalAs(UnmanagedType.Interface)][Out] out IGAttrList atrs);

		/// <summary>
		/// These hidden members are not marked PreserveSig, so the runtime throws an exception for
		/// a failure HRESULT instead of returning it. They still fill vtable slots, and removing
		/// them would shift getTemplate onto the wrong slot.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		int __beforeData();

		[EditorBrowsable(EditorBrowsableState.Never)]
		int __afterData();

		[EditorBrowsable(EditorBrowsableState.Never)]
		int __getScriptEngine();

		/// <summary>
		/// returns the template name if any 
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		int getTemplate([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(RepStringOut))][Out] out string templname);
	}
}
