using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI11 over the server object IGIsossBI11.
	/// </summary>
	public class GIsossBI11 : GIsossClient<IGIsossBI11>
	{
		public GIsossBI11(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public ZamestnanecPomerPracovniZmenaStatusType BI11Odpoved { get { return Server.BI11Odpoved; } }
	}
}
