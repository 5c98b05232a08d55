/*
 * Declares a COM interface that gets an image handle, either directly or from a data string, and
 * returns it as a raw IntPtr.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Telvovio.Report.Implementation
{
	[Guid("83C02000-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGImageLoader
	{
		// GRRPEhandle
		[PreserveSig]
		Int32 getHandle(out IntPtr dib);
		// GRRPEdata
		[PreserveSig]
		Int32 getHandleFromData(out IntPtr dib,String data);
	}
}
