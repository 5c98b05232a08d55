/*
 * Declares the managed entry points into two native libraries: a signature-processing library
 * built separately for 32-bit and 64-bit processes, and a certificate-renewal library. Callers
 * choose SelroLixPInvoke_64 or SelroLixPInvoke_32 at run time and pass the sequential-layout
 * classes nested in SelroLixPInvoke, which the marshaler lays out field by field as native
 * structures. The processing calls fill a ProcessedData in place and return an int status. The IRC
 * functions hand certificates, stores, buffers and strings back through ref IntPtr parameters, so
 * every native resource reaches managed code as a raw pointer that the marshaler leaves untouched.
 */
using System;
using System.Runtime.InteropServices;

namespace SelroLix.Native
{
	#region VerifyClient
	//
	// Používané datové struktury a funkce z VerifyClienta
	//

	class SelroLixPInvoke_64
	{
		/// <summary>
		/// This DLL name and the one in SelroLixPInvoke_32 must match the bitness of the process.
		/// The two classes must keep identical signatures, because callers pick one or the other at
		/// run time.
		/// </summary>
		private const string DllName = "SelroLix_64.dll";
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_FreeStr(IntPtr data);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_FreeStrW(IntPtr data);

		/// <summary>
		/// CharSet.Unicode marshals schemasPath and caCertPath as UTF-16 strings, and a null
		/// argument arrives as a null pointer. The defaults are compile-time constants applied at
		/// each call site, so a bare call passes IvcInitDefault and bcmQVerifyV1_00_17.
		/// </summary>
		[DllImport(DllName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_InitializeLibrary(uint initOptions = SelroLixPInvoke.IvcInitDefault, string schemasPath = null, string caCertPath = null, uint mode = SelroLixPInvoke.bcmQVerifyV1_00_17);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_Uninitialize();

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_FreeProcessedData([In, Out] SelroLixPInvoke.ProcessedData data);

		/// <summary>
		/// input is a formatted class, so it crosses as a pointer to a copy of its fields. [In,
		/// Out] on output makes the marshaler copy whatever native code writes back into the
		/// managed instance after the call.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessPades(SelroLixPInvoke.PadesData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessCades(SelroLixPInvoke.CadesData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessXades(SelroLixPInvoke.XadesData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessAsic(SelroLixPInvoke.AsicData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		/// <summary>
		/// Both Data arguments travel as pointers to their fields, and the four ref values are read
		/// back after the call. nextVerifyTime and reason come back as raw pointers that the
		/// marshaler neither converts to strings nor frees.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessVerificationResult(SelroLixPInvoke.Data protocolXML, SelroLixPInvoke.Data extSignCades, ref int verifyStatus, ref IntPtr nextVerifyTime, ref IntPtr reason, ref int reasonCode);
	}

	class SelroLixPInvoke_32
	{
		/// <summary>
		/// Names the 32-bit build. Each declaration below mirrors SelroLixPInvoke_64, so a change
		/// to one class has to be made in both.
		/// </summary>
		private const string DllName = "SelroLix.dll";

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_FreeStr(IntPtr data);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_FreeStrW(IntPtr data);

		[DllImport(DllName, CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_InitializeLibrary(uint initOptions = SelroLixPInvoke.IvcInitDefault, string schemasPath = null, string caCertPath = null, uint mode = SelroLixPInvoke.bcmQVerifyV1_00_17);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_Uninitialize();

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_FreeProcessedData([In, Out] SelroLixPInvoke.ProcessedData data);

		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessPades(SelroLixPInvoke.PadesData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessCades(SelroLixPInvoke.CadesData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessXades(SelroLixPInvoke.XadesData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessAsic(SelroLixPInvoke.AsicData input, [In, Out] SelroLixPInvoke.ProcessedData output);
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IVC_ProcessVerificationResult(SelroLixPInvoke.Data protocolXML, SelroLixPInvoke.Data extSignCades, ref int verifyStatus, ref IntPtr nextVerifyTime, ref IntPtr reason, ref int reasonCode);
	}

	class SelroLixPInvoke
	{
		/// <summary>
		/// Option flags for IVC_InitializeLibrary. The default is zero, so passing
		/// IvcInitMultithreaded sets only bit 0.
		/// </summary>
		public const uint IvcInitDefault = 0x0;
		public const uint IvcInitMultithreaded = 0x1;

		/// <summary>
		/// Values for the mode parameter of IVC_InitializeLibrary, whose default is the first one.
		/// </summary>
		public const uint bcmQVerifyV1_00_17 = 0;
		public const uint bcmQVerifyV1_00_18 = 1;

		/// <summary>
		/// Declared as a class, so the marshaler passes a pointer to the laid-out fields rather
		/// than the fields by value. A null reference reaches native code as a null pointer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class Data
		{
			/// <summary>
			/// IntPtr is not tracked by the garbage collector, so the bytes it points to must be
			/// unmanaged or pinned for the whole native call.
			/// </summary>
			public IntPtr file;
			/// <summary>
			/// A uint caps the described length at 4,294,967,295 bytes; a larger buffer cannot be
			/// expressed here.
			/// </summary>
			public uint fileSize;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class PadesData
		{
			/// <summary>
			/// With CharSet.Unicode on the layout, this string field is marshaled as a pointer to a
			/// UTF-16 copy that lives only for the duration of the call.
			/// </summary>
			public string filename;
			public IntPtr pdfFile;
			public uint pdfFileSize;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class CadesData
		{
			public string filename;
			/// <summary>
			/// The first of two independent pointer/size pairs. Each size has to describe its own
			/// pointer, since native code gets no other length.
			/// </summary>
			public IntPtr cadesFile;
			public uint cadesFileSize;
			public IntPtr signedData;
			public uint signedDataSize;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class XadesData
		{
			public string filename;
			public IntPtr xadesFile;
			public uint xadesFileSize;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		public class AsicData
		{
			public string filename;
			public IntPtr asicFile;
			public uint asicFileSize;
		}
		
		/// <summary>
		/// All three fields are IntPtr, so the layout is blittable and native code writes directly
		/// into the managed object during the call. IVC_FreeProcessedData takes this same class, so
		/// an instance filled by a process call can be handed to it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class ProcessedData
		{
			// verify status
			public IntPtr signedDataSummary;
			public IntPtr signedDataSummarySignature;
			/// <summary>
			/// Like the two fields above, a raw pointer that the marshaler does not read or
			/// convert.
			/// </summary>
			public IntPtr scid;
		}
	}
	#endregion

	#region RenewClient
	//
	// Používané datové struktury a funkce z RenewClienta
	//

	class RenewClientPInvoke_32
	{
		private const string DllName = "ValroRia.dll";

		/// <summary>
		/// Flags for IRC_InitializeLibrary, also used as its default argument. The default is zero,
		/// and IrcInitMultithreaded sets only bit 0.
		/// </summary>
		public const uint IrcInitDefault = 0x00000000;
		public const uint IrcInitMultithreaded = 0x00000001;

		//
		// Logging
		//

		[DllImport("Log4netWrapperInit.dll")]
		public static extern IntPtr Log4netWrapperInit_InitializeLogging();

		//
		// Zakladni funkce
		//

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetLibraryVersion(ref IntPtr version);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_FreeBuffer(IntPtr buffer);

		/// <summary>
		/// storePath defaults to null and, under CharSet.Unicode, crosses as a UTF-16 string or as
		/// a null pointer.
		/// </summary>
		[DllImport("ValroRia.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_InitializeLibrary(uint initOptions = IrcInitDefault, string storePath = null);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_FinalizeLibrary();

		/// <summary>
		/// Takes a raw pointer, which has the same type as the value
		/// Log4netWrapperInit_InitializeLogging returns.
		/// </summary>
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_InitializeLogging(IntPtr fn);

		//
		// Praci s certifikatem
		//

		[DllImport("ValroRia.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_LoadCertificatePkcs12(IntPtr buffer, uint size,
			string password, ref IntPtr cert);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_FreeCertificate(IntPtr cert);

		/// <summary>
		/// cert has the same IntPtr type that IRC_LoadCertificatePkcs12 writes back, and the
		/// resulting store handle comes back through store. password crosses as UTF-16.
		/// </summary>
		[DllImport("ValroRia.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_OpenCertificateStore(IntPtr cert, string password,
			ref IntPtr store);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_CloseCertificateStore(IntPtr store);

		/// <summary>
		/// The byte count comes back in size, and the caller needs it to copy data out of the
		/// native buffer because the pointer carries no length.
		/// </summary>
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetCertificatePkcs12(IntPtr store,
			ref IntPtr buffer, ref uint size);

		/// <summary>
		/// alert is one byte that the native side writes back. Declaring it as byte fixes the
		/// marshaled size at one byte.
		/// </summary>
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_CheckAndRenewCertificate(IntPtr store, ref byte alert);

		//
		// Import/export nastaveni
		//

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetCertificateMinutesToExpire(ref int minutes);

		/// <summary>
		/// Getter/setter pairs in this block share a parameter type: int for the minute values, and
		/// uint for attempts and the timeout. A negative minute count can therefore be passed, but
		/// not a negative attempt count. Getters take ref so that native code writes the current
		/// value back.
		/// </summary>
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetCertificateMinutesToExpire(int minutes);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetCertificateMinMinutesToReceive(ref int minutes);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetCertificateMinMinutesToReceive(int minutes);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetCertificateMaxMinutesToReceive(ref int minutes);
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetCertificateMaxMinutesToReceive(int minutes);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetCertificateMaxRenewAttempts(ref uint number);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetCertificateMaxRenewAttempts(uint number);

		/// <summary>
		/// The URL getters return a raw pointer that is not turned into a string. The matching
		/// setters pass a UTF-16 string under CharSet.Unicode.
		/// </summary>
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetCertificateRenewUrl(ref IntPtr url);

		[DllImport("ValroRia.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetCertificateRenewUrl(string url);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetGetCertInfoUrl(ref IntPtr url);

		[DllImport("ValroRia.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetGetCertInfoUrl(string url);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetGetCert4CardUrl(ref IntPtr url);

		[DllImport("ValroRia.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetGetCert4CardUrl(string url);

		/// <summary>
		/// The timeout is a uint in milliseconds, unlike the minute settings above, which are int.
		/// </summary>
		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_GetGetCertTimeout(ref uint millisecs);

		[DllImport("ValroRia.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int IRC_SetGetCertTimeout(uint millisecs);
	}

	#endregion
}
