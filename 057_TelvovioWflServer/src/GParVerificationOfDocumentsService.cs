using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GParVerificationOfDocumentsService : Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Wfl.Interface.GParListDto, Telvovio.Wfl.Interface.GParListFilter>, Telvovio.Wfl.Interface.IGParVerificationOfDocuments, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public GServiceListResponse<GParListDto> Trans_List(GServiceListRequest<GParListFilter> rq)
		{
			var v_select = new GSelectBuilder();

			Select(rq, v_select);
			SetFilters(rq, v_select); //filtry jsou od uivatele
			SetSpecificFilter(v_select); //interni filtr

			return v_select.ExecuteRequest<GParListDto>(this, rq);
		}

		private void SetSpecificFilter(GSelectBuilder v_select)
		{
			v_select.Where("epx.s_sgn IN (1, 2)");
		}

		private void SetFilters(GServiceListRequest<GParListFilter> rq, GSelectBuilder v_select)
		{
			GInt32 v_kind_of_date = GInt32.Null;
			GDateTime v_e_date_from = DateTime.Now;
			GDateTime v_e_date_to = DateTime.Now;
			GBoolean v_su_incomming = false;
			GBoolean v_su_outgoing = false;
			GBoolean v_llpr_electronic_sign = false;

			#region nastaveni filtru

			foreach (var fl in rq.Filters)
			{
				if (fl.FilterId == GParListFilter.type_date)
				{
					v_kind_of_date = GInt32.Parse(fl.Value.ToString());
				}
				else if (fl.FilterId == GParListFilter.date)
				{
					IGDbType[] d = fl.Values.ToArray();
					v_e_date_from = GDateTime.Parse(d[0]);
					v_e_date_to = GDateTime.Parse(d[1]);
				}
				else if (fl.FilterId == GParListFilter.skar_znak)
				{
					GString skr = fl.Value.ToString();
					v_select.Where(@"(SELECT sspz.skar_znak FROM vas.sslsspz sspz WHERE sspz.spis_pl = pid.spis_pl AND sspz.spis_znak=pid.spis_znak) = ?", skr);
				}
				else if (fl.FilterId == GParListFilter.spis_uzel)
				{
					GString ixs_fun = fl.Value.ToString();
					v_select.Where(@"pid.ixs_su_akt = ?", ixs_fun);
				}
				else if (fl.FilterId == GParListFilter.vyrizeni)
				{
					foreach (GInt32 d in fl.Values.ToArray())
					{
						if (d == 20) //prijete
						{
							v_select.Where(@"pid.stav_pis IN (20, 30, 40)");
						}
						else if (d == 10) //vlastni
						{
							v_select.Where(@"pid.s_uloz = 1");
						}
					}
				}
				else if (fl.FilterId == GParListFilter.typ_doc)
				{
					foreach (GInt32 d in fl.Values.ToArray())
					{
						if (d == 10) //odchozi
						{
							v_su_outgoing = true;
						}
						else if (d == 20) //prichozi
						{
							v_su_incomming = true;
						}
						else if (d == 30) //listinna zprava (ZFO)
						{
							v_llpr_electronic_sign = true;
						}
					}					
				}
			}

			#endregion

			var v_ocp = new GParCommonFunc();
			v_ocp.GetWhereOfDateType(v_kind_of_date, v_select, v_e_date_from, v_e_date_to);

			if (v_su_outgoing == (GBoolean)true && v_su_incomming == (GBoolean)true) //ax ax
			{
				v_select.Where(@"pid.s_prij IN (0, 1)");
			}
			else if (v_su_outgoing == (GBoolean)true && v_su_incomming == (GBoolean)false) //ax nee
			{
				v_select.Where(@"pid.s_prij IN (0)");
			}
			else if (v_su_outgoing == (GBoolean)false && v_su_incomming == (GBoolean)true) // nee ax
			{
				v_select.Where(@"pid.s_prij IN (1)");
			}
			else //nee nee
			{
				v_select.Where(@"pid.s_prij IN (-1)");
			}

			if (v_llpr_electronic_sign == (GBoolean)true)
			{
				v_select.Where(@"epx.typ_elp IN (0, 20)");
			}else{
				v_select.Where(@"epx.typ_elp IN (0)");
			}
		}


		private void Select(GServiceListRequest<GParListFilter> rq, GSelectBuilder v_select)
		{
			v_select.Add("epx.ixp");
			v_select.Add("epx.typ_elp");
			v_select.Add("epx.s_sgn");

			v_select.Add("pid.akt_znacka cj");
			v_select.Add("pid.nazev vec");
			v_select.Add("pid.dat_pod");
			v_select.Add("pid.dat_zmena pidzmena");
			v_select.Add("pid.ixs_su_akt");
			v_select.AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = pid.ixs_su_akt", "su_nazev");

			v_select.Add("wflsixb.ixb");
			v_select.Add("wflsixb.ixs_ulo");
			v_select.Add("wflsixb.dat_zmena");
			v_select.Add("wflsixb.pronom_id");
			v_select.Add("wflsixb.soubor");
			v_select.Add("wflsixb.dat_mpd");
			v_select.Add("wflsixb.popis titulek");
			v_select.Add("wflsixb.popis_dms popis");
			v_select.AddSubselect("MAX(hix.ser_cislo)", "vas.wflhixb hix", @"hix.ixb=wflsixb.ixb AND hix.ixs_ulo=wflsixb.ixs_ulo", "ser_cislo");

			v_select.Add("UPPER(wflsixb.typ_soub) typ_soub");
			v_select.Add("UPPER(wflsixb.soubor_pri) soubor_pri");

			v_select.AddSubselect("COUNT(*)", "vas.wflvixb vixb", @"vixb.typ_sgn IN (1,2) AND vixb.ixb_orig = wflsixb.ixb", "sgn_count");
			v_select.AddSubselect("COUNT(*)", "vas.wflvixb vixb", @"vixb.typ_sgn IN (3,4,5) AND vixb.ixb_orig = wflsixb.ixb", "ts_count");

			v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp", @"ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflsixb.ixs_ulo)"
				, "nazev_rf_vlozil");

			v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp", "ginszmp.ixs_zmp = wflsixb.zmenu_prov"
				, "nazev_rf");
			
			From(v_select);
			Where(v_select);
		}

		private void From(GSelectBuilder v_select)
		{
			v_select.From(@"vas.wflsixb wflsixb, vas.wflsepx epx, vas.wflspid pid");
		}

		private void Where(GSelectBuilder v_select)
		{
			//defaultni filtry dokumentu
			v_select.Where("wflsixb.aktivita = 100 AND epx.aktivita = 100 AND wflsixb.ixb = epx.ixb AND epx.ixp = pid.ixp");
		}


		#region IGParVerificationOfDocuments Members

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		GServiceListResponse<GParListDto> IGParVerificationOfDocuments.List(GServiceListRequest<GParListFilter> rq)
		{
            return List(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		public GServiceListResponse<GParListDto> List(GServiceListRequest<GParListFilter> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(rq);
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

		#endregion
	}
}
