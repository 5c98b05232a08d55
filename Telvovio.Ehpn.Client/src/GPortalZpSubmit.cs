using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.XsdZP;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN health insurers' portal submission (GPortalZpSubmit) over the server object IGPortalZpSubmit.
	/// </summary>
	public class GPortalZpSubmit : GEhpnClient<IGPortalZpSubmit>
	{
		public GPortalZpSubmit(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Odpověď brány ZP po ExecuteOnAib.</summary>
		public Komunikace Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
