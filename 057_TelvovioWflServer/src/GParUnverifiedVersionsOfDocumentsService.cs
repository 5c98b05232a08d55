using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GParUnverifiedVersionsOfDocumentsService : Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Wfl.Interface.GParListDto, Telvovio.Wfl.Interface.GParUnverifiedVersionsOfDocumentsFilter>, Telvovio.Wfl.Interface.IGParUnverifiedVersionsOfDocuments, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
		public GServiceListResponse<GParListDto> Trans_List(GServiceListRequest<GParUnverifiedVersionsOfDocumentsFilter> rq)
		{
			var v_select = new GSelectBuilder();

			Select(rq, v_select);
			SetFilters(rq, v_select); //filtry jsou od uivatele

			return v_select.ExecuteRequest<GParListDto>(this, rq);
		}

		private void SetFilters(GServiceListRequest<GParUnverifiedVersionsOfDocumentsFilter> rq, GSelectBuilder v_select)
		{
			GInt32 v_kind_of_date = GInt32.Null;
			GDateTime v_e_date_from = DateTime.Now;
			GDateTime v_e_date_to = DateTime.Now;

			GString v_part = new GString();
			GString v_cislo_jednaci = new GString();

			#region nastaveni filtru

			foreach (var fl in rq.Filters)
			{
				if (fl.FilterId == GParUnverifiedVersionsOfDocumentsFilter.type_date)
				{
					v_kind_of_date = GInt32.Parse(fl.Value.ToString());
				}
				else if (fl.FilterId == GParUnverifiedVersionsOfDocumentsFilter.date)
				{
					IGDbType[] d = fl.Values.ToArray();
					v_e_date_from = GDateTime.Parse(d[0]);
					v_e_date_to = GDateTime.Parse(d[1]);
				}
				else if (fl.FilterId == GParUnverifiedVersionsOfDocumentsFilter.vlozeno_funkci_ixs_fun)
				{
					v_part = new GString(fl.Value.ToString());
				}
				else if (fl.FilterId == GParUnverifiedVersionsOfDocumentsFilter.vlastnik_ixs_fun)
				{
					v_cislo_jednaci = new GString(fl.Value.ToString());
				}
			}

			#endregion

			if (v_cislo_jednaci.HasValue())
			{
				v_select.Where(@"(SELECT COUNT(wflspid.ixp) FROM vas.wflspid wflspid WHERE wflspid.ixp = wflsepx.ixp AND wflspid.ixs_fun_akt = ?) > 0",
					v_cislo_jednaci);
			}

			if (v_part.HasValue())
			{
				v_select.Where(@"wflhixb.zmenu_prov IN (SELECT ixs_zmp FROM vas.ginszmp WHERE ixs_fun = ?)", v_part);
			}

			var v_ocp = new GParCommonFunc();
			v_ocp.GetWhereOfDateType(v_kind_of_date, v_select, v_e_date_from, v_e_date_to);
		}


		private void Select(GServiceListRequest<GParUnverifiedVersionsOfDocumentsFilter> rq, GSelectBuilder v_select)
		{
			v_select.Add("DISTINCT wflsepx.ixp");
			v_select.Add("wflsepx.typ_elp");

			v_select.AddSubselect("wflspid.stav_pis", "vas.wflspid wflspid", "wflspid.ixp = wflsepx.ixp", "stav_pis");

			v_select.Add("wflhixb.ixb");
			v_select.Add("wflhixb.ixs_ulo");
			v_select.Add("wflhixb.soubor");
			v_select.Add("wflhixb.popis titulek");
			v_select.Add("wflhixb.ser_cislo");
			v_select.Add("wflhixb.priz_elp");
			v_select.Add("wflhixb.dat_zmena");
			v_select.Add("wflhixb.dat_mpd");

			v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", @"ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = wflhixb.ixs_ulo)"
				, "nazev_rf_vlozil");

			v_select.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "ginszmp.ixs_zmp = wflhixb.zmenu_prov"
				, "nazev_rf");

			v_select.Add("UPPER(wflhixb.typ_soub)", "typ_soub");
			v_select.Add("UPPER(wflhixb.soubor_pri)", "soubor_pri");
			v_select.Add("UPPER(wflhixb.kov_typ_soub)", "kov_typ_soub");
			v_select.Add("pid.ixp");


			From(v_select);
			Where(v_select);
		}

		private void From(GSelectBuilder v_select)
		{
			v_select.From(@"vas.wflspid pid, vas.wflhixb wflhixb, vas.wflsepx wflsepx, vas.wflvixb wflvixb, vas.wflsixb wflsixb");
		}

		private void Where(GSelectBuilder v_select)
		{
			//defaultni filtry dokumentu
			v_select.Where("wflhixb.ixb = wflsixb.ixb AND wflhixb.ixs_ulo = wflsixb.ixs_ulo");
			v_select.Where(@"pid.ixp = wflsepx.ixp");
			v_select.Where(@"wflsepx.aktivita = 100");
			v_select.Where("wflsepx.typ_elp in (0,10,20,40)");
			v_select.Where(@"wflsepx.ixb = wflhixb.ixb");
			v_select.Where(@"((SELECT wflspid.stav_pis FROM vas.wflspid wflspid WHERE wflspid.ixp = wflsepx.ixp) NOT IN (50,60,70))");
			v_select.Where(@"wflhixb.aktivita = 100");
			v_select.Where("wflhixb.priz_arch_ver = 1");
			v_select.Where(@"((SELECT Count(*) FROM vas.wflspri wflspri WHERE wflspri.ixp = wflsepx.ixp AND wflspri.ixb = wflhixb.ixb AND wflspri.aktivita in (500,900,300))= 0)");

			//podminky aby soubory nebyly verifikovane
			v_select.Where(@"wflvixb.ixb_orig = wflhixb.ixb");
			v_select.Where(@"wflvixb.ixs_ulo_orig = wflhixb.ixs_ulo AND NOT (wflvixb.ixs_cer is null) AND wflvixb.aktivita = 100 AND wflsixb.ixb = wflvixb.ixb_elp");
			v_select.Where(@"(SELECT Count(*) FROM vas.wflhver wflhver WHERE wflhver.ixs_ulo_orig = wflhixb.ixs_ulo AND wflhver.ixs_ulo_podp = wflsixb.ixs_ulo AND wflhver.stav_verif != 5) = 0");
		}


		#region IGParUnverifiedVersionsOfDocuments Members

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GServiceListResponse<GParListDto> IGParUnverifiedVersionsOfDocuments.List(GServiceListRequest<GParUnverifiedVersionsOfDocumentsFilter> rq)
        {
            return List(rq, true);
        }

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GServiceListResponse<GParListDto> List(GServiceListRequest<GParUnverifiedVersionsOfDocumentsFilter> rq, bool newTransaction = false)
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
