using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI3 over the server object IGIsossBI3.
	/// </summary>
	public class GIsossBI3 : GIsossClient<IGIsossBI3>
	{
		public GIsossBI3(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecZmenaStatusType BI3Odpoved { get { return Server.BI3Odpoved; } }
	}
}
