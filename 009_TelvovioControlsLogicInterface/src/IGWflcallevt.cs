/*
 * Two calls around the Wflcallevt model. Execute takes one record and reports a GResult.
 * GetEventlistWF takes nine GString keys, returns an XmlDocument, and passes back Procedury
 * records and error strings through out lists.
 */
using System.Collections.Generic;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GWflcallevt")]
	public interface IGWflcallevt : IGAppLogic
	{
		/// <summary>
		/// C# compiles the defaults (commit false, SaveandCloseTransaction) into each caller that
		/// omits them, so changing them here does not change already built callers.
		/// </summary>
		GResult Execute(Wflcallevt wflcallevt, bool commit = false, TransactionMode transactionMode = TransactionMode.SaveandCloseTransaction);

		XmlDocument GetEventlistWF(GString ixsSud, GString idEvd, GString cjDokumentu, GString ixsDpo, GString idUprDok, GString priZapisSpsl, GString priZmenaZapisSpsl, GString txtZalozkaSpsl, GString ixsPri, out List<Telvovio.Ginis.DbModel.Procedury> procList, out List<string> procErr);
	}
}
