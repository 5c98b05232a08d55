using Telvovio.General;
//using Telvovio.Ele.Interface.ORM;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Server.SPL;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
//using Telvovio.Support.Utils;

namespace Telvovio.Ele.Server
{
	#region - documents
	public partial class GEle
	{
	
	}
	#endregion
}
