/*
 * Narrows a caller's query to spiszup rows whose ixs_ulm appears in vas.spisulm rows matching the
 * given building, segment and room codes and the current ico.
 */
using Telvovio.Documents;
using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server
{
	public partial class GWflSearch : GWflCommon, ELDENIAServerGenerator482, IGWflSearch
	{
		/// <summary>
		/// Each non-empty code becomes an equality condition on ulm; a null or empty code adds none
		/// and so does not narrow the result.
		/// </summary>
		internal static void AddFiltrBudovaSegmentMistnost(GString _budovaKod, GString _segmentKod, GString _mistnostKod, bool vcetnePodrizenych, ref GWhereBuilder _whereBuilder)
		{
			GWhereBuilder ulm = new GWhereBuilder();
			if (!_budovaKod.IsNullOrEmpty)
				ulm.Add(new GWhere("ulm.budova_kod", OperatorEnum.Equals, _budovaKod));
			if (!_segmentKod.IsNullOrEmpty)
				ulm.Add(new GWhere("ulm.segment_kod", OperatorEnum.Equals, _segmentKod));
			if (!_mistnostKod.IsNullOrEmpty)
				ulm.Add(new GWhere("ulm.mistnost_kod", OperatorEnum.Equals, _mistnostKod));
			// When AktualniIco is set, ulm rows are further limited to that ico.
			GString ico = new GWflServerBase().AktualniIco;
			if (!ico.IsNullOrEmpty)
				ulm.Add(new GWhere("ulm.ico", OperatorEnum.Equals, ico));

			if (ulm != null)
			{
				//jen primo test na budovu, segment, mistnost
				_whereBuilder.Add("spiszup.ixs_ulm in (SELECT ulm.ixs_ulm FROM vas.spisulm ulm WHERE " + ulm.Where + ")");
			}
		}
	}
}
