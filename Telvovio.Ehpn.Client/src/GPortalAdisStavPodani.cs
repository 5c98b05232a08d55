using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface.AdisPortal;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN ADIS portal state query (GPortalAdisStavPodani) over the server object IGPortalAdisStavPodani.
	/// </summary>
	public class GPortalAdisStavPodani : GEhpnClient<IGPortalAdisStavPodani>
	{
		public GPortalAdisStavPodani(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Odpověď portálu ADIS po ExecuteOnAib.</summary>
		public System.Xml.XmlDocument Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
