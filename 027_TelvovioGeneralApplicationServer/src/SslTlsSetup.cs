/*
 * Reads an integer system parameter and assigns it, cast to SecurityProtocolType, to
 * GServicePointManager48.SecurityProtocol. SetupSslTls logs the value and catches any exception
 * after logging it, so setup failures do not reach the caller.
 */
using System;
using System.Net;

using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
	public static class SslTlsSetup
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
		private static IGSystemConfiguration SystemConfiguration
		{
			get
			{
				// If the catalog lookup throws, ClientSystemConfiguration answers "0" for every
				// parameter and ignores the default, so the protocol becomes value 0, not the
				// fallback.
				return Return<IGSystemConfiguration>.WhenNotException(() => GServiceCatalog.Mediate<IGSystemConfiguration>(), _ => new ClientSystemConfiguration());
			}
		}

		private static SecurityProtocolType GetSslTlsValue(String paramName, int fallback)
		{
			var val = SystemConfiguration.GetSystemParameter(paramName, fallback.ToString());
			var success = Int32.TryParse(val, out var val_int);

			if (!success)
			{
				Logger.Error($"Nesprávná hodnota parametru [{paramName}] - použit výchozí: {fallback}");
			}

			// Any integer parses, so out-of-range values are cast through unchecked; only a
			// non-number falls back, and then to the fallback argument.
			return success ? (SecurityProtocolType)val_int : (SecurityProtocolType)fallback;
		}

		class ClientSystemConfiguration : IGSystemConfiguration
		{
			String IGSystemConfiguration.GetSystemParameter(String name, String defaultValue) => "0";
		}

		public static void SetupSslTls(String paramName, int fallback)
		{
			try
			{
				var val = GetSslTlsValue(paramName, fallback);
				Logger.Info($"GetSslTlsValue({paramName}, {fallback}) => {val}");
				GServicePointManager48.SecurityProtocol = val;
			}
			catch(Exception ex)
			{
				Logger.Error(ex, $"Cannot setup SSL/TLS [{paramName}] - {fallback}");
			}
		}
	}
}
