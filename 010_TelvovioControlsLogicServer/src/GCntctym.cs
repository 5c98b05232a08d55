/*
 * Reads the contact-mask type list from vas.cntctym as DTOs, narrowed by the caller's filters and
 * ordered by typ_masky. Both GetData entries run Trans_GetData through InTransaction; the
 * interface entry always passes true for newTransaction.
 */
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Ciselnik typu kontaktnich masek (vas.cntctym), jak ho cte 008 GReaderCntctym: seznam DTO podle filtru,
	/// razeny podle typu masky.
	/// </summary>
	public class GCntctym : GAppLogic, IGCntctym
	{
		public List<GCntctymDto> Trans_GetData(params GFilter<FilterCntctym>[] filters)
		{
			return FillDto<GCntctymDto>("SELECT cntctym.typ_masky, cntctym.typ_masky_zkr, cntctym.typ_masky_txt, cntctym.aktivita, cntctym.k_v, cntctym.k_s FROM vas.cntctym cntctym",
				VytvorWhere("cntctym", filters), "ORDER BY cntctym.typ_masky");
		}

		List<GCntctymDto> IGCntctym.GetData(GFilter<FilterCntctym>[] filters)
		{
			// Calls through IGCntctym pass true, while server code calling the public overload
			// gets false unless it asks otherwise.
			return GetData(filters, true);
		}

		public List<GCntctymDto> GetData(GFilter<FilterCntctym>[] filters, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () => Trans_GetData(filters));
		}
	}
}
