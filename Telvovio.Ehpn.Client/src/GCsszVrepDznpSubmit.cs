using Telvovio.General.ApplicationClient;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Client
{
	/// <summary>
	/// Client of the eHPN VREP DZNP 2.5 submission (GCsszVrepDznpSubmit) over the server object IGCsszVrepDznpSubmit.
	/// </summary>
	public class GCsszVrepDznpSubmit : GEhpnClient<IGCsszVrepDznpSubmit>
	{
		public GCsszVrepDznpSubmit(GUserProcess userProcess)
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
