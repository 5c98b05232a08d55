using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method CI1 over the server object IGIsossCI1.
	/// </summary>
	public class GIsossCI1 : GIsossClient<IGIsossCI1>
	{
		public GIsossCI1(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public MistoSluzebniObsazovaneStatusType CI1Odpoved { get { return Server.CI1Odpoved; } }
	}
}
