using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface.AdisPortal;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN ADIS portal submission (GPortalAdisSubmit) over the server object IGPortalAdisSubmit.
	/// </summary>
	public class GPortalAdisSubmit : GEhpnClient<IGPortalAdisSubmit>
	{
		public GPortalAdisSubmit(GUserProcess userProcess)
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
