using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI1 over the server object IGIsossBI1.
	/// </summary>
	public class GIsossBI1 : GIsossClient<IGIsossBI1>
	{
		public GIsossBI1(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZamestnanecZalozeniStatusType BI1Odpoved { get { return Server.BI1Odpoved; } }
	}
}
