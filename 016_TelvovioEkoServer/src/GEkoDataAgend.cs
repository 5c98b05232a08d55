using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
	public class GEkoDataAgend : GAppLogic, IGEkoDataAgend, ELDENIAServerGenerator482
	{
		private GString Trans_GetZkrkAgendy(GString identifikator)
		{
			Log.Debug("ISL.GDataAgend.GetZkrkAgendy", "Start");
			Log.Debug("ISL.GDataAgend.GetZkrkAgendy - parametry :{0}", identifikator);

			GString zkratkaAgendy = "";

			GInt16 typAgendy = 0;

			SelectImmediate("SELECT typ_ag FROM vas.wflspid WHERE ixp=? UNION SELECT typ_ag FROM vas.wflspid WHERE ixp=?", new IGDbType[] { identifikator, identifikator }, new IGDbType[] { typAgendy });

			if (!typAgendy.IsNullOrEmptyOrWhiteSpaceValue())
			{
				zkratkaAgendy = SharedLogic.GetZkrAg(typAgendy).ToString().ToUpper();				
			}

			Log.Debug("ISL.GDataAgend.GetZkrkAgendy - zkratka: {0}", zkratkaAgendy);
			return zkratkaAgendy;
		}

		private GServiceListResponse<GEkoDataEvzDto> Trans_ListEVZ1(GServiceListRequest<GEVZFilter> rq)
		{
			return ListEVZ(rq, false);
		}

		private GServiceListResponse<GEkoDataEvzDto> Trans_ListEVZ(GServiceListRequest<GEVZFilter> rq)
		{
			Log.Debug("ISL.GDataAgend.ListEvz", "Start");
			Log.Debug("ISL.GDataAgend.ListEvz - parametry :{0}", rq.ToString());

			GString dodavatel = GString.Null;
			GString ucastnik = GString.Null;
			GInt32 rokFinancovani = 0;
			GString ac_ag = "";

			foreach(GFilter<GEVZFilter> filter in rq.Filters)
			{
				if(filter.FilterId == GEVZFilter.ixs_esu)
				{
					filter.Enabled = false;
					if(!((GString)filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						dodavatel = (GString)filter.Value;
					}
				}
				else if (filter.FilterId == GEVZFilter.Ucastnik)
				{
					if (!((GString)filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						ucastnik = (GString)filter.Value;
					}
				}
				else if (filter.FilterId == GEVZFilter.rokFinancovani)
				{
					filter.Enabled = false;
					if (!((GInt32)filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						rokFinancovani = (GInt32)filter.Value;
					}
				}
				else if(filter.FilterId == GEVZFilter.ac_ag)
				{
					filter.Enabled = false;
					if(!GString.Parse(filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						ac_ag = GString.Parse(filter.Value);
					}
				}
			}

			var rs = new GSelectBuilder<GEkoDataEvzDto>()

				.Add("evzspri.ixs_pri", "identifikator")
				.Add("evzspri.ico", "ico")
				.Add("evzspri.ucs", "ucs")
				.Add("evzspri.c_sch", "c_sch")
				.Add("evzspri.c", "c")

				.Add("evzspri.dat_pri", "dat_pri")
				.Add("evzspri.dat_real_s", "dat_real_s")
				.Add("evzspri.dat_uza_s", "dat_uza_s")

				.Add("evzspri.cis_real", "cis_real")

				.Add("evzspri.fin_od", "fin_od")
				.Add("evzspri.fin_do", "fin_do")

				.Add("evzspri.s_vz", "s_vz")

				.Add("evzspri.ac_ver_zak", "ac_ver_zak")
				.Add("evzspri.nazev", "popis")
				.Add("evzspri.poznamka", "poznamka")

				.Add("evzspri.ac_ag", "cislo")
				.Add("evzspri.soutez", "soutez")

				.Add("evzsesu.bu_ci", "bu_ci")
				.Add("evzsesu.sk_ci", "sk_ci")

				.AddSubselect("nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun=evzspri.ixs_fun_komp", "ixs_fun_komp_txt")
				.AddSubselect("rc", "vas.ginsesu ginsesu", " ginsesu.ixs_esu=evzsesu.ixs_esu and evzsesu.s_ess=40", "rc_esu")
				.AddSubselect("esu_txt", "vas.ginsesu ginsesu", " ginsesu.ixs_esu=evzsesu.ixs_esu and evzsesu.s_ess=40", "esu_txt")
				.AddSubselect("ico", "vas.ginsesu ginsesu", " ginsesu.ixs_esu=evzsesu.ixs_esu and evzsesu.s_ess=40", "ico_esu")

				.Distinct()

				.From("vas.evzspri", "evzspri")
				.From("vas.evzsesu", "evzsesu")


				.Where("evzspri.ixs_pri = evzsesu.ixs_pri")
				.Where("evzsesu.s_ess=40") //evzsesu.s_ess typ zadatele - SES 40
				.Where("evzspri.ico=?", EkoParams.Ico)
				.Where("evzspri.ucs=?", EkoParams.Ucs)
				.When(!ac_ag.IsNullOrEmptyOrWhiteSpaceValue(), s => s.Where("evzspri.ac_ag", OperatorEnum.Like, ac_ag))
				.When(!rokFinancovani.IsNullOrEmptyOrWhiteSpaceValue() && rokFinancovani != 0 && ucastnik.IsNullOrEmptyOrWhiteSpaceValue(), s => s.Where("evzspri.fin_od<=?", rokFinancovani).Where("evzspri.fin_do>=?", rokFinancovani))
				.When(!dodavatel.IsNullOrEmptyOrWhiteSpaceValue() && ucastnik.IsNullOrEmptyOrWhiteSpaceValue(), s => s.Where("evzsesu.ixs_esu IN(SELECT ginsesu.ixs_esu FROM vas.ginsesu ginsesu WHERE evzsesu.s_ess=40 AND ixs_esu = ?)", dodavatel))


				.Where(VytvorWhere("evzspri", rq.Filters))
				.OrderBy("evzspri.ico, evzspri.ucs, evzspri.ac_ag")

				.ExecuteRequest<GEkoDataEvzDto>(this, rq);

			Log.Debug("ISL.GDataAgend.ListEvz", "Konec");
			return rs;
		}

		private GServiceListResponse<GEkoDataSmlDto> Trans_ListSML(GServiceListRequest<GSMLFilter> rq)
		{
			Log.Debug("ISL.GDataAgend.ListSML", "Start");
			Log.Debug("ISL.GDataAgend.ListSML - parametry :{0}", rq.ToString());

			GString dodavatel = GString.Null;
			GInt16 kategorieSmluv = GInt16.Null;
			GInt16 rokFinancovani = 0;
			GString ac_sml = GString.Null;

			foreach(GFilter<GSMLFilter> filter in rq.Filters)
			{
				if(filter.FilterId == GSMLFilter.ixs_esu)
				{
					filter.Enabled = false;
					if(!GString.Parse(filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						dodavatel = GString.Parse(filter.Value);
					}
				}
				else if(filter.FilterId == GSMLFilter.ktg_sml)
				{
					filter.Enabled = false;
					if(!GInt16.Parse(filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						kategorieSmluv = GInt16.Parse(filter.Value);
					}
				}
				else if(filter.FilterId == GSMLFilter.rokFinancovani)
				{
					filter.Enabled = false;
					if(!GInt16.Parse(filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						rokFinancovani = GInt16.Parse(filter.Value);
					}
				}
				else if(filter.FilterId == GSMLFilter.ac_sml)
				{
					filter.Enabled = false;
					if(!GString.Parse(filter.Value).IsNullOrEmptyOrWhiteSpaceValue())
					{
						ac_sml = GString.Parse(filter.Value);
					}
				}
			}

			GSelectBuilder rs = new GSelectBuilder<GEkoDataSmlDto>()
				.Add("smlapid.ixp_sml_pri", "identifikator")
				.Add("smlapid.ico", "ico")
				.Add("smlapid.ucs", "ucs")
				.Add("smlapid.nks", "nks")
				.Add("smlapid.c_mena", "c_mena")
				.Add("smlapid.c", "c")

				.Add("smlapid.dat_uzavreni", "dat_uzavreni")
				.Add("smlapid.dat_ucinnost", "dat_ucinnost")
				.Add("smlapid.dat_platnost", "dat_platnost")

				.Add("smlapid.cis_real", "cis_real")

				.Add("smlapid.fin_od", "fin_od")
				.Add("smlapid.fin_do", "fin_do")

				.Add("smlapid.sml_stav", "sml_stav")
				.Add("smlapid.sgn_stav", "sgn_stav")

				.Add("smlapid.ac_ver_zak", "ac_ver_zak")
				.Add("smlapid.popis", "popis")
				.Add("smlapid.nazev", "nazev")

				.Add("smlapid.ac_sml", "cislo")

				.Add("smlspid.popis ", "popis2")

				.Add("smlspid.ico_esu", "ico_esu")
				.Add("smlspid.bu_ci", "bu_ci")
				.Add("smlspid.sk_ci", "sk_ci")

				.Add("smlapid.ktg_sml", "ktg_sml")
				.Add("smlspid.bu_vl", "bu_vl")

				.Add("smlspid.sk_vl", "sk_vl")

				.AddSubselect("mena_zkr", "vas.ekocmen ekocmen", "ekocmen.mena = smlapid.mena", "mena_txt")
				.AddSubselect("nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlapid.ixs_fun_vyriz", "ixs_fun_vyriz_txt")
				.AddSubselect("nazev_ref", "vas.ginsfun ginsfun", "ginsfun.ixs_fun = smlapid.ixs_fun_vyriz", "ixs_fun_ref_txt")
				.AddSubselect("rc", "vas.ginsesu ginsesu", "ginsesu.ixs_esu = smlspid.ixs_esu", "rc_esu")
				.AddSubselect("esu_txt", "vas.ginsesu ginsesu", "ginsesu.ixs_esu = smlspid.ixs_esu", "ixs_esu_txt")

				.From("vas.smlapid smlapid", null, null)
				.From("vas.smlspid smlspid", null, null)

				.Where("smlapid.ixp_sml_pri = smlspid.ixp_sml_pri")
				//EKO-30
				.Where("smlspid.ktg_typ != ?", new GInt16(1692))

				.Where("smlapid.ico = ?", EkoParams.Ico)
				.Where("smlapid.ucs = ?", EkoParams.Ucs)

				//EKO-30
				.When(!ac_sml.IsNullOrEmptyOrWhiteSpaceValue(), s => s.Where("smlapid.ac_sml", OperatorEnum.Like, ac_sml))
				.When(!rokFinancovani.IsNullOrEmptyOrWhiteSpaceValue() && rokFinancovani != 0, s => s.Where("smlapid.fin_od<=?", rokFinancovani).Where("smlapid.fin_do>=?", rokFinancovani))
				.When(!dodavatel.IsNullOrEmptyOrWhiteSpaceValue(), s => s.Where("smlspid.ixp in (select ixp from vas.smlsesu e where e.ixs_esu in (select ixs_esu from vas.ginsesu ginsesu where ixs_prev in ( select ixs_prev from vas.ginsesu ginsesu where ixs_esu = ?)))", dodavatel))

				.Where(VytvorWhere("smlspid", rq.Filters))
				.Distinct()

				.OrderBy("smlapid.ico, smlapid.ucs, smlapid.ac_sml");

			if(kategorieSmluv == 0) //Vzor
			{
				rs.Where("smlspid.sml_stav = 10");
			}
			else if(kategorieSmluv == 1) //Rozpracované
			{
				rs.Where("smlspid.sml_stav = 20");
			}
			else if(kategorieSmluv == 2) //Znovuotevřené
			{
				rs.Where("smlspid.sml_stav = 30");
			}
			else if(kategorieSmluv == 3) //Znovuotevřené i rozpracované
			{
				rs.Where("smlspid.sml_stav IN (20,30)");
			}
			else if(kategorieSmluv == 4) //Uzavřené
			{
				rs.Where("smlspid.sml_stav = 50");
			}

			var rsO = rs.ExecuteRequest<GEkoDataSmlDto>(this, rq);

			Log.Debug("ISL.GDataAgend.ListSML", "Konec");
			return rsO;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GString IGEkoDataAgend.GetZkrkAgendy(GString identifikator)
		{
			return GetZkrkAgendy(identifikator, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GString GetZkrkAgendy(GString identifikator, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_GetZkrkAgendy(identifikator);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GEkoDataEvzDto> IGEkoDataAgend.ListEVZ1(GServiceListRequest<GEVZFilter> rq)
		{
			return ListEVZ1(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GEkoDataEvzDto> ListEVZ1(GServiceListRequest<GEVZFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ListEVZ1(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GEkoDataEvzDto> IGEkoDataAgend.ListEVZ(GServiceListRequest<GEVZFilter> rq)
		{
			return ListEVZ(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GEkoDataEvzDto> ListEVZ(GServiceListRequest<GEVZFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ListEVZ(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GEkoDataSmlDto> IGEkoDataAgend.ListSML(GServiceListRequest<GSMLFilter> rq)
		{
			return ListSML(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GEkoDataSmlDto> ListSML(GServiceListRequest<GSMLFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ListSML(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public GEkoDataAgend()
		{
		}
	}
}
