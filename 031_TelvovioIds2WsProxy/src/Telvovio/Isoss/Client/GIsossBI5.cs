using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI5 over the server object IGIsossBI5.
	/// </summary>
	public class GIsossBI5 : GIsossClient<IGIsossBI5>
	{
		public GIsossBI5(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZamestnanecVymazStatusType BI5Odpoved { get { return Server.BI5Odpoved; } }
	}
}
