/*
 * Lists selectable pri rows of the current registry, excluding those in states 80 and 90. List
 * reads the registry code, runs NastavIxpDenParam, reads the request filters and decides whether
 * the rfu table is joined. It then builds the select and its where clauses with registry-specific
 * column names, adding conditions from the mode, the operating regime, xxx_rad_reaucz and the ico
 * and ucs values. After FillDto, a request for all proposals on evz or epo drops cases already
 * linked to the given ixs_esu. Each remaining row then gets its owner name.
 */
using System;
using Telvovio.Eko.Server;
//using Telvovio.Eko.Server.SPL; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;


namespace Telvovio.Pap.Server
{
	[GGALServiceMarker(typeof(IGPapVyberPripad))]
	[GGALService(typeof(IGPapVyberPripad), typeof(FilVyberPripad))]
	public partial class GPapVyberPripadService : GAppLogicService<GVyberPripadDto, FilVyberPripad>, ELDENIAServerGenerator482, IGPapVyberPripad
	{
		/// <summary>
		/// This is a separate GPapCommon from the one behind PapCommon below, and the mode checks
		/// in List read only PapCommon.
		/// </summary>
		private GPapCommon m_PapCommonObj;
		public GPapCommon PapCommonObj
		{
			get
			{
				if (m_PapCommonObj == null)
				{
					m_PapCommonObj = new GPapCommon();
				}
				return m_PapCommonObj;
			}
		}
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
		public GServiceListResponse<GVyberPripadDto> List([GFilterDto(typeof(GEpoFiltrVyberIxsPriDto))] GServiceListRequest<FilVyberPripad> rq)
		{
			var agenda = PapCommon.VratAgendu();
			PapCommonObj.NastavIxpDenParam();
			// This calls NastavIxpDenParam again through a new GPapObecneService, whose GPapCommon
			// is a third instance.
			new GPapObecneService().NastavRezim();

			// The extra rfu table is joined when mode 10 is set, either here before the filters
			// or later below.
			var ekoXxxRezim = "";
			if (PapCommon.EkoXxxRezimKni == 10)
			{
				ekoXxxRezim = "," + agenda + "vrfu rfu";
			}

			GString ixsPri = new GString("");
			GString ixsEsu = new GString("");
			bool vsechny = false;
			
			foreach (GFilter<FilVyberPripad> filtr in rq.Filters)
			{
				var where = new GWhere(filtr);
				switch (filtr.FilterId)
				{
					case FilVyberPripad.ixs_esu:
						ixsEsu = ((GBaseFilter<IGDbType> )filtr).Value.ToString();
						break;
					case FilVyberPripad.ixs_pri:
						ixsPri = ((GBaseFilter<IGDbType> )filtr).Value.ToString();
						break;
					case FilVyberPripad.vsechny_navrhy:
						// vsechny controls both the priz_nabedo clauses and the removal step after
						// the query.
						vsechny = (bool)GBoolean.Parse(((GBaseFilter<IGDbType> )filtr).Value);
						break;
					case FilVyberPripad.ixp_den:
						// A non-empty ixp_den filter forces mode 0 and stores the value in
						// EkoParams.IxpDen for the day conditions below. An empty one leaves the
						// mode unchanged.
						if (((GBaseFilter<IGDbType> )filtr).Value != null && ((GBaseFilter<IGDbType> )filtr).Value.ToString() != "")
						{
							PapCommon.EkoXxxRezimKni = 0;
							EkoParams.IxpDen = ((GBaseFilter<IGDbType> )filtr).Value.ToString();
						}
						break;

				}
			}

			// With no IxpDen, mode 0 becomes 10 and the rfu join is added. KniVa is also set to
			// 10, so the rok restriction for KniVa 20 is skipped.
			if (EkoParams.IxpDen == null || EkoParams.IxpDen.IsNullOrEmpty)
			{
				if (PapCommon.EkoXxxRezimKni == 0)
				{
					PapCommon.EkoXxxRezimKni = 10;
					PapCommon.EkoXxxRezimKniVa = 10;
					ekoXxxRezim = "," + agenda + "vrfu rfu";
				}
			}
			
			var ac = "ac";
			var soutez = "soutez_po";
			var stavZakazky = "s_zak";

			// Column names differ by registry. The default is ac, soutez_po, s_zak; evz uses
			// ac_ver_zak, soutez, s_vz; vfp uses typ_dgr and s_dgr; epo changes only the state to
			// s_po.
			if (agenda == "evz")
			{
				ac = "ac_ver_zak";
				soutez = "soutez";
				stavZakazky = "s_vz";

			}
			else if (agenda == "vfp")
			{
				soutez = "typ_dgr";
				stavZakazky = "s_dgr";

			}else if (agenda == "epo")
			{
				stavZakazky = "s_po";
			}
			

			// rza keys cases by ixs_zak, which is aliased to ixs_pri, and its select has no soutez
			// item.
			var ixsPriIdt = agenda == "rza" ? "ixs_zak" : "ixs_pri";

			var petraSoutez = agenda == "rza" ? "" : "pri." + soutez + " as soutez,";
			var sql = "select DISTINCT pri." + ixsPriIdt + " as ixs_pri, \r\n                                pri.nazev, pri." + stavZakazky + " as stavZakazky,\r\n                                pri." + ac + " as ac," + petraSoutez +"\r\n                                pri.ac_ag,\r\n                                (select sden.nazev from vas."+agenda+"sden  sden where sden.ixp_den = pri.ixp_den) as ixp_den_nazev,\r\n                                (select ginsfun.nazev_rf from vas.ginsfun ginsfun where pri.ixs_fun_komp = ginsfun.ixs_fun) as nazev_rf,\r\n                                pri.rok_zal as rok from vas."+agenda+"spri pri, vas."+agenda+"spac pac"+ekoXxxRezim;
			var db = new GWhereBuilder();
			
			db.Add("pri." + stavZakazky + " NOT IN (80,90)");
			
			db.Add("pri." + ixsPriIdt + " = pac.ixp AND pri.ixp_den = pac.ixp_den");

			var query = new System.Text.StringBuilder();
			if (PapCommon.EkoXxxRezimKni == 0)
			{
				// Mode 0 pins both pac and pri to IxpDen, doubling any single quote inside the
				// literal.
				query.Append("pac.ixp_den = '" + ((object)EkoParams.IxpDen).ToString().Trim().Replace("'", "''") + "'");
				query.Append(" AND pri.ixp_den = '" + ((object)EkoParams.IxpDen).ToString().Replace("'", "''") + "'");
			}
			else if (PapCommon.EkoXxxRezimKni == 10)
			{	//Kontrola jestli je fun zadaný v radě
				query.Append(" pri.ixp_den = pac.ixp_den");
				query.Append(" AND rfu.ixp_den = pac.ixp_den");
				query.Append((GString) " AND rfu.ixs_fun = '" + SessionInfo.IxsFun + "' and rfu.subrada = 1 and rfu.aktivita = 100");
                if ((PapCommon.EkoXxxRezimKniVa == 20)) {
					query.Append(" AND rfu.ixp_den IN (select sden.ixp_den FROM vas."+agenda+"sden sden WHERE sden.rok = " + EkoParams.Rok + ")");
				}
			}

            // RezimProvozu 10 restricts rows to the current Realizator, and 20 also requires
            // ixs_fun_komp to equal the session function. Any other value adds nothing.
            if (PapCommon.RezimProvozu == 10)
			{
				query.Append(" AND pri.cis_real = '" + PapCommon.Realizator.ToString().Trim() + "' ");
            }
            else if (PapCommon.RezimProvozu == 20) {
				query.Append(" AND pri.ixs_fun_komp = '" + SessionInfo.IxsFun.ToString().Trim() + "'  AND pri.cis_real = '" + PapCommon.Realizator.ToString().Trim() + "' ");
			}
			
			if (PapCommon.NactiParam("xxx_rad_reaucz") == "0")
			{//Omezení pro zodpovědný útvar
				query.Append((GString) (" AND pri." + ixsPriIdt+" in (select wflspid.ixp from vas.wflspid wflspid where wflspid.ixs_fun_akt = '" + SessionInfo.IxsFun.Trim() + "')"));
			}

			db.Add(query.ToString());

            db.Add((GString) ("pri.ico = '" + EkoParams.Ico + "'"));
            db.Add((GString) ("pri.ucs = '" + EkoParams.Ucs + "'"));
			// For evz and epo, vsechny true selects priz_nabedo 1 in states 0, 20, 30 or 60, while
			// false selects only priz_nabedo 0. Other registries skip both clauses.
			if (agenda == "evz" || agenda == "epo") {
				if (vsechny)
				{//přídání z karty žadatele
					var stav_zak = agenda == "evz" ? "s_vz" : "s_po";
					db.Add("pri.priz_nabedo = 1");
					db.Add("pri." + stav_zak + " in (0,20,30,60)");
				}
				else
				{//přidávání z editace zakázky
					db.Add("pri.priz_nabedo = 0");
				}
			}
			
			// rok, ac and ac_ag in the ordering are the select's output names.
			var data = FillDto<GVyberPripadDto>(sql, db, " Order by rok, ac, ac_ag");

			if (vsechny)
			{
				if (agenda == "evz" || agenda == "epo") {
					// Matches are collected first and removed afterwards, because the list cannot
					// be changed while foreach enumerates it.
					if (!ixsEsu.IsNullOrEmpty && PapCommon.NactiParam("xxx_vie_vicesu") == "0")
					{
					
						var sqlVyberes = "select count(*) from " + agenda + "sesu where ixs_pri = ? and ixs_esu = ?";
	                    var odebrat = new List<GVyberPripadDto>();
						foreach (var item in data)
						{
							if (SelectImmediateInt32(sqlVyberes, new IGDbType[] { item.ixs_pri, ixsEsu }) > 0)
							{
								odebrat.Add(item);
							}
						}
								
						foreach (var i in odebrat)
						{
							data.Remove(i);
						}
					}
				}
			}

			// This makes one GetVlastnikWflNaz call per returned row.
			foreach(var napln in data)
			{
				napln.fun_naz = PapCommon.GetVlastnikWflNaz(napln.ixs_pri);
			}
			return new GServiceListResponse<GVyberPripadDto>() { Data = (IList<GVyberPripadDto> ) data };
		}
	}
}
