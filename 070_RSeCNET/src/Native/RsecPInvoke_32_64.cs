using System;
using System.Runtime.InteropServices;

namespace RSeC.NET.Native
{
	/// <summary>
	/// This class encapsulates the plaform's invoke calls for 32 bits.
	/// </summary>
	class RsecPInvoke_32
	{
		/// <summary>
		/// The relative path is resolved only when one of these methods is first called, not when
		/// the class loads. If the file is missing, or its bitness does not match the process, the
		/// call throws DllNotFoundException or BadImageFormatException at that point. Cdecl means
		/// the caller cleans up the stack, and it must match how the native exports were built; a
		/// mismatch corrupts the stack on x86. Methods without a CharSet use the default ANSI
		/// marshaling, so the log file name reaches the native side as narrow characters. The
		/// initializer and proxy paths go over as UTF-16. Changing either setting changes what the
		/// native functions read. The logging function returns a single byte, not an int, so its
		/// result cannot be compared directly with the other status codes.
		/// </summary>
		const string DllName = @"x86\RSeC.dll";

		#region /* Initialize and Finish Methods */

		/// <summary>
		/// RSeC internal initializer.
		/// This method creates the needed temporal folders, configures the XML parser and connects to the trusted store service.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "RSeC_InitializeLibrary")]
		public static extern int RSeC_InitializeLibrary(uint initOptions, String schemasPath, String storePath);

		/// <summary>
		/// Finishes all structures and connections.
		/// This method frees all memory resources.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_Uninitialize")]
		public static extern int RSeC_Uninitialize();

		/// <summary>
		/// Frees the memory allocated by RSeC.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_FreeMemoryData")]
		public static extern int RSeC_FreeMemoryData([In, Out] RsecPInvoke.MemoryData data);

		/// <summary>
		/// Creates the file to write log purposes.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_InitializeLogging_FileName")]
		public static extern byte RSeC_InitializeLogging_FileName(String filename);

		#endregion

		#region /* Generate Methods */

		/// <summary>
		/// Sign the pdf file
		/// </summary>
		/// <param name="input">Data to the seal process.</param>
		/// <param name="activationFile">File that represents the activation file. Could it have any of this values: Any empty RsecPInvoke.MemoryData object, a String or a Byte Array</param>
		/// <param name="output">MemoryData object that contains the SEaled file</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_SealPades")]
		public static extern int RSeC_SealPades(RsecPInvoke.PadesOptions input, RsecPInvoke.InputData activationFile, [In, Out] RsecPInvoke.MemoryData output);

		/// <summary>
		/// Performs a CAdES-EP like signature over the given data.
		/// </summary>
		/// <param name="input">Data to the seal process.</param>
		/// <param name="activationFile">File that represents the activation file. Could it have any of this values: Any empty RsecPInvoke.MemoryData object, a String or a Byte Array</param>
		/// <param name="output">MemoryData object that contains the SEaled file</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_SealCades")]
		public static extern int RSeC_SealCades(RsecPInvoke.CadesOptions input, RsecPInvoke.InputData activationFile, [In, Out] RsecPInvoke.MemoryData output);

		/// <summary>
		/// Performs a XAdES-EP like signature over the given data, initially the original document must be passed as converted to Base64
		/// </summary>
		/// <param name="input">Data to the seal process.</param>
		/// <param name="activationFile">File that represents the activation file. Could it have any of this values: Any empty RsecPInvoke.MemoryData object, a String or a Byte Array</param>
		/// <param name="output">MemoryData object that contains the SEaled file</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_SealXades")]
		public static extern int RSeC_SealXades(RsecPInvoke.XadesOptions input, RsecPInvoke.InputData activationFile, [In, Out] RsecPInvoke.MemoryData output);
		#endregion

		#region /* TSP & Certificates */
		/// <summary>
		/// Configures the proxy to be used as exit door for the trusted store querys
		/// </summary>
		/// <param name="url">Proxy URI</param>
		/// <param name="userName">Username for proxy authentication</param>
		/// <param name="password">Password for proxy authentication</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "RSeC_ConfigureProxy", ExactSpelling = false)]
		public static extern int RSeC_ConfigureProxy(String url, String userName = null, String password = null);
		#endregion
	}

	/// <summary>
	/// This class encapsulates the plaform's invoke calls for 64 bits.
	/// </summary>
	class RsecPInvoke_64
	{
		/// <summary>
		/// Apart from the file name and the comment text, every declaration here has to stay
		/// identical to the 32-bit class, so the same call can be sent to either build. For the
		/// proxy function, ExactSpelling set to false together with the Unicode CharSet lets the
		/// runtime look up the name with a W suffix before the plain name. Renaming the native
		/// export must keep one of those two names available. Leaving out the user name or password
		/// passes null, which the marshaler sends as a null pointer rather than an empty string. On
		/// x64 the Cdecl setting has no effect because there is only one calling convention, but it
		/// is kept so the two classes stay in step.
		/// </summary>
		const string DllName = @"x64\RSeC_64.dll";

		#region /* Initialize and Finish Methods */

		/// <summary>
		/// RSeC internal initializer.
		/// This method creates the needed temporal folders, configures the XML parser and connects to the trusted store service.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "RSeC_InitializeLibrary")]
		public static extern int RSeC_InitializeLibrary(uint initOptions, String schemasPath, String storePath);

		/// <summary>
		/// Finishes all structures and connections.
		/// This method frees all memory resources.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_Uninitialize")]
		public static extern int RSeC_Uninitialize();

		/// <summary>
		/// Frees the memory allocated by RSeC.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_FreeMemoryData")]
		public static extern int RSeC_FreeMemoryData([In, Out] RsecPInvoke.MemoryData data);

		/// <summary>
		/// Creates the file to write log purposes.
		/// </summary>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_InitializeLogging_FileName")]
		public static extern byte RSeC_InitializeLogging_FileName(String filename);

		#endregion

		#region /* Generate Methods */

		/// <summary>
		/// Sign the pdf file
		/// </summary>
		/// <param name="input">Data to the seal process.</param>
		/// <param name="activationFile">File that represents the activation file. Could it have any of this values: Any empty RsecPInvoke.MemoryData object, a String or a Byte Array</param>
		/// <param name="output">MemoryData object that contains the SEaled file</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_SealPades")]
		public static extern int RSeC_SealPades(RsecPInvoke.PadesOptions input, RsecPInvoke.InputData activationFile, [In, Out] RsecPInvoke.MemoryData output);

		/// <summary>
		/// Performs a CAdES-EP like signature over the given data.
		/// </summary>
		/// <param name="input">Data to the seal process.</param>
		/// <param name="activationFile">File that represents the activation file. Could it have any of this values: Any empty RsecPInvoke.MemoryData object, a String or a Byte Array</param>
		/// <param name="output">MemoryData object that contains the SEaled file</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_SealCades")]
		public static extern int RSeC_SealCades(RsecPInvoke.CadesOptions input, RsecPInvoke.InputData activationFile, [In, Out] RsecPInvoke.MemoryData output);

		/// <summary>
		/// Performs a XAdES-EP like signature over the given data. Please notice that this mehod uses always Base64 passed data instead of Plain text.
		/// </summary>
		/// <param name="input">Data to the seal process.</param>
		/// <param name="activationFile">File that represents the activation file. Could it have any of this values: Any empty RsecPInvoke.MemoryData object, a String or a Byte Array</param>
		/// <param name="output">MemoryData object that contains the SEaled file</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "RSeC_SealXades")]
		public static extern int RSeC_SealXades(RsecPInvoke.XadesOptions input, RsecPInvoke.InputData activationFile, [In, Out] RsecPInvoke.MemoryData output);
		#endregion

		#region /* TSP & Certificates */
		/// <summary>
		/// Configures the proxy to be used as exit door for the trusted store querys
		/// </summary>
		/// <param name="url">Proxy URI</param>
		/// <param name="userName">Username for proxy authentication</param>
		/// <param name="password">Password for proxy authentication</param>
		[DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode, EntryPoint = "RSeC_ConfigureProxy", ExactSpelling = false)]
		public static extern int RSeC_ConfigureProxy(String url, String userName = null, String password = null);
		#endregion
	}
}
