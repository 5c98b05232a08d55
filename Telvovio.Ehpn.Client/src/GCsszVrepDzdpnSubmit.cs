using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN VREP DZDPN submission (GCsszVrepDzdpnSubmit) over the server object IGCsszVrepDzdpnSubmit.
	/// </summary>
	public class GCsszVrepDzdpnSubmit : GEhpnClient<IGCsszVrepDzdpnSubmit>
	{
		public GCsszVrepDzdpnSubmit(GUserProcess userProcess)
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
