using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.RizenyPristup;
using static Telvovio.Wfl.Interface.GWflRizenyPristupDs;
using static Telvovio.Wfl.Interface.RizenyPristup.GWflIRPAktualniDs;
using Telvovio.Gin.Server;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using GGinsfun = Telvovio.Gin.Server.GGinsfun; // 029's server class (010 has a reader of the same name)

namespace Telvovio.Wfl.Server
{	// -------------------------------------------------------------------------------------------------
    public class GWflRizenyPristup : GAppLogic, IGWflRizenyPristup, ELDENIAServerGenerator482
    {
        public GString GetUrovenPristupuTxt(GInt16 urovenPristupu)
        {
            var gReaderWflcupr = new GReaderWflcupr();
            var kvRowsVpidCmp = gReaderWflcupr.GetData(
                new GFilter<GReaderFilterWflcupr>[] { new GFilter<GReaderFilterWflcupr>(
                GReaderFilterWflcupr.uroven_prist, OperatorEnum.Equals, urovenPristupu) },
                false // tady je explicitně volám tuto metodu bez tranzakce v GReaderWflcupr - jako původně, i když tahle bude v transakci
                );
            if (kvRowsVpidCmp.Count > 0) //pokud na dotaz index nevrátil žádná data, nastavíme null
            {
                GReaderWflcuprDto rowVpidCmp = kvRowsVpidCmp.First();
                return rowVpidCmp.uroven_prist_txt;
            }
            else
                return GString.Null;
        }

        public void CopyAktOprRow(SeznamAktOprRow source, SeznamAktOprRow target, GEnumRpRecordStatus status)
        {
            target.aktivita = source.aktivita;
            target.dat_do = source.dat_do;
            target.dat_od = source.dat_od;
            target.dat_ref = source.dat_ref;
            target.duvod_prist = source.duvod_prist;
            target.duvod_prist_txt = source.duvod_prist_txt;
            target.duvod_txt = source.duvod_txt;
            target.ix = source.ix;
            target.ixp = source.ixp;
            target.ixs = source.ixs;
            target.nazev = source.nazev;
            target.priznak = source.priznak;
            target.typ_subjektu = source.typ_subjektu;
            target.uroven_prist = source.uroven_prist;
            target.uroven_prist_txt = source.uroven_prist_txt;
            target.zmenu_prov_txt = source.zmenu_prov_txt;

            target.status = (GInt16)((int)status);
        }

        [Obsolete("Použijte metodu GetVyslednaOpravneni s návratovým typovým datasetem")]
        public GDataTable GetVyslOpravneni(GString ixp, Boolean unikatni)
        {
            return GetVyslOpravneni(ixp, unikatni, true);
        }

        [Obsolete("Použijte metodu GetVyslednaOpravneni s návratovým typovým datasetem")]
        public GDataTable GetVyslOpravneni(GString ixp, Boolean unikatni, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                gspg_comp_access sp = new gspg_comp_access();
                sp.SetInParams(this.SessionInfo.LogPorCislo, ComMode(false),
                    ixp);

                sp.Execute();

                GDataTable kvOpr = new GDataTable();
                string sql =
                    "SELECT " +
                    " gintrip.ixs,  " +
                    " gintrip.duvod_prist, " + GetCisDuvodPristTxt("gintrip.duvod_prist") +
                    " gintrip.uroven_prist, " + GetCisUrovenPristTxt("gintrip.uroven_prist") +
                    " gintrip.duvod_txt,  " +
                    " ginsfun.nazev,  " +
                    " ginsfun.nazev_ref,  " +
                    " ginsfun.nazev_su  " +
                    "FROM vas.gintrip gintrip, vas.ginsfun ginsfun " +
                    "WHERE " +
                    "	ginsfun.ixs_fun = gintrip.ixs " +
                    " AND gintrip.log_por_cislo = ?";

                if (unikatni)
                {
                    Database.SQL.FillDataTable(kvOpr, sql + " AND gintrip.priorita > 0 ORDER BY gintrip.priorita DESC", SessionInfo.LogPorCislo);
                }
                else
                {
                    Database.SQL.FillDataTable(kvOpr, sql + " ORDER BY gintrip.ixs, gintrip.priorita DESC", SessionInfo.LogPorCislo);
                }

                base.Commit();
                
                return kvOpr;
            }
            catch (Exception ex)
            {
                base.Rollback();
                throw new GWflServerException(26230128, 29350112, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public SeznamAktualniIRPDataTable GetVyslednaOpravneni(GString ixp, Boolean unikatni)
        {
            return GetVyslednaOpravneni(ixp, unikatni, true);
        }

        public SeznamAktualniIRPDataTable GetVyslednaOpravneni(GString ixp, Boolean unikatni, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                gspg_comp_access sp = new gspg_comp_access();
                sp.SetInParams(this.SessionInfo.LogPorCislo, ComMode(false),
                    ixp);

                sp.Execute();

                SeznamAktualniIRPDataTable kvOpr = new SeznamAktualniIRPDataTable();
                string sql =
                    "SELECT " +
                    " gintrip.ixs,  " +
                    " gintrip.duvod_prist, " + GetCisDuvodPristTxt("gintrip.duvod_prist") +
                    " gintrip.uroven_prist, " + GetCisUrovenPristTxt("gintrip.uroven_prist") +
                    " gintrip.duvod_txt,  " +
                    " ginsfun.nazev,  " +
                    " ginsfun.nazev_ref,  " +
                    " ginsfun.nazev_su  " +
                    "FROM vas.gintrip gintrip, vas.ginsfun ginsfun " +
                    "WHERE " +
                    "	ginsfun.ixs_fun = gintrip.ixs " +
                    " AND gintrip.log_por_cislo = ?";

                if (unikatni)
                {
                    Database.SQL.FillDataTable(kvOpr, sql + " AND gintrip.priorita > 0 ORDER BY gintrip.priorita DESC", SessionInfo.LogPorCislo);
                }
                else
                {
                    Database.SQL.FillDataTable(kvOpr, sql + " ORDER BY gintrip.ixs, gintrip.priorita DESC", SessionInfo.LogPorCislo);
                }

                base.Commit();

                return kvOpr;
            }
            catch (Exception ex)
            {
                base.Rollback();
                throw new GWflServerException(29300197, 29350112, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public GString GetDuvodPristupuTxt(GInt16 duvodPristupu)
        {
            var gReaderWflctdu = new GReaderWflctdu();
            var kvRows = gReaderWflctdu.GetData( new GFilter<GReaderFilterWflctdu>[] { new GFilter<GReaderFilterWflctdu>(GReaderFilterWflctdu.duvod_prist, OperatorEnum.Equals, duvodPristupu )},false);
            if (kvRows.Count > 0) //pokud na dotaz index nevrátil žádná data, nastavíme null
            {
                GReaderWflctduDto row = kvRows.First();
                return row.duvod_prist_txt;
            }
            else
                return GString.Null;
        }

        public GString GetTypDokumentuTxt(GString ixs_typ)
        {
            return GetTypDokumentuTxt(ixs_typ, true);
        }

        public GString GetTypDokumentuTxt(GString ixs_typ, bool newTransaction)
        {
            GString RetVal = new GString(50, true);

            if (ixs_typ == null || ixs_typ.IsNull)
            {
                throw new GArgumentNullException(23402588, "ixs_typ");
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                Database.SQL.SelectImmediate(
                    "SELECT sslstyp.nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = ? ",
                    new IGDbType[] { ixs_typ }, new IGDbType[] { RetVal });

                return RetVal;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402589, 23421499, ex,
                    ixs_typ);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda vrací tabulku subjektů přihlášeného uživatele pro dané log_por_cislo.
        /// </summary>
        /// <returns>
        /// Columns: ixs, ix
        /// </returns>
        [Obsolete("doporučuji převolat na GetUserSubjectInfo2 a tuto zrušíme")]
        public GDataTable GetUserSubjectInfo(GInt32 log_por_cis)
        {
            return this.GetUserSubjectInfo(log_por_cis, true);
        }

        /// <summary>
        /// Metoda vrací tabulku subjektů přihlášeného uživatele pro dané log_por_cislo.
        /// </summary>
        /// <returns>
        /// Columns: ixs, ix
        /// </returns>
        [Obsolete("doporučuji převolat na GetUserSubjectInfo2 a tuto zrušíme")]
        public GDataTable GetUserSubjectInfo(GInt32 log_por_cis, bool newTransaction)
        {
            if (log_por_cis == null || log_por_cis.IsNull)
            {
                throw new GArgumentNullException(23402599, "log_por_cis");
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                GDataTable kvUser = new GDataTable();

                base.FillDataTable(kvUser, "SELECT " +
                    "gintixs.ixs, " +
                    "gintixs.ix " +
                    "FROM vas.gintixs gintixs WHERE gintixs.log_por_cislo = ?",
                    log_por_cis);

                return kvUser;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402600, 23421503, ex, log_por_cis.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda vrací seznam subjektů (GGintixsDto) pro dané log_por_cislo.
        /// </summary>
        /// <param name="log_por_cis">parametr z log_por_cis </param>
        public List<GGintixsDto> GetUserSubjectInfo2(GInt32 log_por_cis)
        {
            return this.GetUserSubjectInfo2(log_por_cis, true);
        }
        public List<GGintixsDto> GetUserSubjectInfo2(GInt32 log_por_cis, bool newTransaction)
        {
            if (log_por_cis == null || log_por_cis.IsNull)
            {
                throw new GArgumentNullException(26230138, "log_por_cis");
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                var result = base.FillDto<GGintixsDto>("SELECT gintixs.log_por_cislo, gintixs.ixs, gintixs.ix FROM vas.gintixs gintixs WHERE gintixs.log_por_cislo = ?", log_por_cis);

                return result;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(26230137, 23421503, ex, log_por_cis.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

		/// <summary>
		/// vrací Jméno typu subjektu (IX) formou GESU
		/// </summary>
		public GString GetTypSubjektu(GString IX)
		{
			GString RetVal = GString.Null;

			switch (IX.BaseValueTrimmed)
			{
				case "SS": RetVal = (GString)GResources.GetResourceText(26235056); break;
				case "SF": RetVal = (GString)GResources.GetResourceText(26235057); break;
				case "SR": RetVal = (GString)GResources.GetResourceText(26235058); break;
				case "SG": RetVal = (GString)GResources.GetResourceText(26235059); break;
				case "WGP": RetVal = (GString)GResources.GetResourceText(26235060); break;
				case "0A": RetVal = (GString)GResources.GetResourceText(26235061); break;
				default: RetVal = (GString)GResources.GetResourceText(26235062); break;
			}

			return RetVal;
		}

		public GString GetNazevSubjektu(GString IX, GString IXS)
		{
            return this.GetNazevSubjektu(IX, IXS, true);
		}

		public GString GetNazevSubjektu(GString IX, GString IXS, bool newTransaction)
		{
			string sql = string.Empty;
			ushort velikost = 50; 
			
			switch (IX.BaseValueTrimmed)
			{
				case "SS":
					sql = "SELECT nazev FROM vas.ginspod WHERE ixs_su = ?";
					velikost = 25; 
					break;
				case "SF":
					sql = "SELECT nazev_rf FROM vas.ginsfun WHERE ixs_fun = ?";
					break;
				case "SR":
					sql = "SELECT nazev FROM vas.ginsref WHERE ixs_ref = ?";
					break;
				case "SG":
					sql = "SELECT nazev FROM vas.ginsorj WHERE ixs_orj = ?";
					velikost = 25; 
					break;
				case "WGP":
					sql = "SELECT nazev FROM vas.ginswgp WHERE ixs_wgp = ?";
					break;
				case "0A":
					sql = "SELECT nazev FROM vas.ginsusr WHERE ixs_usr = ?";
					break;
				default:
					return new GString(string.Empty);
			}

			GString RetVal = new GString(velikost, true);

			try
			{
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                Database.SQL.SelectImmediate(sql, new IGDbType[] { new GString(IXS.BaseValueTrimmed) }, new IGDbType[] { RetVal });

                return RetVal;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23402583, 23421496, ex, IX.ToString());
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
		}

		public GInt32 CheckAccess(GString ixp, out GString urovenPristTxt)
		{
            return this.CheckAccess(ixp, out urovenPristTxt, true);
		}

        public GInt32 CheckAccess(GString ixp, out GString urovenPristTxt, bool newTransaction)
		{
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_check_access sp = new gspg_check_access(Database);

			try
			{
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp);

				sp.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
			catch (GFatalSplException fatalSpExc)
			{
				throw new GWflServerException(23402593, 23421501, fatalSpExc, ixp.BaseValueTrimmed);
            }
			catch (GNonFatalSplException nonFatalSpExc)
			{
				Database.Rollback();

				throw new GNonFatalException(23402594, 23400000, nonFatalSpExc, nonFatalSpExc.UserErrorText);
            }
			catch (Exception ex)
			{
				Database.Rollback();

				throw new GWflServerException(23402595, 23421501, ex, ixp.BaseValueTrimmed);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
			
			urovenPristTxt = sp.v_uroven_prist_txt;

			return sp.v_uroven_prist;
		}

        /// <summary>
        /// Inicializace DNP (volá proceduru gspg_dnp_init_04).
        /// </summary>
        public void DnpInit(bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_dnp_init_04 procedura = new gspg_dnp_init_04(Database);

            try
            {
                procedura.SetInParams(SessionInfo.LogPorCislo, new GInt16((short)1));
                procedura.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException fatalSpExc)
            {
                Database.Rollback();
                throw new GWflServerException(29300001, 29350001, fatalSpExc, new string[] { fatalSpExc.Message });
            }
            catch (GNonFatalSplException nonFatalSpExc)
            {
                Database.Rollback();
                throw new GNonFatalException(29300002, 29350001, nonFatalSpExc, new string[] { nonFatalSpExc.UserErrorText });
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29300003, 29350001, (Exception)ex, new string[] { ex.Message });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

		public void AplikovatPravidla(GString ixp)
		{
            this.AplikovatPravidla(ixp, true);
		}

		public void AplikovatPravidla(GString ixp, bool newTransaction, bool callDnpInit = true)
		{
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            if (callDnpInit)
            {
                DnpInit(false);
            }

            gspg_wfl_ref_irp sp = new gspg_wfl_ref_irp(Database);
			
			try
			{
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp);

				sp.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
			catch (GFatalSplException fatalSpExc)
			{
				Database.Rollback();
				throw new GWflServerException(23402596, 23421502, fatalSpExc, ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException nonFatalSpExc)
			{
				Database.Rollback();
				throw new GNonFatalException(23402597, 23421502, nonFatalSpExc, nonFatalSpExc.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(23402598, 23421502, ex, ixp.BaseValueTrimmed);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
		}

		public SeznamAktOprDataTable Trans_SeznamAktOpr(GString ixp, Boolean iNadrizeneIxsFun, GString ixsFunVlastnik)
		{
			SeznamAktOprDataTable dsSeznamAktOpr = new SeznamAktOprDataTable();

            base.FillDataTable(dsSeznamAktOpr, sqlSeznamAktOpr(), ixp, ixp, ixp, ixp, ixp, ixp);
			
			if (iNadrizeneIxsFun)
			{
				SeznamAktOprRow subOpr = null;
				SeznamAktOprRow fceOpr = null;
				SeznamAktOprRow subRow = null;
				SeznamAktOprRow fceRow = null;
				List<SeznamAktOprRow> noveRadky = new List<SeznamAktOprRow>();

				foreach (SeznamAktOprRow row in dsSeznamAktOpr.Rows)
				{
					// předávají se data do pole od určité funkce
					GGinsfun ginsfun = new GGinsfun();

					// SUBSTITUČNÍ PRÁVO p. referentu
					if (((GString)row.ixs).ToString().Substring(0,4).Equals("POD.")) 
					{
						// Uloží sekvenci nadřízených Ixs jako Vedoucí funkce
						List<GString> KvreferenceXs = new List<GString>(ginsfun.IxpNadrizenychFunkci(ixsFunVlastnik, false));

						//seznam nalezených nadřízených funkcí 
						foreach (GString nadrizene_fce_ixs in KvreferenceXs)
						{
							// Vypíše název referenta pokud existuje, jinak název funkce
							GString vlastnik_nazev = ginsfun.JmenoReferentaVeFunkciANazevFunkce(nadrizene_fce_ixs, false);
							
							// Vytvoří nový řádek
							subRow = dsSeznamAktOpr.NewSeznamAktOprRow();
			
							// Vloží hodnoty do nového řádku
							subRow.typ_subjektu = "";
							subRow.nazev = vlastnik_nazev;
							subRow.ix = row.ix;
							subRow.ixs = nadrizene_fce_ixs;
							subRow.ixp = row.ixp;
							subRow.aktivita = row.aktivita;
							subRow.status = row.status;
							subRow.duvod_prist = row.duvod_prist;
							subRow.priznak = row.priznak;
		
							// status oprávnění v nich je
							subRow.uroven_prist = row.uroven_prist;
							subRow.uroven_prist_txt = row.uroven_prist_txt;
		
							// důvod přístupu
							subRow.duvod_prist_txt = row.duvod_prist_txt;
							subRow.duvod_prist = row.duvod_prist;
		
							// Nový řádek se přidá do dataset po projití všech řádků
							noveRadky.Add(subRow);
						}
						//původní řádek se po zpracování odstraní
						subOpr = row;
					}

					// ÚKOLOVÉ PRÁVO p. referentu
					if (((GString)row.ixs).ToString().Substring(0,4).Equals("PD1.")) 
					{
						// Uloží sekvenci nadřízených Ixs jako Vedoucí funkce
						GString KvreferenceXs = ginsfun.IxsNadrizeneFunkce(ixsFunVlastnik, false);
				
						// Vypíše název referenta pokud existuje, jinak název funkce
						GString vlastnik_nazev = ginsfun.JmenoReferentaVeFunkciANazevFunkce(KvreferenceXs, false);
										
						// Vytvoří nový řádek
						fceRow = dsSeznamAktOpr.NewSeznamAktOprRow();
			
						// Vloží hodnoty do nového řádku
						fceRow.typ_subjektu = "";
						fceRow.nazev = vlastnik_nazev;
						fceRow.ix = row.ix;
						fceRow.ixs = KvreferenceXs;
						fceRow.ixp = row.ixp;
						fceRow.aktivita = row.aktivita;
						fceRow.status = row.status;
						fceRow.duvod_prist = row.duvod_prist;
						fceRow.priznak = row.priznak;
		
						// status oprávnění v nich je
						fceRow.uroven_prist = row.uroven_prist;
						fceRow.uroven_prist_txt = row.uroven_prist_txt;
		
						// důvod přístupu
						fceRow.duvod_prist_txt = row.duvod_prist_txt;
						fceRow.duvod_prist = row.duvod_prist;
		
						// předávka do vnějších proměnných
						fceOpr = row;
					}
				}				

				foreach (SeznamAktOprRow novyRadek in noveRadky)
				{
					dsSeznamAktOpr.AddSeznamAktOprRow(novyRadek);
				}

				if (fceRow != null)
				{
					dsSeznamAktOpr.AddSeznamAktOprRow(fceRow);
				}

				if (fceOpr != null)
				{
					dsSeznamAktOpr.RemoveSeznamAktOprRow(fceOpr);
				}

				if (subOpr != null) 
				{
					dsSeznamAktOpr.RemoveSeznamAktOprRow(subOpr);
				}
			}

			foreach (SeznamAktOprRow row in dsSeznamAktOpr.Rows)
			{
				row.aktivita_irp_txt = (GString)(IGWflCommon.GetIrpAktivitaTxt(row.aktivita));
			}

			return dsSeznamAktOpr;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamAktOprDataTable IGWflRizenyPristup.SeznamAktOpr(GString ixp, bool iNadrizeneIxsFun, GString ixsFunVlastnik)
		{
			return this.SeznamAktOpr(ixp, iNadrizeneIxsFun, ixsFunVlastnik, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamAktOprDataTable SeznamAktOpr(GString ixp, bool iNadrizeneIxsFun, GString ixsFunVlastnik, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamAktOpr(ixp, iNadrizeneIxsFun, ixsFunVlastnik);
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
					this.CondDbDisconnect();
				}
			}
		}

		private string sqlSeznamAktOpr()
		{
			string lt_Subjekt_Su = GResources.GetResourceText(23421113);
			string lt_Subjekt_Fun = GResources.GetResourceText(23421112);
			string lt_Subjekt_Orj = GResources.GetResourceText(23421117);
			string lt_Subjekt_Wgp = GResources.GetResourceText(21900094);
			string lt_Subjekt_Ref = GResources.GetResourceText(21900095);
			string lt_Subjekt_Usr = GResources.GetResourceText(21900096);

			string sql =
				"SELECT '" + lt_Subjekt_Su + "' as typ_subjektu, "+
				"(SELECT ginspod.nazev FROM " +
				"	vas.ginspod ginspod " + 
				"WHERE ginspod.ixs_su = wflvpid.ixs) nazev," +
				this.SqlAktOprCommon +
				" WHERE wflvpid.ixp = ? AND wflvpid.ix = 'SS' AND wflvpid.aktivita <> 900 " +
				$" UNION "+ 
				"SELECT '" + lt_Subjekt_Fun + "' as typ_subjektu, " +
				"(SELECT ginsfun.nazev_rf FROM " +
				"	vas.ginsfun ginsfun " +
				"WHERE ginsfun.ixs_fun = wflvpid.ixs) nazev," +
                this.SqlAktOprCommon +
				" WHERE wflvpid.ixp = ? AND wflvpid.ix = 'SF' AND wflvpid.aktivita <> 900 " +
				$" UNION "+ 
				"SELECT '" + lt_Subjekt_Orj + "' as typ_subjektu, " +
				"(SELECT ginsorj.nazev FROM " +
				"	vas.ginsorj ginsorj " +
				"WHERE ginsorj.ixs_orj = wflvpid.ixs) nazev," +
				this.SqlAktOprCommon +
				" WHERE wflvpid.ixp = ? AND wflvpid.ix = 'SG' AND wflvpid.aktivita <> 900 " +
				$" UNION "+ 
				"SELECT '" + lt_Subjekt_Wgp + "' as typ_subjektu, " +
				"(SELECT ginswgp.nazev FROM " +
				"	vas.ginswgp ginswgp " +
				"WHERE ginswgp.ixs_wgp = wflvpid.ixs) nazev," +
				this.SqlAktOprCommon +
				" WHERE wflvpid.ixp = ? AND wflvpid.ix = 'WGP' AND wflvpid.aktivita <> 900 " +
				$" UNION "+ 
				"SELECT '" + lt_Subjekt_Ref + "' as typ_subjektu, " +
				"(SELECT ginsref.nazev FROM " +
				"	vas.ginsref ginsref " +
				"WHERE ginsref.ixs_ref = wflvpid.ixs) nazev," +
				this.SqlAktOprCommon +
				" WHERE wflvpid.ixp = ? AND wflvpid.ix = 'SR' AND wflvpid.aktivita <> 900 " +
				$" UNION "+ 
				"SELECT '" + lt_Subjekt_Usr + "' as typ_subjektu, " +
				"(SELECT ginsusr.nazev FROM " +
				"	vas.ginsusr ginsusr " +
				"WHERE ginsusr.ixs_usr = wflvpid.ixs) nazev," +
				this.SqlAktOprCommon +
				" WHERE wflvpid.ixp = ? AND wflvpid.ix = '0A' AND wflvpid.aktivita <> 900 ";

			return sql;
		}

		public string SqlAktOprCommon
		{
			get
			{
				return " wflvpid.ixp, " +
                    "wflvpid.ixs, " +
                    "wflvpid.ix, " +
                    "wflvpid.dat_od, " +
                    "wflvpid.dat_do, " +
                    "wflvpid.dat_ref, " +
                    "wflvpid.duvod_prist, " +
                    GetCisDuvodPristTxt("wflvpid.duvod_prist") +
                    "wflvpid.aktivita," +
					"(SELECT gincakti.aktivita_txt FROM vas.gincakt gincakti WHERE gincakti.aktivita=wflvpid.aktivita) AS aktivita_irp_txt, " +
                     "wflvpid.uroven_prist," +
                    GetCisUrovenPristTxt("wflvpid.uroven_prist") +
                    "0 priznak, " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  wflvpid.zmenu_prov ) zmenu_prov_txt, " +
                    " wflvpid.duvod_txt " +
                    "FROM vas.wflvpid wflvpid";
			}
		}

		public void SaveChangesAktOpr(SeznamAktOprDataTable dt, Dictionary<SeznamAktOprRow, GString> duvodyZmenyDoHistu = null)
		{
            this.SaveChangesAktOpr(dt, true, true, duvodyZmenyDoHistu);
		}

		public GInt16 SaveChangesAktOprDokVeSpisu(SeznamAktOprRow r, bool newTransaction)
		{
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_appspis_access sp = new gspg_appspis_access(Database);

			try
			{
                sp.SetInParams(
                    SessionInfo.LogPorCislo,
                    ComMode(newTransaction),
                    r.ixp,
                    r.ixs,
                    r.duvod_prist,
                    r.ix,
                    r.uroven_prist,
                    (GDate)r.dat_od,
                    (GDate)r.dat_do,
                    (GDate)r.dat_ref,
                    r.duvod_txt);

				sp.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
			catch (GFatalSplException fatalSpExc)
			{
				Database.Rollback();
				throw new GWflServerException(21900034, 23421500, fatalSpExc, r.ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException nonFatalSpExc)
			{
				Database.Rollback();
				throw new GNonFatalException(21900033, 23421500, nonFatalSpExc,nonFatalSpExc.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900032, 23421500, ex,r.ixp.BaseValueTrimmed);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

			return sp.v_pocet;
		}
		/// <summary>
		/// Aplikuje pravidla na aktivni prava do dokumentu.
		/// Pokud je datum aktivni a neexpirovany pouzije se vzdy.
		/// Pokud je dat_do ADA, ale dat_od je nastaveno na stala pouzije se tato aktivita.
		/// Pokud ma datum od v budoucnu, pouzije aktivitu Pripravene.
		/// Pokud ma datum od v budoucnu a zaroven setupnuty dat_do v budoucnu, tak se nastavi aktivita Pripravene
		/// s vazbou do kdy bude pripravene.
		/// </summary>
		/// <param name="row">SeznamAktOprRow</param>
		private void AktOprNastavAktivituADatRef(SeznamAktOprRow row)
		{
			DateTime now = this.GetServerDateTime();

			if ((row.dat_od == GDateTime.Null) && (row.dat_do == GDateTime.Null)) //obe datumy prázdné nedělám nic
				return;

			//převedu datum v "dat_do" na datum mezi nejpozdější čas  23:59:59

			GDateTime dat_do_nej_cas = GDateTime.Null;
			if ((row.dat_do != null) && (row.dat_do != GDateTime.Null))
			{
				DateTime dt = row.dat_do.Value;
				
				dt=dt.Date;
				dt=dt.AddHours(23);
				dt=dt.AddMinutes(59);
				dat_do_nej_cas = dt.AddSeconds(59);
			}

			//pokud je dat od v budoucnosti odpovídající datum od bude v datu zpoždění
			if ((row.dat_od != GDateTime.Null) && (row.dat_od > now))
			{
				row.dat_ref = row.dat_od;
			}

			//pokud je "dat_do" v budoucnosti a neni vyplnen dat_ref bude v datu zpozdeni odpovidajici datum do
			if ((dat_do_nej_cas != GDateTime.Null) && (dat_do_nej_cas > now) && (row.dat_ref == GDateTime.Null))
			{
				row.dat_ref = row.dat_do;
			}

			//datum od v minulosti a  "dat_do" v budoucnosti = "vyřizuje se" 100
			if ((row.dat_od != GDateTime.Null) && (row.dat_od < now) && (dat_do_nej_cas != GDateTime.Null) && (dat_do_nej_cas > now))
			{
				row.aktivita = (GInt16)100; // výřizuje se 
                row.dat_ref = row.dat_do;
			}
			//datum od v budoucnosti  "dat_do" je prazdny nebo v budoucnosti připraveno 300
			if ((row.dat_od != GDateTime.Null) && (row.dat_od > now))
			{
				if ((dat_do_nej_cas == GDateTime.Null) || (dat_do_nej_cas != GDateTime.Null && dat_do_nej_cas > now))
				{
					row.aktivita = (GInt16)300; // připraveno 
                    row.dat_ref = row.dat_od;
				}
			}

			//datum od prázdné a "dat_do" v budoucnosti = "vyřizuje se" 100
			if ((row.dat_od == GDateTime.Null) && (dat_do_nej_cas != GDateTime.Null) && (dat_do_nej_cas > now))
			{
				row.aktivita = (GInt16)100; // výřizuje se 
                row.dat_ref = row.dat_do;
			}
		}

		public void SaveChangesAktOpr(SeznamAktOprDataTable dt, bool newTransaction, bool callDnpInit = true, Dictionary<SeznamAktOprRow, GString> duvodyZmenyDoHistu = null)
		{
			if (dt == null)
			{
				throw new GArgumentNullException(23402586, "SeznamAktOprDataTable");
			}

			// nemusíme volat vůbec, pokud nebudou zadána žádná práva v okně akt.operace
			if (dt.Rows.Count == 0)
			{
				return;
			}

			try
			{
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                if (callDnpInit)
                {
                    DnpInit(false);
                }

                foreach (SeznamAktOprRow r in dt.Rows)
				{
					if ((r.aktivita == 100) || (r.aktivita == 300))
					{
						AktOprNastavAktivituADatRef(r);
					}

					bool aktualizaceUspesna = false;
                    GString duvodTxt;
                    GString duvodPrist;

					if (r.status == 4)
					{
                        this.SaveChangesAktOprDokVeSpisu(r, false);
					}
					else
					{
						if ((r.status == 1) || (r.status == 3)) 
						{
                            GString ixsFun = GString.Null;

                            if (r.aktivita == 600)
                            {
                                ixsFun = this.SessionInfo.IxsFun;
                            }

                            if (ServerContext.TestMinDbVersion(524, 3, 90))
                            {
                                Database.SQL.Execute(" UPDATE vas.wflvpid " +
                    " SET uroven_prist = ?, duvod_txt = ?," +
                    " dat_od = ?, dat_do = ?, aktivita = ?, " +
                    " ixs_fun_pri = ?, " +
                    " ixs_zmp_pri = ?, " +
                    " zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate +
                    ", ixs_lpc = ? WHERE ixp = ? AND ixs = ? AND duvod_prist = ?",
                                r.uroven_prist, r.duvod_txt, r.dat_od, r.dat_do, r.aktivita,
                                ixsFun,
                                SessionInfo.IxsZmp,
                                SessionInfo.IxsZmp,
                                SessionInfo.IxsLpc,
                                r.ixp, r.ixs, r.duvod_prist);

                            }
                            else
                            {
                                Database.SQL.Execute(@" UPDATE vas.wflvpid
                                                                  SET uroven_prist = ?, duvod_txt = ?, dat_od = ?, dat_do = ?, aktivita = ?, zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + @", ixs_lpc = ?
                                                                  WHERE ixp = ? AND ixs = ? AND duvod_prist = ?",
                                                    r.uroven_prist, r.duvod_txt, r.dat_od, r.dat_do, r.aktivita, SessionInfo.IxsZmp, SessionInfo.IxsLpc, r.ixp, r.ixs, r.duvod_prist);
                            }

                            aktualizaceUspesna = true;
						}
						else if (r.status == 2)
						{
							if (ServerContext.TestMinDbVersion(524, 3, 90))
							{ 
								GString ixsFun = GString.Null;
								GDateTime datPrideleni = GDateTime.Null;

								if (r.aktivita == 600)
								{
									ixsFun = this.SessionInfo.IxsFun;
									datPrideleni = new GDateTime(GetServerDateTime());
								}

								Database.SQL.Execute(@" INSERT INTO vas.wflvpid (ixp,ixs,duvod_prist,ix,uroven_prist,duvod_txt,dat_od,dat_do,dat_ref,ixs_fun_pri,ixs_zmp_pri,dat_prideleni,zmenu_prov,ixs_lpc,dat_zmena,aktivita)
                                                                    VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?," + Database.DBConst.Sysdate + ",?)",
									r.ixp, r.ixs, r.duvod_prist, r.ix, r.uroven_prist, r.duvod_txt, r.dat_od, r.dat_do, r.dat_ref, ixsFun, SessionInfo.IxsZmp, datPrideleni, SessionInfo.IxsZmp, SessionInfo.IxsLpc, r.aktivita);
							}
							else
							{
								Database.SQL.Execute(@" INSERT INTO vas.wflvpid (ixp,ixs,duvod_prist,ix,uroven_prist,duvod_txt,dat_od,dat_do,dat_ref,zmenu_prov,ixs_lpc,dat_zmena,aktivita)
                                                                    VALUES (?,?,?,?,?,?,?,?,?,?,?," + Database.DBConst.Sysdate + ",?)",
									r.ixp, r.ixs, r.duvod_prist, r.ix, r.uroven_prist, r.duvod_txt, r.dat_od, r.dat_do, r.dat_ref, SessionInfo.IxsZmp, SessionInfo.IxsLpc, r.aktivita);
							}
							aktualizaceUspesna = true;
						}
					}

					if (duvodyZmenyDoHistu != null && duvodyZmenyDoHistu.TryGetValue(r, out duvodTxt) && duvodTxt != null && !duvodTxt.IsNullOrWhiteSpace)
					{
						duvodPrist = duvodTxt;
					}
					else
					{
						duvodPrist = r.duvod_prist_txt;
					}

					ZapisZmenuDoHist(r.ixp, r.status, r.typ_subjektu, r.nazev, r.uroven_prist_txt, duvodPrist, r.aktivita, r.dat_od, r.dat_do);

					if (aktualizaceUspesna)
					{
						ZapisUdalost(r.ixp, r.ixs, r.ix, r.duvod_prist, r.uroven_prist, r.typ_subjektu, r.nazev, duvodPrist, r.aktivita);
					}
                }

                if (newTransaction)
                {
                    Database.Commit();
                }
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GException(23402584, 23421497, ex);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
		}

		/// <summary>
		/// Uloží oprávnění dokumentu podle spisu ixpSpis do dokumentu ixp
		/// </summary>
		/// <param name="ixp">Dokument pro který se nastavují oprávnění</param>
		/// <param name="ixpSpis">Spis dle kterého se opravňuje dokument</param>
		public GInt16 SaveOprDleSpisu(GString ixp, GString ixpSpis)
		{
			return this.SaveOprDleSpisu(ixp, ixpSpis, true);
		}

        public GInt16 SaveOprDleSpisu(GString ixp, GString ixpSpis, bool newTransaction)
		{
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_appspis_accall sp = new gspg_appspis_accall(Database);

			try
			{
				sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, ixpSpis,
                    SessionInfo.IxsZmp, SessionInfo.IxsLpc);

				sp.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
			catch (GFatalSplException fatalSpExc)
			{
				Database.Rollback();
				throw new GWflServerException(21900780, 21900133, fatalSpExc, ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException nonFatalSpExc)
			{
				Database.Rollback();
				throw new GNonFatalException(21900781, 23421500, nonFatalSpExc, nonFatalSpExc.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900782, 21900133, ex, ixp.BaseValueTrimmed);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

			return sp.v_pocet;
		}

		public void IrpPrevezmiZamitni(GString ixp, bool prevzit, GString duvodPrevzetiNeboZamitnuti)
		{
            this.IrpPrevezmiZamitni(ixp, prevzit, duvodPrevzetiNeboZamitnuti, true);
		}

        public void IrpPrevezmiZamitni(GString ixp, bool prevzit, GString duvodPrevzetiNeboZamitnuti, bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            GInt16 aktivita = new GInt16(500);

			if (prevzit)
            {
                aktivita = new GInt16(100);
            }

            gspg_wfl_pre_irp1 sp = new gspg_wfl_pre_irp1(Database);

			try
			{
 				sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp,
					new GInt16(0),
					SessionInfo.IxsFun,
					aktivita,
					duvodPrevzetiNeboZamitnuti,
                    SessionInfo.IxsZmp,
                    SessionInfo.IxsLpc);

				sp.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
			catch (GFatalSplException fatalSpExc)
			{
				Database.Rollback();
				throw new GWflServerException(21900825, 21900133, fatalSpExc, ixp.BaseValueTrimmed);
			}
			catch (GNonFatalSplException nonFatalSpExc)
			{
				Database.Rollback();
				throw new GNonFatalException(21900826, 23421500, nonFatalSpExc, nonFatalSpExc.UserErrorText);
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GWflServerException(21900827, 21900133, ex, ixp.BaseValueTrimmed);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
		}

		private string ZmenaIrpEventParameters(GString ixp, GString ixs, GString ix, GInt16 duvodPrist, GInt16 urovenPrist, string typSubjekt, string nazev, string duvodTxt, GInt16 aktivita)
		{
			string dataParameters = $"ixp={ixp.BaseValueTrimmed};ixs={ixs.BaseValueTrimmed};ix={ix.BaseValueTrimmed};duvod_prist={duvodPrist.ToString()};uroven_prist={urovenPrist.ToString()};duvod_txt={duvodTxt.Trim()};aktivita={aktivita.ToString()};";

			return dataParameters;
		}

		private void ZapisUdalost(GString ixp, GString ixs, GString ix, GInt16 duvodPrist, GInt16 urovenPrist, string typSubjekt, string nazev, string duvodTxt, GInt16 aktivita)
		{
			if (!ServerContext.TestMinDbVersion(384, 3, 15, 384, 4, 3))
			{
				return;
			}

			string name = "ssl_uda_zmenirp";
			var eventParameters = this.ZmenaIrpEventParameters(ixp, ixs, ix, duvodPrist, urovenPrist, typSubjekt, nazev, duvodTxt, aktivita);
						
			GSharedLogic gSharedLogic = new GSharedLogic();
			gSharedLogic.RaiseEvent(name, eventParameters, false);
		}

		public DataTable Trans_HistInfo(GString ixs_lpc)
		{
			DataTable RetVal = new DataTable();

            base.FillDataTable(RetVal, "SELECT " +
				"ginllog.lic, " +
				"ginllog.log_por_cislo, " +
				"ginllog.faze, " +
				"ginllog.verze," +
				"ginllog.sub_verze, " +
				"ginllog.revize, " +
				"ginllog.dat_login, " +
				"ginllog.dat_ping, " +
				"ginllog.dat_logout, " +
				"ginllog.ixs_ref, " +
				"(SELECT ginsref.nazev FROM vas.ginsref ginsref WHERE ginsref.ixs_ref=ginllog.ixs_ref) as ixs_ref_txt, " +
				"ginllog.ip_adr, " +
				"ginllog.ixs_fun, " +
				"(SELECT ginsfun.nazev FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ginllog.ixs_fun) as ixs_fun_txt, " +
				"ginllog.rezim, " +
				"(SELECT gincrza.rezim_txt FROM vas.gincrza gincrza WHERE gincrza.rezim = ginllog.rezim) as rezim_txt, " +
				"ginllog.ixs_ins, " +
				"ginllog.login_uziv, " +
				"ginllog.login_usr, " +
				"ginllog.sessid, " +
				"ginllog.ixs_zmp, " +
				"ginllog.login_win, " +
				"ginllog.comp_name, " +
				"ginllog.dat_login_fun, " +
				"ginllog.ixs_lpc, " +
				"ginllog.sub_verze_db, " +
				"ginllog.sub_verze_adz, " +
				"ginllog.kultura, " +
				"ginllog.ixs_exu, " +
				"ginllog.por_cislo_exu, " +
				"ginllog.ixs_usr, " +
                "ginllog.ixs_ext " +
				"FROM vas.ginllog ginllog WHERE ginllog.ixs_lpc=?",
				ixs_lpc);

			return RetVal;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		DataTable IGWflRizenyPristup.HistInfo(GString ixs_lpc)
		{
			return this.HistInfo(ixs_lpc, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public DataTable HistInfo(GString ixs_lpc, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_HistInfo(ixs_lpc);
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
					this.CondDbDisconnect();
				}
			}
		}

		public SeznamAktOprHistDataTable Trans_SeznamAktOprHist(GString ixp)
		{
			SeznamAktOprHistDataTable dsSeznamAktOprHist = new SeznamAktOprHistDataTable();

			string sql = this.sqlSeznamAktOprHist();

            base.FillDataTable(dsSeznamAktOprHist, sql, ixp, ixp, ixp, ixp, ixp, ixp);

			return dsSeznamAktOprHist;
		}

		private string sqlSeznamAktOprHist()
		{
			string lt_Subjekt_Su = GResources.GetResourceText(23421113);
			string lt_Subjekt_Fun = GResources.GetResourceText(23421112);
			string lt_Subjekt_Orj = GResources.GetResourceText(23421117);
			string lt_Subjekt_Wgp = GResources.GetResourceText(21900094);
			string lt_Subjekt_Ref = GResources.GetResourceText(21900095);
			string lt_Subjekt_Usr = GResources.GetResourceText(21900096);

			string sql =
				"SELECT '"+lt_Subjekt_Su+"' as typ_subjektu, ( " +
				"SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = wflvpidhh.ixs ) nazev," +
				this.sqlAktOprHistCommon +
				" WHERE wflvpidhh.ixp = ? AND wflvpidhh.ix = 'SS' " +
				$" UNION "+
				"SELECT '" + lt_Subjekt_Fun + "' as typ_subjektu, ( " +
				"SELECT ginsfun.nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflvpidhh.ixs ) nazev," +
				this.sqlAktOprHistCommon +
				" WHERE wflvpidhh.ixp = ? AND wflvpidhh.ix = 'SF' " +
				$" UNION "+
				"SELECT '" + lt_Subjekt_Orj + "' as typ_subjektu, ( " +
				"SELECT ginsorj.nazev FROM vas.ginsorj ginsorj WHERE ginsorj.ixs_orj = wflvpidhh.ixs ) nazev," +
				this.sqlAktOprHistCommon +
				" WHERE wflvpidhh.ixp = ? AND wflvpidhh.ix = 'SG' " +
				$" UNION "+
				"SELECT '" + lt_Subjekt_Wgp + "' as typ_subjektu, ( " +
				"SELECT ginswgp.nazev FROM vas.ginswgp ginswgp WHERE ginswgp.ixs_wgp = wflvpidhh.ixs ) nazev," +
				this.sqlAktOprHistCommon +
				" WHERE wflvpidhh.ixp = ? AND wflvpidhh.ix = 'WGP' " +
				$" UNION "+
				"SELECT '" + lt_Subjekt_Ref + "' as typ_subjektu, ( " +
				"SELECT ginsref.nazev FROM vas.ginsref ginsref WHERE ginsref.ixs_ref = wflvpidhh.ixs ) nazev," +
				this.sqlAktOprHistCommon +
				" WHERE wflvpidhh.ixp = ? AND wflvpidhh.ix = 'SR' " +
				$" UNION "+
				"SELECT '" + lt_Subjekt_Usr + "' as typ_subjektu, ( " +
				"SELECT ginsusr.nazev FROM vas.ginsusr ginsusr WHERE ginsusr.ixs_usr = wflvpidhh.ixs ) " + 
				"nazev," +
				this.sqlAktOprHistCommon +
				" WHERE wflvpidhh.ixp = ? AND wflvpidhh.ix = '0A'";

			return sql;
		}

		private string GetCisUrovenPristTxt(string tabAndColumn)
		{
			return $" (SELECT wflcupr.uroven_prist_txt FROM vas.wflcupr wflcupr WHERE wflcupr.uroven_prist = {tabAndColumn} ) as uroven_prist_txt," +
                (ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? $" (SELECT wflcupr.uroven_prist_rsx FROM vas.wflcupr wflcupr WHERE wflcupr.uroven_prist = {tabAndColumn} ) as uroven_prist_rsx," : "");
		}

		private string GetCisDuvodPristTxt(string tabAndColumn)
		{
			return $" (SELECT wflctdu.duvod_prist_txt FROM vas.wflctdu wflctdu WHERE wflctdu.duvod_prist = {tabAndColumn} ) as duvod_prist_txt," +
                (ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? $" (SELECT wflctdu.duvod_prist_rsx FROM vas.wflctdu wflctdu WHERE wflctdu.duvod_prist = {tabAndColumn} ) as duvod_prist_rsx," : "");
		}

		private string sqlAktOprHistCommon
		{
			get
			{
				return " wflvpidhh.iud_por, " +
                     "wflvpidhh.ixp, " +
                     "wflvpidhh.ixs, " +
                     "wflvpidhh.ix, " +
                     "wflvpidhh.dat_od, " +
                     "wflvpidhh.dat_do, " +
                     "wflvpidhh.dat_ref, " +
                     "wflvpidhh.duvod_prist, " +
                      GetCisDuvodPristTxt("wflvpidhh.duvod_prist") +
                      "wflvpidhh.duvod_txt, " +
                      "wflvpidhh.uroven_prist," +
                      GetCisUrovenPristTxt("wflvpidhh.uroven_prist") +
                     "(SELECT ginliud.dat_zmena FROM vas.ginliud ginliud WHERE ginliud.iud_por = wflvpidhh.iud_por) as dat_zmena," +
                     "(SELECT ginliud.ixs_lpc FROM vas.ginliud ginliud WHERE ginliud.iud_por = wflvpidhh.iud_por) as ixs_lpc," +
                     "(SELECT ginliud.iud FROM vas.ginliud ginliud WHERE ginliud.iud_por = wflvpidhh.iud_por) as iud," +
					 "(SELECT log.ixs_zmp FROM vas.ginllog log where "+
					 "log.ixs_lpc = (SELECT liud.ixs_lpc FROM vas.ginliud liud where liud.iud_por = wflvpidhh.iud_por)) as zmenu_prov," +
					 "(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = "+
					 "(SELECT log.ixs_zmp FROM vas.ginllog log where "+
					 "log.ixs_lpc = (SELECT liud.ixs_lpc FROM vas.ginliud liud where liud.iud_por = wflvpidhh.iud_por))) as zmenu_prov_txt," +
                     "wflvpidhh.aktivita " +
                     "FROM vas.wflvpidhh wflvpidhh";
			}
		}

		public string SqlSeznamPidPravidla
		{
			get
			{
				return " SELECT wfldpid.ixs ixp, " +
                   "wfldpid.ixs ixs, " +
                   "wfldpid.ix, " +
                   "wfldpid.dat_od, " +
                   "wfldpid.dat_do, " +
                   "wfldpid.duvod_prist," +
                   GetCisDuvodPristTxt("wfldpid.duvod_prist ") +
                   "wfldpid.duvod_txt, " +
                   "wfldpid.aktivita, " +
                   "(SELECT wflctdu.duvod_prist_txt FROM vas.wflctdu wflctdu WHERE wflctdu.duvod_prist = wfldpid.duvod_prist ) "+
                   "nazev, " +
                   "wfldpid.uroven_prist," +
					GetCisUrovenPristTxt(" wfldpid.uroven_prist") +
					"0 priznak , " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  wfldpid.zmenu_prov ) zmenu_prov_txt, "+
                    "wfldpid.duvod_txt	duvod_txt" +
                   " FROM vas.wfldpid wfldpid WHERE wfldpid.ixs = ?";
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamAktOprHistDataTable IGWflRizenyPristup.SeznamAktOprHist(GString ixp)
		{
            return this.SeznamAktOprHist(ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamAktOprHistDataTable SeznamAktOprHist(GString ixp, bool newTransaction = false)
		{
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                return this.Trans_SeznamAktOprHist(ixp);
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
                    this.CondDbDisconnect();
                }
            }
		}

		#region RP-IRP UPPRAVA

		public SeznamPidPravidlaDataTable Trans_SeznamPidPravidla(GString ixp)
		{
			SeznamPidPravidlaDataTable dt = new SeznamPidPravidlaDataTable();

            base.FillDataTable(dt, this.SqlSeznamPidPravidla, ixp);

			return dt;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamPidPravidlaDataTable IGWflRizenyPristup.SeznamPidPravidla(GString ixp)
		{
            return this.SeznamPidPravidla(ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamPidPravidlaDataTable SeznamPidPravidla(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return Trans_SeznamPidPravidla(ixp);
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
					this.CondDbDisconnect();
				}
			}
		}

		public void SaveChangesPidPrav(SeznamPidPravidlaDataTable dt)
		{
            this.SaveChangesPidPrav(dt, true, true);
		}

        public void SaveChangesPidPrav(SeznamPidPravidlaDataTable dt, bool newTransaction, bool callDnpInit = true)
		{
			if (dt == null)
			{
				throw new GArgumentNullException(23402587, "SeznamPidPravDataTable");
			}

			// nemusíme volat vůbec, pokud nebudou zadána žádná práva v okně výchozí pravidla oprávnění
			if (dt.Rows.Count == 0)
			{
				return;
			}

			try
			{
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                if (callDnpInit)
                {
                    DnpInit(false);
                }

                foreach (SeznamPidPravidlaRow r in dt.Rows)
				{
					if ((r.status == 1) || (r.status == 3)) 
					{
                        Database.SQL.Execute(@" UPDATE vas.wfldpid
                                                          SET uroven_prist = ?, duvod_txt = ?, dat_od = ?, dat_do = ?, aktivita = ?, zmenu_prov = ?, dat_zmena = " + Database.DBConst.Sysdate + @", ixs_lpc = ?
                                                          WHERE ixs = ? AND duvod_prist = ?",
							                            r.uroven_prist, r.duvod_txt, r.dat_od, r.dat_do, r.aktivita, SessionInfo.IxsZmp, SessionInfo.IxsLpc, r.ixp, r.duvod_prist);
					}
					else if (r.status == 2)
					{
						Database.SQL.Execute(@" INSERT INTO vas.wfldpid (ixs,duvod_prist,ix,uroven_prist,duvod_txt,dat_od,dat_do,zmenu_prov,ixs_lpc,dat_zmena,aktivita)
															VALUES (?,?,?,?,?,?,?,?,?," + Database.DBConst.Sysdate + ",?)",
							r.ixp, r.duvod_prist, r.ix, r.uroven_prist, r.duvod_txt, r.dat_od, r.dat_do, SessionInfo.IxsZmp, SessionInfo.IxsLpc, new GInt16(100));
					}

					ZapisZmenuDoHist(r.ixp, r.status, String.Empty, r.nazev, r.uroven_prist_txt, r.duvod_txt, r.aktivita, r.dat_od, r.dat_do);
				}

                if (newTransaction)
                {
                    Database.Commit();
                }
			}
			catch (Exception ex)
			{
				Database.Rollback();
				throw new GException(23402585, 23421498, ex);
			}
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
		}

		public SeznamTypPravidlaDataTable Trans_SeznamTypPravidla(GString ixp)
		{
			GString ixsTyp = new GDetWflspid().NactiIxsTypDokumentu(ixp, false);

			SeznamTypPravidlaDataTable dsTypPravidla = new SeznamTypPravidlaDataTable();

			string sql = this.sqlSeznamTypPravidla();

            base.FillDataTable(dsTypPravidla, sql, ixsTyp, ixsTyp, ixsTyp, ixsTyp, ixsTyp, ixsTyp, ixsTyp);

			return dsTypPravidla;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		SeznamTypPravidlaDataTable IGWflRizenyPristup.SeznamTypPravidla(GString ixp)
		{
			return this.SeznamTypPravidla(ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public SeznamTypPravidlaDataTable SeznamTypPravidla(GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				return this.Trans_SeznamTypPravidla(ixp);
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
					this.CondDbDisconnect();
				}
			}
		}

		private string sqlSeznamTypPravidla ()
		{
			string lt_Subjekt_Su = GResources.GetResourceText(23421113);
			string lt_Subjekt_Fun = GResources.GetResourceText(23421112);
			string lt_Subjekt_Orj = GResources.GetResourceText(23421117);
			string lt_Subjekt_Wgp = GResources.GetResourceText(21900094);
			string lt_Subjekt_Ref = GResources.GetResourceText(21900095);
			string lt_Subjekt_Usr = GResources.GetResourceText(21900096);
			string lt_PostupVedeni = GResources.GetResourceText(21900097);

			string sql =
                "SELECT '            ' ixp, ssldtyp.ixs, ssldtyp.ix, '" + lt_Subjekt_Su + "' as typ_subjektu, " +
					"ssldtyp.dat_od, ssldtyp.dat_do," +
					"10 duvod_prist," +
					GetCisDuvodPristTxt("10") +
					"ssldtyp.aktivita, " +
					"( SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = ssldtyp.ixs ) " +
					"nazev, uroven_prist," + GetCisUrovenPristTxt("ssldtyp.uroven_prist") +
					"0 priznak, " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  ssldtyp.zmenu_prov ) zmenu_prov_txt, "+
					"ssldtyp.duvod_txt " +
					"FROM vas.ssldtyp ssldtyp WHERE ssldtyp.ixs_typ	= ? AND ssldtyp.ix = 'SS'" +
				$" UNION "+
                "SELECT '            ' ixp, ssldtyp.ixs, ssldtyp.ix, '" + lt_Subjekt_Fun + "' as typ_subjektu, "+
					"ssldtyp.dat_od, ssldtyp.dat_do," +
					"10 duvod_prist," +
				GetCisDuvodPristTxt("10") +
					"ssldtyp.aktivita, " +
					"( SELECT ginsfun.nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ssldtyp.ixs ) " +
					"nazev, uroven_prist," + GetCisUrovenPristTxt("ssldtyp.uroven_prist") +
					"0 priznak, " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  ssldtyp.zmenu_prov ) zmenu_prov_txt, "+
					  "ssldtyp.duvod_txt " +
					"FROM vas.ssldtyp ssldtyp WHERE ssldtyp.ixs_typ		= ? AND ssldtyp.ix = 'SF'"+ 
				$" UNION "+
                "SELECT '            ' ixp, ssldtyp.ixs, ssldtyp.ix, '" + lt_Subjekt_Orj + "' as typ_subjektu, " +
					"ssldtyp.dat_od, ssldtyp.dat_do," +
					"10 duvod_prist," +
					GetCisDuvodPristTxt("10")+
					"ssldtyp.aktivita, " +
					"( SELECT ginsorj.nazev FROM vas.ginsorj ginsorj WHERE ginsorj.ixs_orj = ssldtyp.ixs ) " +
					"nazev, uroven_prist," + GetCisUrovenPristTxt("ssldtyp.uroven_prist") +
					"0 priznak, " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  ssldtyp.zmenu_prov ) zmenu_prov_txt, "+
					  "ssldtyp.duvod_txt "+
					"FROM vas.ssldtyp ssldtyp WHERE ssldtyp.ixs_typ	= ? AND ssldtyp.ix = 'SG'"+
				$" UNION "+ 
				"SELECT '            ' ixp, ssldtyp.ixs, ssldtyp.ix, '" + lt_Subjekt_Wgp + "' as typ_subjektu, "+
					"ssldtyp.dat_od, ssldtyp.dat_do," +
					"10 duvod_prist," +
					GetCisDuvodPristTxt("10") +
					"ssldtyp.aktivita, " +
					"( SELECT ginswgp.nazev FROM vas.ginswgp ginswgp WHERE ginswgp.ixs_wgp = ssldtyp.ixs ) " +
					"nazev, uroven_prist," + GetCisUrovenPristTxt("ssldtyp.uroven_prist") +
					"0 priznak , " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  ssldtyp.zmenu_prov ) zmenu_prov_txt, "+
					  "ssldtyp.duvod_txt " + 
					"FROM vas.ssldtyp ssldtyp WHERE ssldtyp.ixs_typ	= ? AND ssldtyp.ix = 'WGP'" +
				$" UNION " +
                "SELECT '            ' ixp, ssldtyp.ixs, ssldtyp.ix, '" + lt_Subjekt_Ref + "' as typ_subjektu, " +
					"ssldtyp.dat_od, ssldtyp.dat_do," +
					"10 duvod_prist," +
					GetCisDuvodPristTxt("10") +
					"ssldtyp.aktivita, " +
					"( SELECT ginsref.nazev FROM vas.ginsref ginsref WHERE ginsref.ixs_ref = ssldtyp.ixs ) " +
					"nazev, uroven_prist," + GetCisUrovenPristTxt("ssldtyp.uroven_prist") +
					"0 priznak, " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  ssldtyp.zmenu_prov ) zmenu_prov_txt, "+
					  "ssldtyp.duvod_txt " +
					"FROM vas.ssldtyp ssldtyp WHERE ssldtyp.ixs_typ	= ? AND ssldtyp.ix = 'SR'"+ 
				$" UNION "+ 
				"SELECT '            ' ixp, ssldtyp.ixs, ssldtyp.ix, '" + lt_Subjekt_Usr + "' as typ_subjektu, " +
					"ssldtyp.dat_od, ssldtyp.dat_do," +
					"10 duvod_prist," +
					GetCisDuvodPristTxt("10")+
					"ssldtyp.aktivita, " +
					"( SELECT ginsusr.nazev FROM vas.ginsusr ginsusr WHERE ginsusr.ixs_usr = ssldtyp.ixs ) " +
					"nazev, uroven_prist," + GetCisUrovenPristTxt("ssldtyp.uroven_prist") +
					"0 priznak, " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  ssldtyp.zmenu_prov ) zmenu_prov_txt, "+
					  "ssldtyp.duvod_txt  " +
					"FROM vas.ssldtyp ssldtyp WHERE ssldtyp.ixs_typ	= ? AND ssldtyp.ix = '0A'"+ 
				$" UNION "+
                "SELECT '            ' ixp, wfldpid.ixs, wfldpid.ix, '[" + lt_PostupVedeni + "]' as typ_subjektu, " +
					"wfldpid.dat_od, wfldpid.dat_do," +
					"wfldpid.duvod_prist duvod_prist," +
					GetCisDuvodPristTxt("wfldpid.duvod_prist")+
					"wfldpid.aktivita, "+
					"( SELECT wflctdu.duvod_prist_txt FROM vas.wflctdu wflctdu WHERE wflctdu.duvod_prist = wfldpid.duvod_prist ) " +
					"nazev, " +
					"wfldpid.uroven_prist," +GetCisUrovenPristTxt ("wfldpid.uroven_prist ") +
					"0 priznak , " +
					"(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp =  wfldpid.zmenu_prov ) zmenu_prov_txt, "+
					"wfldpid.duvod_txt" +
					" FROM vas.wfldpid wfldpid WHERE wfldpid.ixs = ?";

			return sql;
		}

		public void SaveAllRights(SeznamAktOprDataTable aktOprDt, SeznamPidPravidlaDataTable pidPravDt, GString ixp)
		{
            this.SaveAllRights(aktOprDt, pidPravDt, ixp, true);
		}

        public void SaveAllRights(SeznamAktOprDataTable aktOprDt, SeznamPidPravidlaDataTable pidPravDt, GString ixp, bool newTransaction)
		{
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                SaveChangesAktOpr(aktOprDt, false, true, null);

				if (pidPravDt != null)
				{
					SaveChangesPidPrav(pidPravDt, false, false);
				}

                AplikovatPravidla(ixp, false, false);

                GString urovenPristTxt = string.Empty;
                CheckAccess(ixp, out urovenPristTxt, false);

				if (urovenPristTxt.Contains("!nouzový režim!"))
				{
					throw new GNonFatalException("Akce musela být zrušena, protože by nastala situace, kdy nikdo nemá plná práva k dokumentu.");
				}

				if (newTransaction)
				{
					Database.Commit();
				}
            }
            catch (Exception)
            {
                Database.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

		/// <summary>
		/// Uloží změnu do historie 
		/// </summary>
		/// <param name="ixp">Dokument, ke kterému se změna zapisuje</param>
		/// <param name="status">
		/// 0 - žádná změna
		/// 1 - změna typu
		/// 2 - nový
		/// 3 - odstranit</param>
		/// <param name="typSubjekt">GESU rezorce Uživatel, Skupina uživatelů, Role, Poštovní archoy</param>
		/// <param name="nazev">Název uživatele, skupiny, role a poštovního archu</param>
		/// <param name="urovenPrist">GESU rezorce Úroveň přístupu</param>
		/// <param name="duvodTxt">důvod udělení/odebrání</param>
		/// <param name="aktivita">Aktivita oprávnění</param>
		/// <param name="datOd">Počáteční datum platnosti</param>
		/// <param name="datDo">Konečné datum platnosti</param>
		private void ZapisZmenuDoHist(GString ixp, GInt16 status, string typSubjekt, string nazev, string urovenPrist, string duvodTxt, int aktivita, GDateTime datOd, GDateTime datDo)
		{
			if (status == 1 || status == 3 || status == 2)
			{
				GWflhpis h = new GWflhpis();
				GInt16 typ_udalosti = 0;
				GInt16 typ_oper = 0;
				string duvod_txt_r = string.Empty;
				string nazev_dok = string.Empty;

				if (status == 1)
				{
					if(aktivita == 100)
					{
						typ_udalosti = 472;
						typ_oper = 472;
						nazev_dok = GResources.GetResourceText(21900089);
					}
					else
					{
						typ_udalosti = 482;
						typ_oper = 482;
						nazev_dok = GResources.GetResourceText(21900145);
					}
				}
				else if (status == 3)
				{
					typ_udalosti = 474;
					typ_oper = 474;
					nazev_dok = GResources.GetResourceText(21900090);
				}
				else if (status == 2)
				{
					if(aktivita == 100)
					{
						typ_udalosti = 480;
						typ_oper = 480;
						nazev_dok = GResources.GetResourceText(21900144);
					}
					else
					{
						typ_udalosti = 470;
						typ_oper = 470;
						nazev_dok = GResources.GetResourceText(21900091);
					}
				}

				string resText_udaje_uziv = GResources.GetResourceText(21900092);
				
				if (typSubjekt.Trim().Length > 0)
				{
					nazev_dok += string.Format(" " + resText_udaje_uziv + " ", typSubjekt.Trim(), nazev.Trim());
				}
				else
				{
					nazev_dok += string.Format(" {0} ", nazev.Trim());
				}

				if (datOd != null && !datOd.IsNull)
				{
					nazev_dok += ", " + GResources.GetResourceText(21900146) + ": " + datOd.ToString("dd.MM.yyyy");
				}

				if (datDo != null && !datDo.IsNull)
				{
					nazev_dok += ", " + GResources.GetResourceText(21900147) + ": " + datDo.ToString("dd.MM.yyyy");
				}

				nazev_dok = (string)GString.Left(nazev_dok, 160);
				duvod_txt_r = string.Format(GResources.GetResourceText(21900093) + " ", urovenPrist.Trim(), duvodTxt.Trim());

				if (duvod_txt_r.Trim().Length > 254)
				{
					duvod_txt_r = duvod_txt_r.Substring(0, 254);
				}
                
				h.PridejZmenuDoHistorie(ixp, nazev_dok.Trim(), typ_udalosti, typ_oper, 
					new GInt16((short)0), duvod_txt_r.Trim(), false);
			}
		}
		#endregion
		
        /// <summary>
        /// provádí aktualizaci antivity na základě dat_od a dat_do (při startu appspisu nebo scheduleru)
        /// target tabulka je vpid (aktivní oprávnění pro dokumenty)
        /// dle zadané hodnoty do mod se provádí update buď odpovídající aktivity nebo uporádaného oprávnění (mod=10)
        /// </summary>
        /// <param name="mod">Obsahuje 0  koukal na aktivitu 430 nebo 10 pro aktializaci vpid (aktivní oprávnění)</param>
        /// <returns>návratová hodnota je v O_POCET_ZMEN_AKT a pokud je 0 tak se z GCF nevolá aktualizace databáze spisu (gtreedok) v C# kódu se vrací cislo</returns>
        public GInt32 PrepocitejPlatnostIrp(GInt16 mod, bool newTransaction)
        {
            if (mod == null || mod.IsNull)
            {
                throw new GArgumentNullException(31958132, "mod");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wfl_irp_prep sp = new gspg_wfl_irp_prep(Database);
            
            try
            {
                sp.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), mod);

                sp.Execute();
            }
            catch (GFatalSplException fatalSpExc)
            {
                Database.Rollback();
                throw new GWflServerException(31958133, 31956110, new Exception((string)sp.o_lok_err.Trimmed, fatalSpExc), mod.ToString());
            }
            catch (GNonFatalSplException nonFatalSpExc)
            {
                Database.Rollback();
                throw new GNonFatalException(31958134, 23400000, new Exception((string)sp.o_lok_err.Trimmed, nonFatalSpExc), nonFatalSpExc.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(31958135, 31956111, ex, mod.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return sp.o_pocet_zmen_akt;
        }
    }

}
