/*
 * Answers database questions about workflow documents and manages which form templates are
 * attached to a document. The private check decides whether a document comes from an incomplete
 * electronic submission; the storno helper cancels a document through a stored procedure; small
 * readers fetch single values by key. The two PrepareFilters overloads turn filter objects into
 * SQL conditions against vas.wflspid, and the form-template transactions read, add, replace and
 * remove rows in vas.sslvfrp. Methods that take newTransaction reinitialise the server context
 * first and always disconnect in finally when the flag is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <date>15.06.2005</date>
    /// <summary>
    /// Modul k operacim spojenym s detaily doruceneho zpetneho chyboveho potvrzeni. 
    /// Datova vrstva.
    /// </summary>
    public partial class GDetWflspid : GWflsixp, IGDetWflspid
    {
        #region private transactions

        /// <returns>Povedlo se kontrolu provest?</returns>
        [GTransactionException(23900338, 23920002, typeof(GException))]
        private bool Trans_JeDokumentZNeuplnehoElPodani(GString _ixp)
        {
            // The result is true if either of two counting queries finds a matching row. The
            // second query runs only when the first finds none.
            bool JeDokNeuplElPodani = false;
            // A null or empty ixp is rejected before any SQL runs, so both queries always get a
            // usable bind value.
            if (_ixp == null || _ixp.IsNullOrEmpty)
            {
                //neplatny parametr {0} metody {1} tridy {2} [{3}]
                throw new GArgumentNullException(23900337);
            }
            // Shared condition for both queries: only documents whose delivery method belongs to
            // one of the listed delivery categories in vas.wflczpd qualify.
            string strTypZaslaniDor = " AND a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,200,1020,1010,1030,1060,500,1070,1080)) ";
            // The first query needs a linked vas.wflsinb row through ixb_epod. It rejects
            // documents that are themselves referenced by ixp in vas.wflsinb, documents that are
            // copies in vas.wflvkop, and documents on the ixp_2 side of a type 80 link in
            // vas.wflvpis.
            string strSqlJeDokNeuplEPod = "SELECT COUNT(*) " +
                "from vas.wflspio a, " +
                "vas.wflspid w " +
                "WHERE a.ixp = ?" +
                strTypZaslaniDor +
                " AND a.ixp = w.ixp " +
                " AND w.stav_pis <> 60 " + //neplatny dokument pridan do vas.wflsinb mozna
                " AND a.ixb_epod is not null " +//je vazba IS EP TELVOVIO
                "AND Exists (Select b.ixb FROM vas.wflsinb b WHERE b.ixb = a.ixb_epod) AND " +
                " Not Exists (Select d.ixp FROM vas.wflsinb d WHERE d.ixp = a.ixp) AND " + //verze 4.0.70.4: jednoduchy dokument muze byt taky v 
                                                                                           // informaci o neplatnosti IS ePodatelna
                " Not Exists (Select k.ixp_kop FROM vas.wflvkop k WHERE k.ixp_kop = a.ixp) AND " +
                " Not Exists (Select k.ixp_1 FROM vas.wflvpis k WHERE k.ixp_2 = a.ixp AND k.typ_vpp = 80) ";

            // The single ? is bound to _ixp. Any count above zero counts as a match, so duplicate
            // joined rows do not change the outcome.
            JeDokNeuplElPodani = Database.SQL.SelectCount(strSqlJeDokNeuplEPod, new IGDbType[] { _ixp }) > 0;
            if (JeDokNeuplElPodani)
            {
                //v ginis-u je vazba na informaci o neplatnosti
                Log.Debug("JeDokumentZNeuplnehoElPodani:JeDokumentZNeuplnehoElPodani 23900340: _ixp: {0}", _ixp);
            }
            else
            {
                // The fallback drops the three NOT EXISTS exclusions. It matches instead when the
                // linked vas.wflsinb row has stav_inb = 0, so a document excluded above can still
                // qualify here.
                strSqlJeDokNeuplEPod =
                    "SELECT COUNT(*) " +
                    "from vas.wflspio a, " +
                    "vas.wflspid w " +
                    "WHERE a.ixp = ?" +
                    strTypZaslaniDor +
                    " AND a.ixp = w.ixp " +
                    " AND w.stav_pis <> 60 " + //neplatny dokument pridan do vas.wflsinb mozna
                    " AND a.ixb_epod is not null " +//je vazba IS EP TELVOVIO
                    "AND Exists (Select b.ixb FROM vas.wflsinb b WHERE b.ixb = a.ixb_epod AND b.stav_inb = 0) ";
                JeDokNeuplElPodani = Database.SQL.SelectCount(strSqlJeDokNeuplEPod, new IGDbType[] { _ixp }) > 0;
                if (JeDokNeuplElPodani)
                {
                    //je v ginis vazba IS ePodatelny a zaroven je vazba na neuplne podani stav 0
                    Log.Debug("JeDokumentZNeuplnehoElPodani:JeDokumentZNeuplnehoElPodani 23900340_b: _ixp: {0}", _ixp);
                }
            }
            // False means neither query matched. Invalid input throws instead of returning false.
            return JeDokNeuplElPodani;
        }

        /// <summary>
        /// Cancels a document through the gspg_wfl_pio_sto_01 stored procedure and returns the
        /// change time the procedure reports. With newTransaction the context is reinitialised
        /// first and the connection is released in finally. Without it, the caller's context and
        /// transaction are used.
        /// </summary>
        protected GDateTime StornoPodanehoNepredanehoDokumentu(GString ixp, GString duvod, GDateTime datZmena, bool newTransaction)
        {
            // ixp must be non-empty, while duvod and datZmena only need to be non-null. Each has
            // its own error number.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                //nesprávný parametr {0} metody {1} ve třídě {2}
                throw new GArgumentNullException(23401517, "ixp");
            }
            if (duvod == null)
            {
                //nesprávný parametr {0} metody {1} ve třídě {2}
                throw new GArgumentNullException(23401519, "duvod");
            }
            if (datZmena == null)
            {
                //nesprávný parametr {0} metody {1} ve třídě {2}
                throw new GArgumentNullException(23401518, "datZmena");
            }

            // strored procedure object
            gspg_wfl_pio_sto_01 spStornoPodanehoZamitnutehoDokOdm = new gspg_wfl_pio_sto_01(Database);

            try
            {
                // Reinitialising only for a new transaction leaves an outer caller's context
                // untouched when the call joins its work.
                if (newTransaction) ReinitServerContext();

                //naplnim vstupni parametry
                spStornoPodanehoZamitnutehoDokOdm.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ixp, datZmena, duvod);

                //spusti se SP
                spStornoPodanehoZamitnutehoDokOdm.Execute();

                //vrati se dat_zmena
                return spStornoPodanehoZamitnutehoDokOdm.o_dat_zmena;
            }
            catch (GFatalSplException ex)
            {
                //#ERR neočekávaná systémová chyba metody {1} ve třídě {2} [{3}/{4} - {5}]
                throw new GWflServerException(23401512, 23421168, new Exception(spStornoPodanehoZamitnutehoDokOdm.o_lok_err, ex), 
                    new string[] { ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException ex)
            {
                //# vyskytla se neošetřená chyba na serveru s textem [{0}]
                throw new GWflServerException(23401514, 23400000, new Exception(spStornoPodanehoZamitnutehoDokOdm.o_lok_err, ex), new string[] { ex.UserErrorText });
            }
            catch (Exception ex)
            {
                //#ERR neočekávaná systémová chyba metody {1} ve třídě {2} [{3}/{4} - {5}]
                throw new GWflServerException(23401515, 23421168, ex, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                // Disconnecting only when this call opened the transaction keeps a caller's
                // connection alive for its remaining steps.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Reads ixs_tre from vas.ginspod for the given ixs_su. The 12-character GString starts
        /// empty and is passed as the output binding that SelectImmediate fills.
        /// </summary>
        public GString NactiIxsTre(GString ixsSu)
        {
            GString ixsTre = new GString("",12);

            Database.SQL.SelectImmediate("SELECT ixs_tre FROM vas.ginspod WHERE ixs_su = ?", new IGDbType[] {ixsSu}, new IGDbType[] {ixsTre});

            return ixsTre;
        }

        /// <date>06.01.2017</date>
        /// <summary>Vrací s_prij z tabulky vas.wflspid podle ixp</summary>
        /// <param name="ixp">ixp</param>
        /// <returns>s_prij</returns>
        protected GInt16 NactiSPrij(GString ixp)
        {
            // The new GInt16 serves as the output binding for s_prij of the row with the given
            // ixp.
            GInt16 sPrij = new GInt16();
            Database.SQL.SelectImmediate("SELECT s_prij FROM vas.wflspid WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { sPrij });
            return sPrij;
        }

        /// <date>06.01.2017</date>
        /// <summary>Vrací s_pio z tabulky vas.wflspio podle ixp</summary>
        /// <param name="ixp">ixp</param>
        /// <returns>s_pio</returns>
        protected GInt16 NactiSPio(GString ixp)
        {
            // Same pattern as NactiSPrij, but reads s_pio from vas.wflspio.
            GInt16 sPio = new GInt16();
            Database.SQL.SelectImmediate("SELECT s_pio FROM vas.wflspio WHERE ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { sPio });
            return sPio;
        }
        
        /// <summary>
        /// Fces pro pridavani standardizovanych filtru
        /// </summary>
        /// <param name="filters">Kolekce filtru</param>
        private void PrepareFilters(ref GWhereBuilder filters)
        {
            // Rewrites the Column of every existing filter in place, using unqualified column
            // names.
            foreach (GWhere where in (ArrayList)filters)
            {
                // Filters on akt_znacka go to the cs_akt_znacka column and are converted by
                // FilterToCs. Every other filter takes the enum member's name as its column.
                if ((ColWflspid)where.FilterId == ColWflspid.akt_znacka)
                {
                    where.Column = "cs_akt_znacka";
                    FilterToCs(where);
                }
                else
                {
                    where.Column = ((ColWflspid)where.FilterId).ToString();
                }
            }
        }
        /// <summary>
        /// Builds a fresh GWhereBuilder whose columns are qualified with the wflspid alias. The
        /// outer query must therefore name vas.wflspid as wflspid, or every condition and EXISTS
        /// subquery here refers to an unknown alias.
        /// </summary>
        private GWhereBuilder PrepareFilters(params GFilter<ColWflspid>[] filters)
        {
            GWhereBuilder pw = new GWhereBuilder();
            foreach (GFilter<ColWflspid> filter in filters)
            {
                // Each filter becomes one GWhere, so the output has as many conditions as the
                // input has filters. No filters gives an empty builder.
                GWhere where = new GWhere(filter);
                ColWflspid colWflspid = filter.FilterId;
                switch (colWflspid)
                {
                    case ColWflspid.akt_znacka:
                        {
                            where.Column = "wflspid.cs_akt_znacka";
                            FilterToCs(where);
                            break;
                        }
                    // Project-name filters cannot be evaluated on wflspid itself. The filter's own
                    // condition text (WhereQM) is placed inside an EXISTS over vas.vfpspri joined
                    // to vas.vfpsesu, and its bind values are carried over unchanged.
                    case ColWflspid.vfp_naz_prj:
                        {
                            where.Column = "wfpe1.naz_prj";
                            where.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.vfpspri wfp2, vas.vfpsesu wfpe1 WHERE " +
                                " wfp2.ixs_pri = wfpe1.ixs_pri AND wflspid.ixp = wfp2.ixp AND " + where.WhereQM + ")", where.WhereValues);
                            break;
                        }
                    // Same technique with a single table: the name condition is checked inside an
                    // EXISTS on vas.vfpspri matched by ixp.
                    case ColWflspid.vfp_nazev:
                        {
                            where.Column = "wfp1.nazev";
                            where.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.vfpspri wfp1 WHERE " +
                                " wflspid.ixp = wfp1.ixp AND " + where.WhereQM + ")", where.WhereValues);
                            break;
                        }

                    // Matches external identifiers in vas.intddav for the fixed segment
                    // ZWFLSPID/@, with id_int equal to the document ixp. Only rows whose aktivita
                    // is 100 or 500 count.
                    case ColWflspid.intddav_id_ext:
                        {
                            where.Column = "int1.id_ext";
                            where.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.intddav int1 WHERE id_seg='ZWFLSPID/@' AND wflspid.ixp = int1.id_int AND " +
                                "int1.aktivita IN (100,500) AND " + where.WhereQM + ")", where.WhereValues);
                            break;
                        }
                    case ColWflspid.barcode:
                        {
                            where.Column = "wflspid.barcode";
                            break;
                        }
                    // Both classification filters, stupen_utaj and rezim_nakl, look up vas.gincstu
                    // through wflspid.st_utaj_id. They differ only in which gincstu column the
                    // condition tests.
                    case ColWflspid.stupen_utaj:
                        {
                            where.Column = "stu1.stupen_utaj";

                            where.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.gincstu stu1 WHERE wflspid.st_utaj_id= stu1.st_utaj_id AND " + where.WhereQM + ")", where.WhereValues);
                            break;
                        }
                    case ColWflspid.rezim_nakl:
                        {
                            where.Column = "stu1.rezim_nakl";

                            where.SetTextWhereWithQM("EXISTS (SELECT * FROM vas.gincstu stu1 WHERE wflspid.st_utaj_id= stu1.st_utaj_id AND " + where.WhereQM + ")", where.WhereValues);
                            break;
                        }

                    // Any column without a special case is assumed to live directly on wflspid
                    // under the enum member's name.
                    default:
                        {
                            where.Column = "wflspid." + ((ColWflspid)where.FilterId).ToString();
                            break;
                        }
                }
                pw.Add(where);
            }
            return pw;
        }

        #endregion private transactions

        #region internal transactions

        /// <date>06.01.2017</date>
        ///<summary>Update data dat_zmena</summary>
        /// <param name="ixp">ixp</param>
        /// <param name="newTransaction">newTransaction</param>
        internal void UpdateDatZmeny(GString ixp, bool newTransaction)
        {
            try
            {
                // Sets the document's change time to the database's current time and records the
                // session's IxsZmp as the person who made the change. It commits only when it owns
                // the transaction.
                if (newTransaction)
                {
                    ReinitServerContext();
                }                

                //aktualizace dat_zmena
                string query = "UPDATE vas.wflspid SET dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ?  " +
                               "WHERE ixp = ? ";
                Database.SQL.Execute(query, new IGDbType[] { SessionInfo.IxsZmp, ixp });

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                // The rollback runs on any failure, whatever newTransaction is. The error is then
                // rethrown wrapped with the trimmed ixp.
                Database.Rollback();
                //#ERR neočekávaná systémová chyba metody {1} ve třídě {2} [{3}/{4} - {5}]
                throw new GWflServerException(21900049, 23400055, ex, new string[] { ixp.BaseValueTrimmed });
            }
            finally
            {
                // Releases the connection only when this call opened it, as in
                // StornoPodanehoNepredanehoDokumentu.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion internal transactions

        #region service transactions
        #region Sablony dokumentu

        /// <date>15.3.2021</date>
        /// <summary>Transakce pro načtení seznamu dostupných formulářů</summary>
        public IList<GSslvfrmDto> Trans_SeznamDostupnychFormularuDokumentu(GString ixsTyp)
        {
            // Lists the form templates in vas.sslvfrm for one document type. Each row carries a
            // count of vas.sslvfrp rows that use the template; a template used by no document gets
            // 0.
            return new GSelectBuilder<GSslvfrmDto>()
                            .Add("s.ixs_typ")
                            .Add("s.ixs_frm_gform")
                            .Add("s.priz_uloz_form")
                            .Add("s.nazev")
                            .Add("s.s_vychozi")
                            .AddSubselect("Count(v.ixp) as pocet", "vas.sslvfrp v", "v.ixs_frm_gform=s.ixs_frm_gform")
                            .From("vas.sslvfrm s")
                            .Where(new GWhere("s.ixs_typ", OperatorEnum.Equals, ixsTyp))
                            .Execute<GSslvfrmDto>(Database);
        }

        /// <date>15.3.2021</date>
        /// <summary>Transakce pro NACTENI formulari ke konkretnimu dokumentu</summary>
        public IList<GSslvfrpDto> Trans_SeznamFormularuKDokumentu(GString ixp)
        {
            // Lists the forms attached to one document and adds each form's name from vas.ginsfrm,
            // matched on the form identifier.
            return new GSelectBuilder<GSslvfrpDto>()
           .Add("ixp")
           .Add("ixs_frm_gform")
           .Add("ixb")
           .AddSubselect("f.nazev", "vas.ginsfrm f", "s.ixs_frm_gform=f.ixs_frm")
           .From("vas.sslvfrp s")
           .Where(new GWhere("ixp", OperatorEnum.Equals, ixp))
           .Execute<GSslvfrpDto>(Database);
        }

        /// <date>15.3.2021</date>
        /// <summary>Transakce pro PRIDANI formulari ke konkretnimu dokumentu</summary>
        public void Trans_Commit_PridejFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms)
        {
            // Writes one vas.sslvfrp row per form, keyed by ixp and form, through
            // insert-or-update. Forms already attached are left alone, and an empty array changes
            // nothing.
            foreach (var ixs_frm_gform in ixs_frm_gforms)
            {
                //pridam tedy vlozim data do tabulky vas.sslvfrp (kdyz na vstupu dostanu pole hodnot, tak predpokladam ze na vystupu ze funkce bude data vlozena nebo upravena do 3x tabulek)                
                new GInsertUpdateBuilder()
                     .AddKey("ixp", ixp)
                     .AddKey("ixs_frm_gform", ixs_frm_gform)
                     .AddDZ()
                     .RunInsertOrUpdate(Database, "vas.sslvfrp", true);
            }
        }

        /// <date>15.3.2021</date>
        /// <summary>Transakce pro NASTAVENI formulari dokumentu</summary>
        public void Trans_Commit_NastavFormulareKDokumentu(GString ixp, GString[] ixs_frm_gforms)
        {
            //smazu formulare u dokuemntu
            string query = "DELETE FROM vas.sslvfrp  WHERE ixp = ? ";
            // Replace semantics: every existing form link for the document is deleted, then the
            // given forms are inserted. An empty array therefore leaves the document with no
            // forms.
            Database.SQL.Execute(query, new IGDbType[] { ixp });

            //pridam tedy vlozim data do tabulky vas.sslevfrp
            foreach (var ixs_frm_gform in ixs_frm_gforms)
            {
                //pridam tedy vlozim data do tabulky vas.sslvfrp (kdyz na vstupu dostanu pole hodnot, tak predpokladam ze na vystupu ze funkce bude data vlozena nebo upravena do 3x tabulek)                
                new GInsertUpdateBuilder()
                     .AddKey("ixp", ixp)
                     .AddKey("ixs_frm_gform", ixs_frm_gform)
                     .AddDZ()
                     .RunInsert(Database, "vas.sslvfrp", true);
            }
        }

        /// <date>15.3.2021</date>
        /// <summary>Transakce pro ODEBRANI formulari ke konkretnimu dokumentu</summary>
        public void Trans_Commit_OdeberFormulareZDokumentu(GString ixp, GString[] ixs_frm_gforms)
        {
            // Issues one DELETE per requested form. A form that is not attached deletes zero rows
            // without error, and an empty array does nothing.
            foreach (var ixs_frm_gform in ixs_frm_gforms)
            {
                //se da udelat jednim dotazem, ale nechal jsem to takhle, z duvodu moznosti mazani vicenasobneho
                //smazu tedy data z tabulky vas.sslvfrp
                string query = "DELETE FROM vas.sslvfrp  WHERE ixp = ? AND ixs_frm_gform = ?";
                Database.SQL.Execute(query, new IGDbType[] { ixp, ixs_frm_gform });
            }
        }

        /// <date>15.3.2021</date>
        /// <summary>Transakce pro zjisteni jestli existuji gincstu mimo standardni</summary>
        public GInt32 Trans_PocetGincstuMimoStandard()
        {
            // Counts active classification rows (aktivita 100 or 500) whose st_utaj_id is outside
            // 0, 10, 20 and 40. The count goes through SelectImmediateCached under the key
            // gincstu_an, with gincstu as the listed table.
            GInt32 pocet = new GInt32();
            SelectImmediateCached("gincstu_an", new string[] { "gincstu" }, @"SELECT COUNT(*) " +
                                                                        @" FROM vas.gincstu " +
                                                                        @"WHERE aktivita IN (100,500) AND NOT st_utaj_id IN (0,10,20,40) ", pocet);

            return pocet;
        }

        #endregion Sablony dokumentu
        #endregion service transactions

        private delegate string MyDelegate(string DelegateWhere);
    }
}
