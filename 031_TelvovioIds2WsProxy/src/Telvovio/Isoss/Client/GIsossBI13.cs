using Telvovio.General.ApplicationClient;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Client
{
	/// <summary>
	/// Client logic of the ISoSS method BI13 over the server object IGIsossBI13.
	/// </summary>
	public class GIsossBI13 : GIsossClient<IGIsossBI13>
	{
		public GIsossBI13(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public Telvovio.Isoss.Interface.XsdTypy.ZamestnanecPomerPracovniZruseniStatusType BI13Odpoved { get { return Server.BI13Odpoved; } }
	}
}
