using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eNeschopenka service IkreDpnInfoOUkonceniDpnSO over the server object IGIkreDpnInfoOUkonceniDpnSO.
	/// </summary>
	public class GIkreDpnInfoOUkonceniDpnSO : GEhpnClient<IGIkreDpnInfoOUkonceniDpnSO>
	{
		public GIkreDpnInfoOUkonceniDpnSO(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Odpověď služby po ExecuteOnAib.</summary>
		public IkreDpnInfoOUkonceniDpnSOOdpovedType Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
