using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface.VratPodaniSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eNeschopenka service IkreDpnVratPodaniSO over the server object IGIkreDpnVratPodaniSO.
	/// </summary>
	public class GIkreDpnVratPodaniSO : GEhpnClient<IGIkreDpnVratPodaniSO>
	{
		public GIkreDpnVratPodaniSO(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Odpověď služby po ExecuteOnAib.</summary>
		public IkreDpnVratPodaniSOOdpovedType Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
