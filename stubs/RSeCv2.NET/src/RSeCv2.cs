// Stand-in for RSeCv2.NET (I.CA's client of the remote seal service over its native library): the library instance
// (configuration file, proxy, internal log) and the seal client, whose seal certificate and key are read from the
// access file given to it (base64 of a PKCS#12, opened with the secret); the remote service is not here.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace RSeCv2.NET
{
	public class RSeCv2
	{
		private static readonly object s_LogLock = new object();
		private static Stream s_LogStream;
		private static int s_LogLevel;

		private RSeCv2(string configFilePath, string workingDirectory, string schemasDirectory)
		{
			ConfigFilePath = configFilePath;
			WorkingDirectory = workingDirectory;
			SchemasDirectory = schemasDirectory;
		}

		public string ConfigFilePath { get; }
		public string WorkingDirectory { get; }
		public string SchemasDirectory { get; }
		public DTO.ProxyServerSettings ProxyServer { get; private set; }

		/// <summary>The library instance for the configuration file (which must exist).</summary>
		public static RSeCv2 GetInstance(string configFilePath, string workingDirectory, string schemasDirectory, bool validateSchemas)
		{
			if (!File.Exists(configFilePath))
				throw new FileNotFoundException("RSeCv2 configuration file not found", configFilePath);
			Log("RSeCv2 instance: " + configFilePath);
			return new RSeCv2(configFilePath, workingDirectory, schemasDirectory);
		}

		public void SetProxyServer(DTO.ProxyServerSettings settings)
		{
			ProxyServer = settings;
			Log("Proxy server: " + settings?.URL);
		}

		/// <summary>The library writes its log lines (level and above) to the stream.</summary>
		public static void SetInternalLoggingToStream(int level, Stream stream)
		{
			lock (s_LogLock)
			{
				s_LogLevel = level;
				s_LogStream = stream;
			}
		}

		/// <summary>The log written so far; truncate empties it.</summary>
		public static string GetCurrentLog(bool truncate)
		{
			lock (s_LogLock)
			{
				if (s_LogStream == null || !s_LogStream.CanSeek)
					return "";
				long end = s_LogStream.Position;
				s_LogStream.Position = 0;
				byte[] data = new byte[end];
				int read = s_LogStream.Read(data, 0, data.Length);
				s_LogStream.Position = end;
				if (truncate)
				{
					s_LogStream.SetLength(0);
					s_LogStream.Position = 0;
				}
				return Encoding.UTF8.GetString(data, 0, read);
			}
		}

		internal static void Log(string line)
		{
			lock (s_LogLock)
			{
				if (s_LogStream == null || s_LogLevel <= 0)
					return;
				byte[] data = Encoding.UTF8.GetBytes(DateTime.Now.ToString("HH:mm:ss.fff ") + line + Environment.NewLine);
				s_LogStream.Write(data, 0, data.Length);
			}
		}
	}

	/// <summary>A client of one seal: the access file (base64 of a PKCS#12) opened with the secret.</summary>
	public partial class SealClient
	{
		private readonly X509Certificate2 m_Seal;

		public SealClient(string secret, string accessFileContent)
		{
			if (string.IsNullOrEmpty(accessFileContent))
				throw new ArgumentException("The access file is empty", nameof(accessFileContent));
			m_Seal = new X509Certificate2(Convert.FromBase64String(accessFileContent), secret, X509KeyStorageFlags.Exportable);
			RSeCv2.Log("Seal client: " + m_Seal.Subject);
		}

		public X509Certificate2 GetCurrentSealCertificate()
		{
			return new X509Certificate2(m_Seal.RawData);
		}
	}
}

namespace RSeCv2.NET.DTO
{
	public class ProxyServerSettings
	{
		public string URL { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
	}
}

namespace RSeCv2.NET.Enums
{
	public enum HashAlgorithm { SHA1, SHA256, SHA512 }

	public enum SignatureMethodAlgorithm { RSA_SHA1, RSA_SHA256, RSA_SHA512 }
}
