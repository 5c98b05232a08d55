/*
 * Declares the COM interface that produces image data handles. A handle is made either from the
 * generator itself or from a data string passed in through the RepStringIn custom marshaler. The
 * sized variants also take a rectangle given by x, y, nx and ny. Every handle comes back as a raw
 * IntPtr, so the runtime neither wraps it nor counts references to it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Telvovio.General;

namespace Telvovio.Report.Implementation
{
	[Guid("83C02003-C16D-11D5-A873-00047697077E"),InterfaceType(ComInterfaceType.InterfaceIsIUnknown),SecurityCritical]
	public interface IGImageGenerator
	{
		[PreserveSig]
		Int32 getHandle(out IntPtr/*GRR06AREImageDataItf**/ dib);
		[PreserveSig]
		Int32 getHandleFromData(out IntPtr/*GRR06AREImageDataItf**/ dib,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringIn")] String/*GRRPEdata*/ data);
		[PreserveSig]
		Int32 getHandleSize(out IntPtr/*GRR06AREImageDataItf**/ dib,Int32/*GRRPExposition*/ x,Int32/*GRRPEyposition*/ y,Int32/*GRRPEnxsize*/ nx,Int32/*GRRPEnysize*/ ny);
		[PreserveSig]
		Int32 getHandleFromDataSize(out IntPtr/*grr06AREImageDataItf**/ dib,[MarshalAs(UnmanagedType.CustomMarshaler,MarshalType="Telvovio.Report.Implementation.RepStringIn")] String/*GRRPEdata*/ data,Int32/*GRRPExposition*/ x,Int32/*GRRPEyposition*/ y,Int32/*GRRPEnxsize*/ nx,Int32/*GRRPEnysize*/ ny);
	}
}
