/*
 * Holds the serializable settings for the ISZR web-service interface: bindings from an AIS number
 * to an IP and port, the certificate hash, URL and sync-mode options, logging options and the
 * security protocol.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Telvovio.General;

namespace Telvovio.Iszr.Interface
{
	[Serializable]
	public class ISZRConfiguration : GAppLogicExternalConfiguration
	{
		#region AISBindingRule

		[Serializable]
		public class AISBindingRule
		{
			public int AIS;
			public string IP;
			public int Port;
			public override string ToString()
			{
				// A null IP prints as empty brackets, and the default rule ends with a " -
				// Default" suffix.
				return $"AIS[{AIS}] IP[{IP ?? ""}]:[{Port}] {(IsDefault ? " - Default" : "")}";
			}

			/// <summary>
			/// Each read returns a new rule whose IP is "Default", which IsDefault recognizes; AIS
			/// and Port stay zero.
			/// </summary>
			public static AISBindingRule Default
			{
				get { return new AISBindingRule() { IP = "Default" }; }
			}
			public bool IsDefault => IP == "Default";
		}

		#endregion

		#region Properties

        public List<AISBindingRule> AISBindingRules { get; set; }
        public string WS_CertHash { get; set; }
		public string WS_UrlBase { get; set; }
		public bool WS_SyncMode { get; set; }
		public string WS_FakeResponseFile { get; set; }

		public string LOG_Directory { get; set; }

		public IszrLogFacilities LOG_Facilities { get; set; }

        public ZadostInfoIszrType ISZR_ZadostInfoIszr { get; set; }
        

		public List<string> ForceSyncMode { get; set; }

		public bool SendSoapAction { get; set; }

		public SecurityProtocolType SecurityProtocol { get; set; }

		#endregion

		#region Constructor

		public ISZRConfiguration()
		{
		}

		#endregion
	}
}
