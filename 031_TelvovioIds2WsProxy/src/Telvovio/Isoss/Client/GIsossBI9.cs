using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI9 over the server object IGIsossBI9.
	/// </summary>
	public class GIsossBI9 : GIsossClient<IGIsossBI9>
	{
		public GIsossBI9(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZalozeniStatusType BI9Odpoved { get { return Server.BI9Odpoved; } }
	}
}
