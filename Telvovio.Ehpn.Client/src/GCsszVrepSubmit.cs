using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN VREP submission (GCsszVrepSubmit) over the server object IGCsszVrepSubmit.
	/// </summary>
	public class GCsszVrepSubmit : GEhpnClient<IGCsszVrepSubmit>
	{
		public GCsszVrepSubmit(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		/// <summary>Korelační id podání po ExecuteOnAib.</summary>
		public string Odpoved
		{
			get { return Server.Odpoved; }
		}
	}
}
