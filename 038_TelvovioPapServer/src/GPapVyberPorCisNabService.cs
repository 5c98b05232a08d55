/*
 * Lists distinct por_cis_nab rows for one ixs_pri and ixs_esu pair by joining the registry's spid
 * and sesu tables with ginsesu. List reads both keys from the request filters and gets the
 * registry code from PapCommon. It picks any registry-specific extra columns, prefixes the table
 * names with the code, and fills GXxxsesuVDto rows through FillDto with the two keys as positional
 * parameters.
 */
using System.ServiceModel;
using Telvovio.Eko.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;


namespace Telvovio.Pap.Server
{
	[GGALServiceMarker(typeof(IGPapVyberPorCisNab ))]
	[GGALService(typeof(IGPapVyberPorCisNab), typeof(FilterXxxsesu))]
	public partial class GPapVyberPorCisNabService : GAppLogicService<GFiltrVyberPorCisNabDto, FilterXxxsesu>, IGPapVyberPorCisNab, ELDENIAServerGenerator482
	{
		private GPapCommon m_PapCommon;
		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon == null)
				{
					m_PapCommon = new GPapCommon();
				}
				return m_PapCommon;
			}
		}
		public GServiceListResponse<GXxxsesuVDto> List([GFilterDto(typeof(GFiltrVyberPorCisNabDto))] GServiceListRequest<FilterXxxsesu> rq)
		{
			// Both keys start empty, so a request without the matching filter binds an empty
			// string.
			GString ixsEsu = new GString("");
			GString ixsPri = new GString("");
			
			var agenda = PapCommon.VratAgendu();
			
            // Other filter ids are ignored, and if an id repeats, the last value wins.
            foreach (GFilter<FilterXxxsesu> filtr in rq.Filters)
			{
				var where = new GWhere(filtr);
				switch (filtr.FilterId)
				{
					case FilterXxxsesu.ixs_esu:
						ixsEsu = ((GBaseFilter<IGDbType> )filtr).Value.ToString();
						break;
					case FilterXxxsesu.ixs_pri:
						ixsPri = ((GBaseFilter<IGDbType>)filtr).Value.ToString();
						break;
					default:

						break;
				}
			}

			// Registries other than evz, vfp and epo add no extra columns, so the select list ends
			// at por_cis_nab.
			var polozky = "";
			switch (agenda)
			{
				//evz se specifickými názvy položek
				case "evz":
					polozky = "spid.dat_pis, spid.misto_pod as naz_prj, spid.cj_vz as cj_dgr";
					break;
				//vfp se specifickými názvy položek
				case "vfp":
					polozky = "spid.dat_pis, spid.cj_dgr, spid.naz_prj";
					break;
				//epo se specifickými názvy položek
				case "epo":
					polozky = "spid.dat_pis, spid.prijal as naz_prj, spid.cj_po as cj_dgr";
					break;
				default:
					break;
			}


            // For example, agenda "vfp" reads vas.vfpspid and vas.vfpsesu and appends
            // spid.dat_pis, spid.cj_dgr, spid.naz_prj. The evz and epo branches alias their own
            // columns to naz_prj and cj_dgr, so the same DTO fields are filled.
            string sql = "select DISTINCT\r\n                                gin.esu_txt,\r\n                                sesu.por_cis_nab"+(polozky == "" ? "" : ","+polozky)+" from vas."+agenda+"spid spid, vas."+agenda+"sesu sesu, vas.ginsesu gin WHERE gin.ixs_esu = sesu.ixs_esu AND\r\n                                spid.ixs_pri = sesu.ixs_pri AND spid.por_cis_nab = sesu.por_cis_nab AND spid.ixs_esu = sesu.ixs_esu AND spid.cis_por = sesu.cis_por\r\n                                AND sesu.ixs_pri = ? AND sesu.ixs_esu = ? and sesu.ixp_nab = spid.ixp Order by por_cis_nab";
			// The parameter order follows the placeholders: ixs_pri first, then ixs_esu.
			List<GXxxsesuVDto> data = FillDto<GXxxsesuVDto>(sql, new IGDbType[] { ixsPri, ixsEsu });
            return new GServiceListResponse<GXxxsesuVDto>() { Data = (IList<GXxxsesuVDto> ) data };
		}
	}
}
