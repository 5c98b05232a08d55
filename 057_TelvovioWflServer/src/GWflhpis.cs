using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.InternalFramework; // namespace declared by no part
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
//using Telvovio.Ginis.DbModel.Support; // namespace declared by no part
//using Telvovio.Ele.Interface.Services; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Server;

namespace Telvovio.Wfl.Server
{
    #region GWflhpis class

    /// <summary>Transakční komponenta pro zápis a čtení historie písemnosti.</summary>
    public class GWflhpis : GAppLogic, ELDENIAServerGenerator482, IGWflhpis
    {
        //objekt pro logovani
        private GWflLog wflLog = new GWflLog();
        #region ManualPart

        /// <summary>Nastaveni priznaku systemoveho storna</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900275, 23920002, typeof(GException))]
        void IGWflhpis.SetPriznakSystemovehoStorna(GString _ixp)  => SetPriznakSystemovehoStorna(_ixp, true);
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900275, 23920002, typeof(GException))]
        public void SetPriznakSystemovehoStorna(GString _ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Trans_Commit_SetPriznakSystemovehoStorna(_ixp);
                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23900275, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>Přidání změny do hist. pisemnosti.</summary>
        /// <param name="ixp">IXP pisemnosti.</param>
        /// <param name="zmena">Text provedené změny.</param>
        /// <param name="poznamka">Poznámka ke změně.</param>
        public void PridejZmenuDoHistorie(GString ixp, GString zmena, GString poznamka)
        { PridejZmenuDoHistorie(ixp, zmena, poznamka, true); }

        public void PridejZmenuDoHistorie(GString ixp, GString zmena, GString poznamka, bool newTransaction)
        { PridejZmenuDoHistorie(ixp, zmena, new GInt16(5000), new GInt16(5000), new GInt16(0), poznamka, newTransaction); }

        public void PridejZmenuDoHistorie(GString ixp, GInt16 zmena, GInt16 zmenaKtg, GString poznamka)
        { PridejZmenuDoHistorie(ixp, zmena, zmenaKtg, poznamka, true); }

        public void AddToHistory(GWflhpisItem item) => AddToHistory(item, true);

        public void AddToHistory(GWflhpisItem item, bool newTransaction)
        {
            if (item.Ixp == null || item.Ixp.IsNullOrEmpty) { throw new GArgumentNullException(29500850, "ixp"); }
            if ((item.Zmena == null) || (item.Zmena.IsNull)) { throw new GArgumentNullException(29500851, "zmena"); }
            if ((item.ZmenaKtg == null) || (item.ZmenaKtg.IsNull)) { throw new GArgumentNullException(29500852, "zmenaKtg"); }
            if (item.Poznamka == null) { throw new GArgumentNullException(29500853, "poznamka"); }

            try
            {
                if (newTransaction) ReinitServerContext();

                /*** ZAPIS DO WFLHPIS ***/
                GString zmenaTxt = CisWflczme(item.Zmena);
                GInt16 vDbUgd = new GInt16(0);
                if (ApplicationInfo.Faze.ToString().Substring(0, 3).ToUpper() == "GWS")
                {
                    vDbUgd = new GInt16(1);
                }

                if (item.Zmena == 340 || item.Zmena == 342 || item.Zmena == 344 || item.Zmena == 346)
                {
                    zmenaTxt = AddVyrizovalText(item.Ixp, zmenaTxt, item.Zmena);
                    ZapisSignDoHistEpk(item.Ixp, item.Poznamka, false);
                }

                //pokud je logovani otevreni a ulozeni zakazano, sem bychom nemeli vstoupit
                if (Configuration.GetDatabaseParameter("gin_ele_logzobr", 0) == 0 && (item.Zmena == 320 || item.Zmena == 321 || item.Zmena == 322 || item.Zmena == 323))
                {
                    this.Log.Debug("[AddToHistory] Zapis do historie o otevreni a ulozeni je parametricky zakazan.");
                    return;
                }


                this.Log.Debug("ixp: {0}", item.Ixp);
                this.Log.Debug("zmenaTxt: {0}", zmenaTxt.BaseValue);
                this.Log.Debug("zmena: {0}", item.Zmena);
                this.Log.Debug("zmenaKtg: {0}", item.ZmenaKtg);
                this.Log.Debug("poznamka: {0}", item.Poznamka.BaseValue);

                GString poznamka = GSanitizer.Sanitize(item.Poznamka);

                this.Log.Debug("poznamka sanitized: {0}", poznamka);

                GInt16 confirmed_zmena_ktg = new GInt16(item.ZmenaKtg.BaseValue);
                if (ServerContext.TestMinDbVersion(380, 3, 18))
                {
                    if (confirmed_zmena_ktg == 1250 || item.Zmena == 364) // modifikace (1250) nebo zmena 364
                    {
                        confirmed_zmena_ktg = item.Zmena; // pro zapis do wflhpis se zmena_ktg nastavi na zmena
                    }
                }

                gspg_add_hist_05 WflhpisWriter = new gspg_add_hist_05(Database);
                WflhpisWriter.SetInParams(SessionInfo.LogPorCislo, (newTransaction ? new GInt16(1) : new GInt16(0)), item.Ixp, zmenaTxt, item.Zmena,
                    confirmed_zmena_ktg, vDbUgd, poznamka,
                    SessionInfo.TypAg, item.Ixx, (item.IxsZmp.IsNullOrEmpty ? SessionInfo.IxsZmp : item.IxsZmp), SessionInfo.IxsLpc);
                WflhpisWriter.Execute();

                if (newTransaction) Database.Commit();
            }
            catch (GFatalSplException e)
            {
                Database.Rollback();
                throw new GWflServerException(29500854, 23400040, new Exception(e.LokErr, e), new string[] { item.Ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(29500855, 23400000, new Exception(e.LokErr, e), new object[] { item.Ixp.BaseValueTrimmed });
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500856, 23400040, e, new string[] { item.Ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public void PridejZmenuDoHistorie(GString ixp, GInt16 zmena, GInt16 zmenaKtg, GString poznamka, GString ixx, bool newTransaction)
        {
            if (newTransaction) ReinitServerContext();

            GString zmenaTxt;
            GInt16 vDbUgd;
            try
            {
                if (zmena == 410 || zmena == 416)
                {
                    if (ServerContext.TestMinDbVersion(525, 1, 102))
                    {
                        GDetWflspid wflspid = new GDetWflspid();
                        GInt16 typSpis = wflspid.GetTypSpis(ixp, false);

                        if (typSpis == 1 && zmena == 410) { zmena = zmenaKtg = 411; }
                        if (typSpis == 1 && zmena == 416) { zmena = zmenaKtg = 416; }
                        if (typSpis == 2 && zmena == 410) { zmena = zmenaKtg = 412; }
                        if (typSpis == 2 && zmena == 416) { zmena = zmenaKtg = 418; }
                        if (typSpis == 4 && zmena == 410) { zmena = zmenaKtg = 414; }
                        if (typSpis == 4 && zmena == 416) { zmena = zmenaKtg = 409; }
                        if (typSpis == 3 || typSpis == 5) { if (zmena == 410) { zmena = zmenaKtg = 413; } }
                        if (typSpis == 3 || typSpis == 5) { if (zmena == 416) { zmena = zmenaKtg = 419; } }
                    }
                }

                zmenaTxt = CisWflczme(zmena);
                vDbUgd = new GInt16(0);
                if (ApplicationInfo.Faze.ToString().Substring(0, 3).ToUpper() == "GWS") vDbUgd = new GInt16(1);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21300002, 23400040, e, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
            try
            {
                PridejZmenuDoHistorie(ixp, zmenaTxt, zmena,
                    zmenaKtg, vDbUgd, poznamka, ixx, newTransaction);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402001, 23400040, e, new string[] { ixp.BaseValueTrimmed });
            }
        }

        public void PridejZmenuDoHistorie(GString ixp, GInt16 zmena, GInt16 zmenaKtg, GString poznamka, bool newTransaction)
        { PridejZmenuDoHistorie(ixp, zmena, zmenaKtg, poznamka, GString.Null, newTransaction); }

        /// <summary>Zápis do historie. Nastavuje default hodnotu 0 pro zmenaExt.</summary>
        public void PridejZmenuDoHistorie(GString ixp, GInt16 zmena, GInt16 zmenaKtg, GString zmenaTxt, GString poznamka)
        { PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmenaKtg, GInt16.Parse(0), poznamka, true); }

        public void PridejZmenuDoHistorie(GString ixp, GString zmenaTxt, GInt16 zmena, GInt16 zmenaKtg, GInt16 zmenaExt,
            GString poznamka, bool newTransaction)
        { PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmenaKtg, zmenaExt, poznamka, GString.Null, SessionInfo.TypAg, SessionInfo.IxsZmp, SessionInfo.IxsLpc, newTransaction); }

        public void PridejZmenuDoHistorie(GString ixp, GString zmenaTxt, GInt16 zmena, GInt16 zmenaKtg, GInt16 zmenaExt, GString poznamka)
        { PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmenaKtg, zmenaExt, poznamka, true); }

        public void PridejZmenuDoHistorie(GString ixp, GString zmenaTxt, GInt16 zmena, GInt16 zmenaKtg, GInt16 zmenaExt, GString poznamka, GString ixx, bool newTransaction)
        { PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmenaKtg, zmenaExt, poznamka, ixx, SessionInfo.TypAg, SessionInfo.IxsZmp, SessionInfo.IxsLpc, newTransaction); }

        internal void PridejZmenuDoHistorie(GString ixp, GString zmenaTxt, GInt16 zmena, GInt16 zmenaKtg, GInt16 zmenaExt,
            GString poznamka, GString ixx, GInt16 typAg, GString zmenuProv, GString ixsLpc, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty) { throw new GArgumentNullException(23400193, "ixp"); }
            if (zmenaTxt == null) { throw new GArgumentNullException(23401370, "zmenaTxt"); }
            if ((zmena == null) || (zmena.IsNull)) { throw new GArgumentNullException(23401371, "zmena"); }
            if ((zmenaKtg == null) || (zmenaKtg.IsNull)) { throw new GArgumentNullException(23401372, "zmenaKtg"); }
            if ((zmenaExt == null) || (zmenaExt.IsNull)) { throw new GArgumentNullException(23401373, "zmenaExt"); }
            if (poznamka == null) { throw new GArgumentNullException(23401374, "poznamka"); }
            if (ixx == null) { throw new GArgumentNullException(21900522, "ixx"); }
            if (zmenuProv == null) { throw new GArgumentNullException(21900523, "zmenuProv"); }
            if (ixsLpc == null) { throw new GArgumentNullException(21900524, "ixsLpc"); }

            if (newTransaction) ReinitServerContext();
            if (zmena == 340 || zmena == 342 || zmena == 344 || zmena == 346)
            {
                zmenaTxt = AddVyrizovalText(ixp, zmenaTxt, zmena);
                ZapisSignDoHistEpk(ixp, poznamka, false);
            }

            //pokud je logovani otevreni a ulozeni zakazano, sem bychom nemeli vstoupit
            if (Configuration.GetDatabaseParameter("gin_ele_logzobr", 0) == 0 && (zmena == 320 || zmena == 321 || zmena == 322 || zmena == 323))
            {
                this.Log.Debug("[PridejZmenuDoHistorie] Zapis do historie o otevreni a ulozeni je parametricky zakazan.");
                return;
            }

            //délka max. položek v db jsou 254 chars
            zmenaTxt = GString.Left(zmenaTxt, 254);
            poznamka = GString.Left(poznamka, 254);

            this.Log.Debug("ixp: {0}", ixp);
            this.Log.Debug("zmenaTxt: {0}", zmenaTxt.BaseValue);
            this.Log.Debug("zmena: {0}", zmena);
            this.Log.Debug("zmenaKtg: {0}", zmenaKtg);
            this.Log.Debug("poznamka: {0}", poznamka.BaseValue);

            try
            {
                GInt16 confirmed_zmena_ktg = new GInt16(zmenaKtg.BaseValue);
                if (confirmed_zmena_ktg == 1250 || zmena == 364) // modifikace (1250) nebo zmena 364
                {
                    if (zmena != 351) confirmed_zmena_ktg = zmena; // zmena 351 si ponechava zadanou kategorii
                    // pro zapis do wflhpis se zmena_ktg nastavi na zmena
                }

                #region ZAPSANI DO HISTORIE SPISOVE VECI

                if (confirmed_zmena_ktg == 416)
                {
                    if (ServerContext.TestMinDbVersion(525, 1, 71, 525, 2, 20))
                    {
                        confirmed_zmena_ktg = zmena;
                    }
                    else // pro starší verzi databáze
                    {
                        confirmed_zmena_ktg = 410;
                        zmena = 410;
                    }
                }

                gspg_add_hist_05 WflhpisWriter = new gspg_add_hist_05(Database);
                WflhpisWriter.SetInParams(SessionInfo.LogPorCislo, (newTransaction ? new GInt16(1) : new GInt16(0)), ixp, zmenaTxt,
                    zmena, confirmed_zmena_ktg, zmenaExt, poznamka,
                    (typAg.IsNull ? SessionInfo.TypAg : typAg), ixx,
                    (zmenuProv.IsNullOrEmpty ? SessionInfo.IxsZmp : zmenuProv), (ixsLpc.IsNullOrEmpty ? SessionInfo.IxsLpc : ixsLpc));
                WflhpisWriter.Execute();
                #endregion

                if (newTransaction) Database.Commit();
            }
            catch (GFatalSplException e)
            {
                Database.Rollback();
                throw new GWflServerException(23400194, 23400040, new Exception(e.LokErr, e), new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(23400196, 23400000, new Exception(e.LokErr, e), new object[] { ixp.BaseValueTrimmed });
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400195, 23400040, e, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        public void PridejZmenuDoHistorie(GString ixp, GInt16 zmena, GInt16 zmenaKtg, GInt16 zmenaExt,
            GString zmenaTxt, GString poznamka, GString ixx, GInt16 typAg, GString zmenuProv, GString ixsLpc)
        {
            if (ServerContext.TestMinDbVersion(380, 3, 16))
            {
                PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmenaKtg, zmenaExt, poznamka, ixx, typAg, zmenuProv, ixsLpc, true);
            }
            else
            {
                PridejZmenuDoHistorie(ixp, zmenaTxt, zmena, zmenaKtg, zmenaExt, poznamka, true);
            }
        }

        /// <summary>
        /// Metoda na zjisteni historie provedenych akci nad spisovou vecí.
        /// </summary>
        /// <param name="ixp">IXP spisove veci</param>
        /// <returns>Strukturu se seznamem zmen.</returns>
        public SeznamHistorieZmenDataSet HistorieZmen(GString ixp, params GFilter<ColWflhpis>[] filters)
        {
            return this.HistorieZmen(ixp, true, filters);
        }

        /// <summary>
        /// Metoda na zjisteni historie provedenych akci nad spisovou vecí.
        /// </summary>
        /// <param name="newTransaction">Zda metoda vystupuje jako transakce</param>
        /// <param name="ixp">IXP spisove veci</param>
        /// <returns>Strukturu se seznamem zmen.</returns>
        public SeznamHistorieZmenDataSet HistorieZmen(GString ixp, bool newTransaction, params GFilter<ColWflhpis>[] filters)
        {
            if (ixp == null || ixp.IsNullOrEmpty) { throw new GArgumentNullException(23401805, "ixp"); }

            try
            {
                if (newTransaction) ReinitServerContext();

                //Návrat methody.
                SeznamHistorieZmenDataSet ds = new SeznamHistorieZmenDataSet();
                ds.EnforceConstraints = false;

                GWhereBuilder where = VytvorFiltryHistorieZmen(filters);
                // doplnění pevných filtrů a klíčů JOINů
                where.Add("wflhpis.zmenu_prov = ginszmp.ixs_zmp");
                where.Add("wflhpis.ixp", OperatorEnum.Equals, ixp);

                GWhereBuilder whereXx = (GWhereBuilder)where.Clone();
                whereXx.Replace("wflhpis", "wflhpisxx"); // klíče WhereValues kolekce by se neměly měnit

                string ixxLimited = (ServerContext.TestMinDbVersion(380, 3, 14) ? "wflhpis.ixx, " : "");
                string hist_prn_xml_limited = (ServerContext.TestMinDbVersion(380, 2, 24) ? " (SELECT czkt.priz_prn FROM vas.wflczkt czkt WHERE czkt.zmena_ktg = wflhpis.zmena_ktg) AS priz_prn, " +
                    " (SELECT czkt.priz_xml FROM vas.wflczkt czkt WHERE czkt.zmena_ktg = wflhpis.zmena_ktg) AS priz_xml, " +
                    " (SELECT czkt.k_xml FROM vas.wflczkt czkt WHERE czkt.zmena_ktg = wflhpis.zmena_ktg) AS k_xml, " : "");
                string ixxLimitedXx = (ServerContext.TestMinDbVersion(380, 3, 14) ? "wflhpisxx.ixx, " : "");
                string hist_prn_xml_limitedXx = (ServerContext.TestMinDbVersion(380, 2, 24) ? " (SELECT czkt.priz_prn FROM vas.wflczkt czkt WHERE czkt.zmena_ktg = wflhpisxx.zmena_ktg) AS priz_prn, " +
                    " (SELECT czkt.priz_xml FROM vas.wflczkt czkt WHERE czkt.zmena_ktg = wflhpisxx.zmena_ktg) AS priz_xml, " +
                    " (SELECT czkt.k_xml FROM vas.wflczkt czkt WHERE czkt.zmena_ktg = wflhpisxx.zmena_ktg) AS k_xml, " : "");

                //Získání dat do datové tabulky z DB serveru.
                this.FillDataTable(ds.SeznamHistorieZmen,
                    "SELECT wflhpis.ixp,wflhpis.por_cislo,wflhpis.dat_zmena,wflhpis.zmena_txt,wflhpis.poznamka,ginszmp.nazev_rf, wflhpis.zmena, " + ixxLimited + hist_prn_xml_limited + "wflhpis.z_int " +
                    " FROM vas.wflhpis wflhpis,vas.ginszmp ginszmp " +
                    " WHERE " + where.WhereQM + " " +

                    "UNION " +
                    "SELECT wflhpisxx.ixp,wflhpisxx.por_cislo,wflhpisxx.dat_zmena,wflhpisxx.zmena_txt,wflhpisxx.poznamka,ginszmp.nazev_rf, wflhpisxx.zmena, " + ixxLimitedXx + hist_prn_xml_limitedXx + "wflhpisxx.z_int " +
                    " FROM vas.wflhpisxx wflhpisxx,vas.ginszmp ginszmp " +
                    " WHERE " + whereXx.WhereQM,
                    where.WhereValuesUnion(whereXx));

                //seřazení podle pořadového čísla vzestupně
                DataView dw = new DataView(ds.SeznamHistorieZmen);
                dw.Sort = "por_cislo";
                SeznamHistorieZmenDataSet dsOdeslani = new SeznamHistorieZmenDataSet();
                dsOdeslani.EnforceConstraints = false;
                foreach (DataRowView rowView in dw)
                {
                    dsOdeslani.SeznamHistorieZmen.Rows.Add(rowView.Row.ItemArray);
                }

                //Upraveni dat pro odesilani - doplnění IXP spisu k záznamům od vložení do spisu
                bool obsazeno = false;
                GString nasledujiciSpis = GString.Null;
                foreach (SeznamHistorieZmenDataSet.SeznamHistorieZmenRow R in dsOdeslani.SeznamHistorieZmen)
                {
                    R.ixp_spis = GString.Null;
                    R.prizVlozeni = 0;
                    if (R.zmena == 50 || R.zmena == 55)
                    {
                        if (obsazeno == false)
                        {
                            obsazeno = !obsazeno;
                            int pozice = R.poznamka.ToString().IndexOf(">");
                            try
                            {
                                if (pozice > 0)
                                {
                                    nasledujiciSpis = new GString(R.poznamka.ToString().Substring(pozice + 1, 12));
                                    R.prizVlozeni = 1;
                                }
                            }
                            catch { }
                        }
                    }
                    if (obsazeno) R.ixp_spis = nasledujiciSpis;
                    if (R.zmena == 70 & obsazeno) obsazeno = !obsazeno;
                }

                //Navrat.
                return dsOdeslani;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23400044, 23400012, e, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion

        #region Transakce

        /// <summary>
        /// Zmaze historii pisemnosti k zadane spisove veci.
        /// </summary>
        /// <param name="ixp">Internal key pisemnosti.</param>
        public void VymazatHistoriiPisemnosti(GString ixp)
        { VymazatHistoriiPisemnosti(ixp, true, true); }

        public void VymazatHistoriiPisemnosti(GString ixp, bool newTransaction, bool endTransaction)
        {
            if (newTransaction) ReinitServerContext();
            try
            {
                string insertStr = "DELETE FROM vas.wflhpis " +
                                 " WHERE ixp = ? ";

                this.Database.SQL.Execute(insertStr, new IGDbType[] { ixp });

                if (endTransaction) Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(29500191, 29550073, e, new string[] { "" });
            }
            finally
            {
                if (endTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion
        #region ELDENIAServerGenerator482

        #region Transakce

        [GTransactionException(23900275, 23920002, typeof(GException))]
        private void Trans_Commit_SetPriznakSystemovehoStorna(GString _ixp)
        {
            if (_ixp.IsNullOrEmpty) { throw new GArgumentNullException(23900273); }

            this.Log.Debug("SetPriznakSystemovehoStorna:SetPriznakSystemovehoStorna 23900289 START: _ixp: {0}", _ixp);

            GInsertUpdateBuilder insertUpdateBuilder;
            GWhereBuilder whereBuilder;

            insertUpdateBuilder = new GInsertUpdateBuilder();
            insertUpdateBuilder.Add("zmena", new GInt16(35));
            insertUpdateBuilder.Add("zmena_ktg", new GInt16(35));
            whereBuilder = new GWhereBuilder();
            whereBuilder.Add("ixp", OperatorEnum.Equals, _ixp);
            whereBuilder.Add("zmena", OperatorEnum.Equals, new GInt16(30));
            whereBuilder.Add("zmena_ktg", OperatorEnum.Equals, new GInt16(1070));
            this.Database.SQL.Execute("UPDATE vas.wflhpis SET " + insertUpdateBuilder.UpdateSet +
                                 " WHERE " + whereBuilder.Where, insertUpdateBuilder.InParams);

            this.Log.Debug("SetPriznakSystemovehoStorna:SetPriznakSystemovehoStorna 23900291 END: _ixp: {0}", _ixp);
        }

        #endregion

        #endregion

        #region Pomocne methody
        /// <summary>Vytáhne popis změny z číselníku.</summary>
        /// <param name="zmena">číslo změny</param>
        /// <returns>Nalezený popis změny.</returns>
        /// <exception cref="GWflServerException">Popis není v číselníku uveden.</exception>
        private GString CisWflczme(GInt16 zmena)
        {
            GString nazevZmeny = new GString(100);

            bool nenalezen = false;
            try
            { nenalezen = this.Database.SQL.SelectImmediate("SELECT zmena_txt FROM vas.wflczme WHERE zmena = ?", new IGDbType[] { zmena }, new IGDbType[] { nazevZmeny }); }
            catch (Exception e)
            { throw new GWflServerException(23401368, 23421119, e, zmena.ToString()); }
            if (!nenalezen) { throw new GWflServerException(23401369, 23421120, zmena.ToString()); }

            return nazevZmeny;
        }

        /// <summary>Vyřídí žádost o podpis, je-li zapnuto logování podpisů.</summary>
        /// <param name="ixp">IXP pisemnosti.</param>
        /// <param name="filename">Název souboru.</param>
        private void ZapisSignDoHistEpk(GString ixp, GString filename, bool newTransaction)
        {
            try
            {
                GDetWflspid spidSvc = new GDetWflspid();
                if (Configuration.GetDatabaseParameter("gin_epk_logpodp", false) == true)
                {
                    spidSvc.VyridZadostOPodpis(ixp, GInt32.Null, SessionInfo.IxsFun, 44, filename, GDate.Null, GInt16.Null, GString.Null, newTransaction);
                }
            }
            catch (Exception e)
            {
                this.Log.Debug("Chyba při zápisu Sign do hist EPK: {0}", e.Message);
                throw;
            }
        }

        private string AddVyrizovalText(GString ixp, GString zmenaTxt, GInt16 zmena)
        {
            return GString.Left((new GString(zmenaTxt.BaseValueTrimmed + " - ") + SessionInfo.NazevRf), 160);
        }

        /// <summary>
        /// Vytvoří WHERE builder pro aplikování filtrů na dotaz získávající historii změn
        /// </summary>
        private GWhereBuilder VytvorFiltryHistorieZmen(params GFilter<ColWflhpis>[] filters)
        {
            GWhereBuilder builder = new GWhereBuilder();
            foreach (GFilter<ColWflhpis> filtr in filters)
            {
                GWhere potomek = new GWhere(filtr);
                var filterId = filtr.FilterId;
                potomek.Column = "wflhpis." + filterId.ToString();
                builder.Add(potomek);
            }
            return builder;
        }

        #endregion

    }
    #endregion
}
