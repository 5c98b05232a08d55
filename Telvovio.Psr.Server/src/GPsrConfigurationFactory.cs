using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// Settings of the PSR calls: the registered mailboxes (vas.ginsmbx) and the portal's service endpoints.
	/// </summary>
	public class GPsrConfigurationFactory : GAppLogic
	{
		/// <summary>
		/// Mailboxes whose certificate has the given thumbprint.
		/// </summary>
		public List<GMailboxGinsmbxDto> ReadMailboxGinsmbxPodleOtisku(GString otisk)
		{
			return ReadMailboxes("otisk = ?", otisk);
		}

		/// <summary>
		/// Mailboxes whose URI ends with the given number (ico or ico_suffix, read from a certificate's subject).
		/// </summary>
		public List<GMailboxGinsmbxDto> ReadMailboxGinsmbxPodleIco(GString ico)
		{
			return ReadMailboxes("mailbox like ?", new GString("%" + (string)ico));
		}

		/// <summary>
		/// The mailbox of the organisational unit ixsSu; with vcetneNadrizenych the units above it (vas.ginspod) are
		/// searched upwards until one has a mailbox. The main mailbox (priz_main 1) of a unit comes first.
		/// </summary>
		public GMailboxGinsmbxDto ReadMailboxGinsmbxPoodlePODStromu(GString ixsSu, bool vcetneNadrizenych = true)
		{
			var navstivene = new HashSet<string>();
			GString su = ixsSu;
			while (su != null && !su.IsNullOrEmpty && navstivene.Add((string)su))
			{
				var schranky = ReadMailboxes("ixs_su = ?", su);
				if (schranky.Count > 0)
					return schranky.OrderByDescending(s => s.priz_main == null || s.priz_main.IsNull ? (short)0 : (short)s.priz_main).First();
				if (!vcetneNadrizenych)
					break;
				var nad = new GSelectBuilder<GPsrGinspodDto>().AddAll().From("vas.ginspod").Where("ixs_su = ?", su).Execute<GPsrGinspodDto>(0, this);
				su = nad.Count > 0 ? nad[0].ixs_nad : GString.Null;
			}
			throw new GException("No PSR mailbox (ginsmbx) is registered for the organisational unit " + (string)ixsSu + ".");
		}

		private List<GMailboxGinsmbxDto> ReadMailboxes(string where, GString value)
		{
			var select = new GSelectBuilder<GMailboxGinsmbxDto>().AddAll().From("vas.ginsmbx").Where(where, value);
			return new List<GMailboxGinsmbxDto>(select.Execute<GMailboxGinsmbxDto>(0, this));
		}

		/// <summary>
		/// A WCF channel to the portal service whose address the appSetting names (SOAP 1.1 over HTTP(S)).
		/// </summary>
		internal static TChannel CreateChannel<TChannel>(string nastaveni)
		{
			string url = ConfigurationManager.AppSettings[nastaveni];
			if (string.IsNullOrEmpty(url))
				throw new GException("The PSR service address (appSetting " + nastaveni + ") is not set.");
			var binding = new BasicHttpBinding(url.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
			{
				MaxReceivedMessageSize = int.MaxValue
			};
			return new ChannelFactory<TChannel>(binding, new EndpointAddress(url)).CreateChannel();
		}
	}
}
