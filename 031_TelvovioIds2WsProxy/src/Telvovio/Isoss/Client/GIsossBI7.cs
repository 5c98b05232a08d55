using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI7 over the server object IGIsossBI7.
	/// </summary>
	public class GIsossBI7 : GIsossClient<IGIsossBI7>
	{
		public GIsossBI7(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public Telvovio.Isoss.Interface.XsdTypy.PrukazSluzebniCisloStatusType BI7Odpoved { get { return Server.BI7Odpoved; } }
	}
}
