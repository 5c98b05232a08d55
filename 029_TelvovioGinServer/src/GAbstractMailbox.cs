using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// A mailbox server as its callers test it (057 GWfldprj: a configured sender box must exist); GGinsmbx is the one over vas.ginsmbx.
	/// </summary>
	public abstract class GAbstractMailbox : GAppLogic
	{
		/// <summary>Whether the mailbox exists; <paramref name="newTransaction"/> opens its own context.</summary>
		public abstract bool ExistMailbox(GString mailbox, bool newTransaction);
	}
}
