using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Server;

namespace Telvovio.Eko.Server
{
	public class GRozvrhovyCiselnikHodnotaServis : GAppLogicService<GEkodrciDto, GFilter<FilterRozvrhovyCiselnikHodnotaEnum>>, IGISLRozvrhovyCiselnikHodnota, GeneratedBy.ELDENIAServerGenerator482
	{
		#region List

		private GServiceListResponse<GEkodrciDto> Trans_List([GFilterDto(typeof(GRozvrhovyCiselnikHodnotaFilterDto))] GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> rq)
		{
			return ListProRok(rq, EkoParams.Rok);
		}

		private GServiceListResponse<GEkodrciDto> ListProRok(GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> rq, GInt16 rok)
		{
			try
			{
				GString ixsFun = SessionInfo.IxsFun;

				GWhereBuilder where = new GWhereBuilder();
				bool bVcetPrazdnychHodnot = false;

				where.Add("e.rok", OperatorEnum.Equals, rok);
				where.Add("e.zmenu_prov = g.ixs_zmp");

				foreach (GFilter<FilterRozvrhovyCiselnikHodnotaEnum> filter in rq.Filters)
				{
					if (filter == null)
						continue;
					switch (filter.FilterId)
					{
						case FilterRozvrhovyCiselnikHodnotaEnum.ixs_rci:
							where.Add("e.ixs_rci", OperatorEnum.Equals, filter.Value);
							break;
						case FilterRozvrhovyCiselnikHodnotaEnum.VcetPrazdnychHodnot:
							bVcetPrazdnychHodnot = filter.Value as GBoolean;
							break;
						default:
							break;
					}
				}

				if (!bVcetPrazdnychHodnot)
					where.Add("e.aktivita", OperatorEnum.LessThan, new GInt16(900));
				else
					where.AddOr(new GWhere("e.aktivita < 900"), new GWhere("e.s_akt_rzv = 3"));

				string from = "vas.ekodrci e, vas.ginszmp g";
				GSelectBuilder select = new GSelectBuilder<GEkodrciDto>();
				select.Distinct()
					  .Add("e.ixs_rci")
					  .Add("e.rok")
					  .Add(DbFunctions.Trim("e.uete_prc"), "uete_prc")
					  .Add("e.zkratka_prc")
					  .Add("e.nazev_prc")
					  .Add("e.s_akt_rzv")
					  .Add("e.dat_akt_rzv")
					  .Add("e.dat_synch_sc")
					  .Add("e.aktivita")
					  .Add("e.dat_zmena")
					  .Add("g.nazev_ref")
					  .From(from)
					  .Where(where)
					  .OrderBy("uete_prc");
				
				return select.ExecuteRequest<GEkodrciDto>(Database, rq);
			}
			catch (Exception ex) { throw new GException(2680057, 2680055, ex); }
		} // ListProRok


		#endregion

		#region Create

		private GServiceSaveResponse<GEkodrciDto> Trans_Commit_Create(GServiceSaveRequest<GEkodrciDto> rq)
		{
			try
			{
				InsertUpdateHodnotyCiselniku(rq.Data);
			}
			catch (Exception ex) { throw new GException(2680058, 2680056, ex); }
			return new GServiceSaveResponse<GEkodrciDto>(rq); 
		}

		#endregion

		#region Delete

		private GServiceSaveResponse<GEkodrciDto> Trans_Commit_Delete(GServiceSaveRequest<GEkodrciDto> rq)
		{ 
			try
			{ 
				InsertUpdateHodnotyCiselniku(rq.Data, new GInt16(900));
			}
			catch (Exception ex) { throw new GException(2680059, 2680057, ex); }
			return new GServiceSaveResponse<GEkodrciDto>(rq); 
		}

		private void InsertUpdateHodnotyCiselniku(GEkodrciDto radek, GInt16 aktivita = null)
		{
			if (aktivita != null)
				radek.aktivita = aktivita;
			
			if (radek.aktivita == null || radek.aktivita.IsNull)
				radek.aktivita = new GInt16(100);//aktivní záznam

			GDateTime vychoziDt = new GDateTime(new System.DateTime(1900, 1, 1));
			GDateTime koncovyDt = new GDateTime(new System.DateTime(2999, 1, 1));

			GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
			builder.AddKey("ixs_rci", radek.ixs_rci);

			string uete_prc = radek.uete_prc.BaseValueTrimmed;
			if (uete_prc.Length > 16)
				uete_prc = uete_prc.Substring(0, 16);

			string nazev_prc = radek.nazev_prc.BaseValueTrimmed;
			if (nazev_prc.Length > 250)
				nazev_prc = nazev_prc.Substring(0, 250);

			builder.AddKey("uete_prc", new GString(uete_prc));
			builder.AddKey("rok", EkoParams.Rok);
			if (radek.zkratka_prc != null && !radek.zkratka_prc.IsNullOrEmpty)
				builder.Add("zkratka_prc", radek.zkratka_prc);
			builder.Add("nazev_prc", new GString(nazev_prc));
			if (radek.s_akt_rzv == null || radek.s_akt_rzv.IsNull)
				builder.Add("s_akt_rzv", new GInt16(0));
			else
				builder.Add("s_akt_rzv", radek.s_akt_rzv);
			if (radek.dat_akt_rzv == null || radek.dat_akt_rzv.IsNull)
				builder.Add("dat_akt_rzv", vychoziDt);
			else
				builder.Add("dat_akt_rzv", radek.dat_akt_rzv);
			if ((radek.dat_synch_sc == null) || radek.dat_synch_sc.IsNull)
				builder.Add("dat_synch_sc", vychoziDt);
			else
				builder.Add("dat_synch_sc", radek.dat_synch_sc);
			builder.AddDZ(radek.aktivita);
			builder.RunInsertOrUpdate(Database, "vas.ekodrci", true);
		} // InsertUpdateHodnotyCiselniku

        #endregion

        #region Synchronizace
        public void Trans_Commit_SynchronizujCiselnik(GEkosrciDto ciselnik, bool isExcel, List<GEkodrciDto> excelData)
        {
            //načtu aktivní hodnoty číselníku
			GS2 fini = GProfileCollector.Start("GRozvrhovyCiselnikHodnotaServis.Trans_Commit_SynchronizujCiselnik");
			List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>> filterList = new List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>>();
            filterList.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.ixs_rci, ciselnik.ixs_rci));
            filterList.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.VcetPrazdnychHodnot, OperatorEnum.Equals, new GBoolean(false)));

            GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> x = new GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum>(filterList.ToArray());
            IList<GEkodrciDto> puvodniCiselnik = List(x).Data;

            bool promazat = (ciselnik.typ_synch == new GInt16(1));
			
			if (promazat)
			{
                Database.SQL.Execute("UPDATE vas.ekodrci SET aktivita = 900, s_akt_rzv = 0 WHERE ixs_rci = ? AND rok = ?", ciselnik.ixs_rci, EkoParams.Rok);
            }

			fini.StartStep("Sestavení ciselníku", promazat);
            if (isExcel)
            {
                UpravaDataTable(excelData,ciselnik.ixs_rci);
                NaplnCiselnik(excelData, ciselnik, false);
            }
            else
            {
                GRozvrhovyCiselnikVazbaServis service = new GRozvrhovyCiselnikVazbaServis();
                List<GFilter<FilterRozvrhovyCiselnikVazbaEnum>> filters = new List<GFilter<FilterRozvrhovyCiselnikVazbaEnum>>();
                filters.Add(new GFilter<FilterRozvrhovyCiselnikVazbaEnum>(FilterRozvrhovyCiselnikVazbaEnum.ixs_rci, ciselnik.ixs_rci));
                GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum> request = new GServiceListRequest<FilterRozvrhovyCiselnikVazbaEnum>(filters.ToArray());
                IList<GEkovrccDto> vazby = service.List(request).Data;

                GEkocrcc ekocrccServer = new GEkocrcc();
                foreach (GEkovrccDto vazba in vazby)
                {
                    //vyhledám potřebný záznam z tabulky ekocrcc
                    var filtersCiselnik = new List<GFilter<FilterEkocrcc>>();
                    filtersCiselnik.Add(new GFilter<FilterEkocrcc>(FilterEkocrcc.id_sci, vazba.id_sci));

                    GEkocrccDataSet.SeznamRow synchCiselnik = null;
                    var synch = ekocrccServer.GetData(filtersCiselnik.ToArray());
                    if (synch.Count > 0)
                        synchCiselnik = synch[0];

                    //sestavím select
                    string selectString = SestavSelect(synchCiselnik, vazba);

                    //načtu selectem data
                    List<GEkodrciDto> hodnoty = FillDto<GEkodrciDto>(selectString);
                    UpravaDataTable(hodnoty, ciselnik.ixs_rci);
                    NaplnCiselnik(hodnoty, ciselnik, false);
                }
            }
			fini.StartStep("NastavPrizankySAktRzv", false);
            if (NastavPriznakySAktRzv(ciselnik, puvodniCiselnik, promazat, excelData.Count > 0))
                ciselnik.s_akt_rzv = new GInt16(1);
            else
                ciselnik.s_akt_rzv = new GInt16(0);

            ciselnik.dat_synch_sc = new GDateTime(System.DateTime.Now);
            new GRozvrhovyCiselnikServis().InsertUpdateCiselnik(ciselnik);
			fini.StopWrite();
        }

        private bool NastavPriznakySAktRzv(GEkosrciDto ciselnik, IList<GEkodrciDto> puvodniCiselnik, bool promazat, bool bPrepsatZkratku)
        {
            //načtení dat pro promazání
            List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>> filterList = new List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>>();
            filterList.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.ixs_rci, ciselnik.ixs_rci));
            filterList.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.VcetPrazdnychHodnot, OperatorEnum.Equals, new GBoolean(false)));

            GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> x = new GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum>(filterList.ToArray());
            IList<GEkodrciDto> noveHodnotyV_CiselnikuSNezmnenouPlatnosti = List(x).Data;

            bool vCiselniku_existuji_zmeny = false;
            foreach (GEkodrciDto r_new in noveHodnotyV_CiselnikuSNezmnenouPlatnosti)
            {
                bool existujeUetPrac_v_puvodnim_ciselniku = false;

                foreach (GEkodrciDto r_old in puvodniCiselnik)
                {
                    if (r_old.uete_prc == r_new.uete_prc)
                    {
                    	// hodnota již exitovala.
                    	// mohlo se změnit platnost, název, nebo se dodefinovala zkratka
                    	existujeUetPrac_v_puvodnim_ciselniku = true;

                        if (r_old.s_akt_rzv == new GInt16(1) || r_old.s_akt_rzv == new GInt16(2))
                        {
                            r_new.s_akt_rzv = r_old.s_akt_rzv;
							// pokud je hodnota v ekodrci aktivní, nastavím ekovrcc = 300
							// promaž naplněnosti se nedotkne nějaký import relativního ukazatele
                        	if (r_old.aktivita == new GInt16(300)) 
							{
                            	r_new.aktivita = new GInt16(300);
                                if (bPrepsatZkratku == false)
                                    r_new.zkratka_prc = r_old.zkratka_prc;
                        	}
							else
							{
                            	NastavAktivituAZkratku(r_new, r_old, bPrepsatZkratku);
                        	}
							InsertUpdateHodnotyCiselniku(r_new);
                        	vCiselniku_existuji_zmeny = true;
                        	break;
                        }

                    	// rozdílný název ev. zkratka 
						if (r_old.nazev_prc.Trimmed != r_new.nazev_prc.Trimmed)
						{
							r_new.s_akt_rzv = new GInt16(2);
							NastavAktivituAZkratku(r_new, r_old, bPrepsatZkratku);
						    InsertUpdateHodnotyCiselniku(r_new);
						    vCiselniku_existuji_zmeny = true;
						}
						// Rozdilou jen zkratku a ta je prázdná - pozor r_new.zkratka_prc musí být nevýznamovka
						else if (r_old.zkratka_prc.BaseValueTrimmed == "")
						{
							NastavAktivituAZkratku(r_new, null, bPrepsatZkratku);
						    InsertUpdateHodnotyCiselniku(r_new);
						}
                        break;
                    }
                }

                if (!existujeUetPrac_v_puvodnim_ciselniku)
                {
                    r_new.s_akt_rzv = new GInt16(1);
                    NastavAktivituAZkratku(r_new, null, bPrepsatZkratku);
                    InsertUpdateHodnotyCiselniku(r_new);
                    vCiselniku_existuji_zmeny = true;
                }
            }

            //Pokud se odstraňovali hodnoty, smažu hodnoty v novém číselníků, kde se nenachází uete_prc z starého
            if (promazat)
            {
                foreach (GEkodrciDto r_old in puvodniCiselnik)
                {
                    bool byloVNovemCiselniku = false;
                    foreach (GEkodrciDto r_new in noveHodnotyV_CiselnikuSNezmnenouPlatnosti)
                    {
                        if (r_old.uete_prc == r_new.uete_prc)
                        {
                            byloVNovemCiselniku = true;
                            break;
                        }
                    }

                    if (!byloVNovemCiselniku)
                    {
                        r_old.s_akt_rzv = new GInt16(3);
                        r_old.aktivita = new GInt16(900);
                        InsertUpdateHodnotyCiselniku(r_old);
                    }
                }
            }

            return vCiselniku_existuji_zmeny;
        }

        private void NastavAktivituAZkratku(GEkodrciDto r_new, GEkodrciDto r_old = null, bool prepsatZkratku = false)
        {
            int maxDelkaPole = 50;

            if (r_new.nazev_prc.BaseValue.Length > maxDelkaPole)
            {
                if (r_old == null)
                {
                    r_new.aktivita = new GInt16(300);
                    //pokud je tam prázdná zkratka, dáme aspoň začátek názvu
                    if (r_new.zkratka_prc.IsNullOrWhiteSpace)
                        r_new.zkratka_prc = r_new.nazev_prc.BaseValue.Substring(0, maxDelkaPole);
                }
                else
                {
                    if (prepsatZkratku == false)
                        r_new.zkratka_prc = r_old.zkratka_prc;
                    if (r_new.nazev_prc.BaseValueTrimmed != r_old.nazev_prc.BaseValueTrimmed || r_new.zkratka_prc.BaseValueTrimmed != r_old.zkratka_prc.BaseValueTrimmed && prepsatZkratku)
                        r_new.aktivita = new GInt16(300);
                    else
                        r_new.aktivita = new GInt16(100);
                }
            }
            else
            {
                r_new.aktivita = new GInt16(100);
                if (prepsatZkratku == false)
                    r_new.zkratka_prc = r_new.nazev_prc;
            }
        }

        private string SestavSelect(GEkocrccDataSet.SeznamRow synchCiselnik, GEkovrccDto hodnoty)
        {
            string selectString = synchCiselnik.sql_string;

            if (!hodnoty.hodnota_o1.IsNullOrEmpty)
                selectString = selectString.Replace("@o1", (string)((GString)" " + hodnoty.hodnota_o1));
            if (!hodnoty.hodnota_o2.IsNullOrEmpty)
                selectString = selectString.Replace("@o2", (string)((GString)" " + hodnoty.hodnota_o2));
            if (!hodnoty.hodnota_o3.IsNullOrEmpty)
                selectString = selectString.Replace("@o3", (string)((GString)" " + hodnoty.hodnota_o3));

            selectString = selectString.Replace("@o1", "1=1");
            selectString = selectString.Replace("@o2", "1=1");
            selectString = selectString.Replace("@o3", "1=1");

            selectString = selectString.Replace("@ico", SqlTextLiteral(EkoParams.Ico));
            selectString = selectString.Replace("@rok", EkoParams.Rok.ToString());

            if (selectString.Contains("@Date_1_1"))
            {
                GDateTime datePrvni = new GDateTime(new System.DateTime(EkoParams.Rok, 1, 1));
                selectString = selectString.Replace("@Date_1_1", Database.DBConst.DBDateStringAp(datePrvni));
            }
            if (selectString.Contains("@Date_31_12"))
            {
                GDateTime datePosledni = new GDateTime(new System.DateTime(EkoParams.Rok, 12, 31));
                selectString = selectString.Replace("@Date_31_12", Database.DBConst.DBDateStringAp(datePosledni));
            }

            selectString = selectString.Replace("@ixs_rci", SqlTextLiteral(hodnoty.ixs_rci));

            selectString = selectString.Replace("@StrConcat", Database.DBConst.StrConcat);
            selectString = selectString.Replace("@Substr", Database.DBConst.Substr);
            selectString = selectString.Replace("@\"", "'");

            //Oracle a Mysql chtěj length, mysql to zadávat v '', jinak na to padne.
            if (Database.Setup.ActiveDatabase == Telvovio.Support.Database.GDBCommon.DatabaseType.MSSQL)
                selectString = selectString.Replace("@Len", "Len");
            else
                selectString = selectString.Replace("@Len", "Length");

            return selectString;
        }

        private static string SqlTextLiteral(GString value)
        {
            string text = value == null ? string.Empty : (string)value;
            return "'" + (text ?? string.Empty).Replace("'", "''") + "'";
        }
        
        private void UpravaDataTable(List<GEkodrciDto> hodnoty, string ixsRci)
        {
            foreach (GEkodrciDto hodnota in hodnoty)
            {
                string nazev = hodnota.nazev_prc?.Trimmed ?? GString.Null;
                //zkraceni dat
                if (nazev.Length > 254)
                    nazev = nazev.Substring(0, 254);

                hodnota.nazev_prc = nazev;
                //trimmed uete_prc a zkratky
                hodnota.uete_prc = hodnota.uete_prc?.Trimmed ?? GString.Null;
                hodnota.zkratka_prc = hodnota.zkratka_prc?.Trimmed ?? GString.Null;

                hodnota.aktivita = new GInt16(100);
                hodnota.ixs_rci = ixsRci;
                hodnota.rok = EkoParams.Rok;
            }
        }

        public void Trans_Commit_NaplnCiselnik(IList<GEkodrciDto> hodnoty, GEkosrciDto ciselnik)
        {
            //nejdříve zarovnám uete_prc
            foreach (GEkodrciDto hodnota in hodnoty)
            {
                string temp = hodnota.uete_prc.Trim();

                if (ciselnik.zarovnani == new GInt16(0))
                {
                    if (temp.Length < ciselnik.delka)
                        temp = temp.PadRight(ciselnik.delka, '0');
                    if (temp.Length > ciselnik.delka)
                        temp = temp.Substring(0, ciselnik.delka);
                }
                else if (ciselnik.zarovnani == new GInt16(1))
                {
                    if (temp.Length < ciselnik.delka)
                        temp = temp.PadLeft(ciselnik.delka, '0');
                    if (temp.Length > ciselnik.delka)
                        temp = temp.Substring(temp.Length - ciselnik.delka);
                }
                else if (ciselnik.zarovnani == new GInt16(2))
                {
                    int index = 0;
                    for (int i = 0; i < temp.Length; i++)
                    {
                        if (temp[i] != '0')
                        {
                            index = i;
                            break;
                        }
                    }
                    if (index > 0)
                        temp = temp.Substring(index);

                    if (temp.Length < ciselnik.delka)
                        temp = temp.PadRight(ciselnik.delka, '0');
                    if (temp.Length > ciselnik.delka)
                        temp = temp.Substring(0, ciselnik.delka);
                }
                hodnota.uete_prc = temp;
            }

            foreach (GEkodrciDto hodnota in hodnoty)
            {
                InsertUpdateHodnotyCiselniku(hodnota);
            }
        }

        public void Trans_Commit_KopirujHodnoty(GEkosrciDto ciselnik, GInt16 rok_old)
        {
            //načtu aktivní hodnoty číselníku
            List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>> filterList = new List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>>();
            filterList.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.ixs_rci, ciselnik.ixs_rci));
            filterList.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.VcetPrazdnychHodnot, OperatorEnum.Equals, new GBoolean(false)));

            GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> x = new GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum>(filterList.ToArray());
            IList<GEkodrciDto> hodnoty = ListProRok(x, rok_old).Data;

            foreach (var hodnota in hodnoty)
                hodnota.rok = EkoParams.Rok;

            NaplnCiselnik(hodnoty, ciselnik, false);
        }
        #endregion

        #region Generated

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkodrciDto> IGISLRozvrhovyCiselnikHodnota.List(GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkodrciDto> List(GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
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
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GEkodrciDto> IGISLRozvrhovyCiselnikHodnota.Create(GServiceSaveRequest<GEkodrciDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkodrciDto> Create(GServiceSaveRequest<GEkodrciDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GEkodrciDto> response = Trans_Commit_Create(rq);
                if (newTransaction)
                    Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GEkodrciDto> IGISLRozvrhovyCiselnikHodnota.Delete(GServiceSaveRequest<GEkodrciDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GEkodrciDto> Delete(GServiceSaveRequest<GEkodrciDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GServiceSaveResponse<GEkodrciDto> response = Trans_Commit_Delete(rq);
                if (newTransaction)
                    Commit();
                return response;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGISLRozvrhovyCiselnikHodnota.SynchronizujCiselnik(GEkosrciDto ciselnik, bool isExcel, List<GEkodrciDto> excelData)
        {
            SynchronizujCiselnik(ciselnik, isExcel, excelData, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void SynchronizujCiselnik(GEkosrciDto ciselnik, bool isExcel, List<GEkodrciDto> excelData, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_SynchronizujCiselnik(ciselnik, isExcel, excelData);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void NaplnCiselnik(IList<GEkodrciDto> hodnoty, GEkosrciDto ciselnik, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_NaplnCiselnik(hodnoty, ciselnik);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGISLRozvrhovyCiselnikHodnota.KopirujHodnoty(GEkosrciDto ciselnik, GInt16 rok_old)
        {
            KopirujHodnoty(ciselnik, rok_old, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void KopirujHodnoty(GEkosrciDto ciselnik, GInt16 rok_old, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_KopirujHodnoty(ciselnik, rok_old);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion
    }
}
