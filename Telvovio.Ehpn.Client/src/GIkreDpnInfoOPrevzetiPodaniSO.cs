using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface.InfoOPrevzetiPodaniSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eNeschopenka service IkreDpnInfoOPrevzetiPodaniSO over the server object IGIkreDpnInfoOPrevzetiPodaniSO.
	/// </summary>
	public class GIkreDpnInfoOPrevzetiPodaniSO : GEhpnClient<IGIkreDpnInfoOPrevzetiPodaniSO>
	{
		public GIkreDpnInfoOPrevzetiPodaniSO(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Odpověď služby po ExecuteOnAib.</summary>
		public IkreDpnInfoOPrevzetiPodaniSOOdpovedType Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
