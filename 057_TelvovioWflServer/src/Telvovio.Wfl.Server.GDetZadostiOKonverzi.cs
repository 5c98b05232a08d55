// Generovano generatorem G# server
//
using System;
using System.Reflection;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Configuration; // namespace declared by no part
//using Telvovio.General.Database; // namespace declared by no part

//using Telvovio.General.GenericCollections; // namespace declared by no part
//using GVasLib; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Logika detailu žádosti o konverzi
    /// </summary>
    public class GDetZadostiOKonverzi :  GAppLogicService<GDetailAutKonverzeDto, GDetailAutKonverzeFilter>, IGDetZadostiOKonverzi, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public GDetZadostiOKonverzi() { }

        /// <summary>
        /// Otevře detail žádosti o konverzi
        /// </summary>
        /// <returns></returns>
        [GTransactionException(2530001, 25350001)]
        GDetailZadostiOKonverzi Trans_DetailZadostiOKonverzi(GString ixpRak)
        {
            // The row comes from a fresh table's NewRow, so the result always holds a row. The
            // new-record branch fills in that detached row.
            GDetailZadostiOKonverzi detailZadostiOKonverzi = new GDetailZadostiOKonverzi(new GDetailZadostiOKonverziDataSet.DetailZadostiOKonverziDataTable()
                .NewDetailZadostiOKonverziRow());

            // A null or empty key takes the new-record path, which fills in defaults and does no
            // database read.
            if (ixpRak != null && !ixpRak.IsNullOrEmpty)
            {
                string query;

                // From DB version 376.0 the query reads rakspid alone. On older schemas it joins
                // wflspid on ixp, so a request with no matching wflspid row counts as not found.
                if (ServerContext.TestMinDbVersion(376, 0))
                    query =
                    @"SELECT rakspid.ixp_rak,rakspid.typ_ak,rakspid.por_cislo,rakspid.ixp_dok_popl,rakspid.poznamka,rakspid.aktivita,rakspid.dat_zmena,rakspid.zmenu_prov"
                        + @" FROM vas.rakspid rakspid"
                        + @" WHERE rakspid.ixp_rak = ?";
                else
                    query =
                        @"SELECT rakspid.ixp_rak,rakspid.typ_ak,rakspid.por_cislo,rakspid.ixp_dok_popl,rakspid.poznamka,rakspid.aktivita,rakspid.dat_zmena,rakspid.zmenu_prov"
                            + @" FROM vas.rakspid rakspid, vas.wflspid wflspid"
                            + @" WHERE rakspid.ixp_rak = wflspid.ixp AND rakspid.ixp_rak = ?";

                GDetailZadostiOKonverziDataSet.DetailZadostiOKonverziDataTable dt = new GDetailZadostiOKonverziDataSet.DetailZadostiOKonverziDataTable();

                // FillDataTable binds ixpRak to the single ? placeholder.
                FillDataTable(dt, query, ixpRak);

                // Zero rows raises GException 25300002/25350002 instead of returning an empty
                // detail.
                if (dt.Rows.Count == 0)
                    throw new GException(25300002, 25350002);
                
                // The loaded row replaces the detached row created above, and only the first row
                // is used.
                detailZadostiOKonverzi.DetailZadostiOKonverzi = dt[0];
            }

            else
            {
                // A new request starts with aktivita 100, the server's current time as dat_zmena,
                // and typ_ak 0.
                detailZadostiOKonverzi.DetailZadostiOKonverzi.aktivita = 100;
                detailZadostiOKonverzi.DetailZadostiOKonverzi.dat_zmena = GetServerDateTime();

                // String columns are set to empty so that later IsNullOrEmpty tests treat them as
                // not supplied. The ixb and ixs_ulo tests in Trans_Commit_PorizeniZadostiOKonverzi
                // are examples.
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_rak = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_fun_zad = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_fun_kon = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.nazev_fun_zad = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.nazev_fun_kon = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_vstup = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak = 0;
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixb = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_ulo = "";
                detailZadostiOKonverzi.DetailZadostiOKonverzi.nazev_pdf_dz = "";

                // The attachment-related numeric fields are given zero only from DB version
                // 366.6.1. On older schemas they keep the row's defaults.
                if (ServerContext.TestMinDbVersion(366, 6, 1))
                {
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.s_npj_na_vstup = 0;
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.s_priloha = 0;
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.por_cislo_pri = 0;
                }
            }

            return detailZadostiOKonverzi;
        }

        /// <summary>
        /// Z úložiště vyzvedne vstupní dokument a porídí novou žádost o automatickou konverzi
        /// </summary>
        /// <param name="detailZadostiOKonverzi"></param>
        [GTransactionException(25300003, 25350003)]
        void Trans_Commit_PorizeniZadostiOKonverzi(ref GDetailZadostiOKonverzi detailZadostiOKonverzi)
        {
            // A new key is generated on every call, replacing whatever ixp_rak the caller's detail
            // held.
            detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_rak = GenerateIxx("vas.rakrpid");

            // Pokud se nejedná o konverze typu 60 nebo 80, pak vyzvedněte ixb vstupní písemnosti a příslušný ixs_ulo	
            string strTypKonverze = " o konverzi ";
            // bitVyz decides whether the storage is looked up below. It becomes false only for
            // types 60 and 80 when ixb is empty.
            bool bitVyz = true;
            
            // If the caller supplied ixb, it is kept unchanged. If ixb is empty and s_priloha is
            // 1, types 60 and 80 skip the lookup and every other type fails with 25300047. If ixb
            // is empty and s_priloha is not 1, types 60 and 80 skip and the others resolve ixb
            // from ixp_vstup. For example, typ_ak 70 with s_priloha 0 and an empty ixb gets ixb
            // from ixp_vstup and then ixs_ulo from that ixb.
            if (detailZadostiOKonverzi.DetailZadostiOKonverzi.ixb.IsNullOrEmpty)
            {
                if (detailZadostiOKonverzi.DetailZadostiOKonverzi.s_priloha == 1)
                {
                    if (detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 60 || detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 80) // nevyzvednu vstup. pis. protože vůbec neexistuje
                        bitVyz = false;
                    else
                        throw new GException(25300047, 25350039);
                }
                else
                {
                    if (detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 60 || detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 80) // nevyzvednu vstup. pis. protože vůbec neexistuje
                        bitVyz = false;

                    else
                    {
                        GWflElObraz elO = new GWflElObraz();
                        // An empty ixb returned for ixp_vstup counts as failure and raises
                        // 25300048.
                        detailZadostiOKonverzi.DetailZadostiOKonverzi.ixb = elO.GetIxbPisemnosti(detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_vstup, 0, true, false);

                        if (detailZadostiOKonverzi.DetailZadostiOKonverzi.ixb.IsNullOrEmpty)
                            // při zjišťování blobu z dokumentu došlo k chybě
                            throw new GException(25300048, 25350040);
                    }
                }
            }

            // ixs_ulo is derived from the ixb resolved above, so this step must run after that
            // one. A storage value supplied by the caller is kept.
            if (detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_ulo.IsNullOrEmpty && bitVyz)
            {
                GWflEle ele = new GWflEle();
                detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_ulo = ele.IxsUloEDokumentuJenAktivni(detailZadostiOKonverzi.DetailZadostiOKonverzi.ixb, GInt32.Null, false);
                if (detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_ulo.IsNullOrEmpty)
                    // při zjišťování úložiště z dokumentu došlo k chybě
                    throw new GException(25300049, 25350041);
            }
            // strTypKonverze is used only in the fatal-error message below. Types outside these
            // codes keep the text " o konverzi ", and typ_ak 90, for example, gives " převod
            // dokumentu ".
            if (detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 60 || detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 70) // automatická konverze
                strTypKonverze = " aut. konverzi ";
            else if (detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 80 || detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 90) // převod z listinné podoby
                strTypKonverze = " převod dokumentu ";
            else if (detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak == (short) 100) // změna datového formátu
                strTypKonverze = " změnu datového formátu ";

            // The procedure receives the session's LogPorCislo, the constant 1 and the detail's
            // fields. Its o_dat_zmena output is written back into the ref detail, so the caller
            // sees the stored change time.
            gspg_rak_podz_03 spg = new gspg_rak_podz_03(this.Database);
            try
            {
                spg.SetInParams(this.SessionInfo.LogPorCislo, 1, detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_rak,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_fun_zad,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_fun_kon, detailZadostiOKonverzi.DetailZadostiOKonverzi.typ_ak,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_vstup, detailZadostiOKonverzi.DetailZadostiOKonverzi.ixb,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.ixs_ulo, detailZadostiOKonverzi.DetailZadostiOKonverzi.nazev_pdf_dz,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.s_npj_na_vstup,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.s_priloha,
                    detailZadostiOKonverzi.DetailZadostiOKonverzi.por_cislo_pri);
                spg.Execute();
                detailZadostiOKonverzi.DetailZadostiOKonverzi.dat_zmena = spg.o_dat_zmena;
            }
            catch (GFatalSplException splException)
            {
                // Fatal procedure errors carry the trimmed o_lok_err text as the inner message and
                // the conversion-type text as an argument.
                throw new GWflServerException(25300022, 25350003, new Exception(spg.o_lok_err.Trimmed, splException), strTypKonverze);
            }
            catch (GNonFatalSplException splException)
            {
                // Non-fatal errors keep the procedure's UserErrorText so it can be shown to the
                // user.
                throw new GNonFatalException(25300024, 23400000, new Exception(spg.o_lok_err.Trimmed, splException), splException.UserErrorText);
            }

            // The event is raised only after the procedure has succeeded. For a key K its
            // parameter string is "ixp_rak=K;".
            string eventPars = "ixp_rak=" + detailZadostiOKonverzi.DetailZadostiOKonverzi.ixp_rak + ";";
            Log.Debug("Založení události Založení žádosti o autorizovanou konverzi, převod nebo změnu datového formátu do ZUDu - EventParameters:{0}", eventPars);
            GSharedLogic eventRaiseLogic = new GSharedLogic();
            eventRaiseLogic.RaiseEvent("rak_uda_zalozad", eventPars, false);
        }

        /// <summary>
        /// Provede storno vybraných žádostí o konverzi
        /// </summary>
        /// <param name="ixpRak"></param>
        /// <param name="duvod"></param>
        /// <param name="datZmeny"></param>
        /// <returns></returns>
        [GTransactionException(25300014, 25350009)]
        GDateTime Trans_Commit_StornoZadostiOKonverzi(GString ixpRak, GString duvod, GDateTime datZmeny)
        {
            // Only ixpRak is checked, and duvod and datZmeny go to the procedure as given.
            // Reflection names the first parameter of this method, ixpRak, in the exception.
            if (ixpRak.IsNullOrEmpty)
                throw new GArgumentNullException(25300015, MethodInfo.GetCurrentMethod().GetParameters()[0].Name);

            gspg_rakstopid_02 spg = new gspg_rakstopid_02(Database);
            // The result is the procedure's o_dat_zmena output after it has executed.
            spg.SetInParams(this.SessionInfo.LogPorCislo, 1, ixpRak, duvod, datZmeny);
            spg.Execute();
            return spg.o_dat_zmena;
        }

        /// <summary>
        /// Předání žádosti o aut. konverzi
        /// </summary>
        [GTransactionException(25300118, 25350081)]
        void Trans_Commit_PredatZadostOKonverzi(GString ixpRak, GString ixsSuKon, GString ixsFunKon)
        {
            // The update sets ixs_su_akt and ixs_fun_akt to the given values, dat_zmena to the
            // database's current time and zmenu_prov to the session's IxsZmp. It applies only when
            // typ_ak is 60, 70, 80, 90 or 100. A request of any other type, or an unknown key,
            // updates zero rows without raising an error.
            Log.Debug("[Trans_Commit_PredatZadostOKonverzi] PredatZadostOKonverzi - START.");

            // Provádí se fakticky hromadný update, nepoužívám speciální SPG	
            Database.SQL.Execute("UPDATE vas.rakspid "+
            "SET ixs_su_akt = ?, "+
                "ixs_fun_akt = ?, "+
                "dat_zmena = " + Database.DBConst.Sysdate +","+
                "zmenu_prov = ? "+
            " WHERE typ_ak IN (60,70,80,90,100) "+
                "AND ixp_rak = ?",
            ixsSuKon,
            ixsFunKon,
            this.SessionInfo.IxsZmp,
            ixpRak
            );

            Log.Debug("[Trans_Commit_PredatZadostOKonverzi] PredatZadostOKonverzi - END.");
        }

        [GTransactionException(2530001, 25350001)]
        GDetailZadostiOKonverzi IGDetZadostiOKonverzi.DetailZadostiOKonverzi(GString ixpRak)
        {
            // Interface entry points always pass newTransaction true, so each remote call gets a
            // reinitialized context and a conditional disconnect. The public overloads default to
            // false, for calls inside a transaction the caller already owns.
            return DetailZadostiOKonverzi(ixpRak, true);
        }

        /// <summary>
        /// Otevře detail žádosti o konverzi
        /// </summary>
        [GTransactionException(2530001, 25350001)]
        public GDetailZadostiOKonverzi DetailZadostiOKonverzi(GString ixpRak, bool newTransaction = false)
        {
            try
            {
                // This read reinitializes and disconnects when asked but never commits or rolls
                // back.
                if (newTransaction)
                    ReinitServerContext();
                return Trans_DetailZadostiOKonverzi(ixpRak);
            }
            catch (GException)
            {
                // GException is rethrown unchanged so specific codes such as 25300002 reach the
                // caller. Any other exception is wrapped with this method's codes.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(2530001, 25350001, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [GTransactionException(25300003, 25350003)]
        void IGDetZadostiOKonverzi.PorizeniZadostiOKonverzi(ref GDetailZadostiOKonverzi detailZadostiOKonverzi)
        {
            // Passing the detail by ref lets the caller see the new ixp_rak, the resolved ixb and
            // ixs_ulo, and dat_zmena.
            PorizeniZadostiOKonverzi(ref detailZadostiOKonverzi, true);
        }

        /// <summary>
        /// Pořídí novou žádost o konverzi
        /// </summary>
        [GTransactionException(25300003, 25350003)]
        public void PorizeniZadostiOKonverzi(ref GDetailZadostiOKonverzi detailZadostiOKonverzi, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Commit runs only after the whole commit method returns, including the event
                // raise. When newTransaction is false, the caller is responsible for commit and
                // rollback.
                Trans_Commit_PorizeniZadostiOKonverzi(ref detailZadostiOKonverzi);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                // Rollback happens only when this call owns the transaction, and then for any kind
                // of exception.
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(25300003, 25350003, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [GTransactionException(25300014, 25350009)]
        GDateTime IGDetZadostiOKonverzi.StornoZadostiOKonverzi(GString ixpRak, GString duvod, GDateTime datZmeny)
        {
            return StornoZadostiOKonverzi(ixpRak, duvod, datZmeny, true);
        }

        /// <summary>
        /// Provede storno vybraných žádostí o konverzi
        /// </summary>
        [GTransactionException(25300014, 25350009)]
        public GDateTime StornoZadostiOKonverzi(GString ixpRak, GString duvod, GDateTime datZmeny, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // This follows the same ownership pattern as PorizeniZadostiOKonverzi: reinit,
                // then commit on success, rollback on failure and a conditional disconnect, all
                // only when newTransaction is set.
                GDateTime result = Trans_Commit_StornoZadostiOKonverzi(ixpRak, duvod, datZmeny);
                if (newTransaction)
                    Commit();
                return result;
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
                throw new GException(25300014, 25350009, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [GTransactionException(25300118, 25350081)]
        void IGDetZadostiOKonverzi.PredatZadostOKonverzi(GString ixpRak, GString ixsSuKon, GString ixsFunKon)
        {
            PredatZadostOKonverzi(ixpRak, ixsSuKon, ixsFunKon, true);
        }

        /// <summary>
        /// Předání žádosti o aut. konverzi
        /// </summary>
        [GTransactionException(25300118, 25350081)]
        public void PredatZadostOKonverzi(GString ixpRak, GString ixsSuKon, GString ixsFunKon, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // This uses the same reinit, commit, rollback and disconnect pattern. Because the
                // update can match zero rows, a successful commit does not show that any request
                // changed.
                Trans_Commit_PredatZadostOKonverzi(ixpRak, ixsSuKon, ixsFunKon);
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
                throw new GException(25300118, 25350081, ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
