using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method AI1 over the server object IGIsossAI1.
	/// </summary>
	public class GIsossAI1 : GIsossClient<IGIsossAI1>
	{
		public GIsossAI1(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType AI1Odpoved { get { return Server.AI1Odpoved; } }
	}
}
