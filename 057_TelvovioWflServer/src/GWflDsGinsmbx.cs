/*
 * Reads and updates mailbox settings stored in vas.ginsmbx for the workflow server. It lists the
 * mailboxes of an ixs_su value and, optionally, of its subordinate units, and loads one mailbox's
 * full settings together with its status from a stored procedure. It also tests, sets and clears
 * lock layers, records the last download time, and checks whether mailboxes exist. Nearly every
 * method comes with a short overload that passes newTransaction true. With true, the method calls
 * ReinitServerContext first and CondDbDisconnect in finally, and the methods that change data (and
 * GetStavMailbox) commit. With false they work inside the caller's context, as LoadTabGinsmbx does
 * when it calls GetStavMailbox. Lock state is shared by two places: ginsmbx.krok_inb holds a
 * product of layer values, and, on databases passing TestMinDbVersion(382, 5, 22), vas.ginskri
 * holds per-layer rows that LockMailBox writes and UnLockMailBox deletes.
 */
using System;
using System.Collections;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Server;
using GGinsmbx = Telvovio.Wfl.Interface.GGinsmbx;

namespace Telvovio.Wfl.Server
    {
    ///<summary>
    /// Summary description for GWflDs.
    ///</summary>
    public partial class GWflDs : GWflServerBase, IGWflDs, IGAppLogic
        {

        #region LoadTabGinsmbx

        /// <summary>
        ///  Nactes tabulku schrank ve smyslu prehledu rekapitulace
        /// </summary>
        /// <param name="typ"></param>
        /// <param name="prizDebug"></param>
        /// <param name="Ixs_Su"></param>
        /// <returns></returns>
        public ArrayList LoadTabGinsmbx(TypMailboxu typ, int prizDebug, string Ixs_Su, bool iPodrizene, ref bool jeMain, bool newTransaction) {
            // The null check runs before any connection is opened, so a null Ixs_Su throws without
            // touching the database. An empty string is not rejected here.
            if (Ixs_Su == null) {
                throw new GArgumentNullException(23402222);
            }
            // Collects mailbox names as new GString objects: first the unit's own mailboxes, then,
            // when iPodrizene is set, those of its subordinate units. The list is the return
            // value.
            ArrayList Mailboxy = new ArrayList();
            // This is the single output buffer bound to the mailbox column of both mailbox
            // queries. Each fetch overwrites it, which is why every row is copied into a new
            // GString before being added.
            GString l_cMailbox = new GString(100);
            // Bound only to priz_main of the first query. The subordinate query selects mailbox
            // alone, so subordinate rows cannot affect jeMain.
            GInt16 l_nPriz_main = new GInt16();

            // Becomes true if any row of the first query has priz_main 1. It is copied to jeMain
            // only on success, so jeMain keeps the caller's value when an exception is thrown.
            bool prisluchniMain = false;
            // Counts rows from both queries. Zero after both means the non-fatal exception below
            // instead of an empty list.
            int pocetMbx = 0;
            try {
                // With newTransaction false, the caller's context and connection are used as they
                // are, and the finally block leaves the connection open.
                if (newTransaction) {
                    ReinitServerContext();
                    }
                Log.Debug((GLogString )"(cte z administrace schránky pro SU - {0})", new object[] { Ixs_Su.Trim() });
                // The integer value of the enum is turned into text and concatenated into the SQL
                // rather than bound. For example, a typ whose value is 30 gives " AND typ_mbx =
                // 30".
                string typMbx = ((int)typ).ToString().Trim();
                string typMbxWhere;
                // The value 3040 is not matched as a single type. It is split into an IN filter on
                // both 30 and 40, so one call returns mailboxes of both types.
                if ((int)typ == 3040) { // parametr pro příchozí zprávy
                    typMbxWhere = " AND typ_mbx in (30,40) ";
                    }
                else {
                    typMbxWhere = " AND typ_mbx = " + typMbx;
                    }
                // Only rows with aktivita 100 are read, here and in the subordinate query below.
                string sqlvetaZakladni = "SELECT mailbox, priz_main FROM vas.ginsmbx WHERE aktivita=100" + typMbxWhere;

                // Without subordinates, only rows flagged priz_main = 1 are returned, so
                // prisluchniMain becomes true whenever any row is found. With subordinates, all
                // active mailboxes of the unit are returned regardless of the flag.
                if (!iPodrizene) {
                    sqlvetaZakladni += " AND priz_main = 1 ";
                    }
                // Ixs_Su is bound as a parameter, unlike the type filter, which is concatenated.
                sqlvetaZakladni += " AND ixs_su = ?";

                Database.SQL.SelectPrepare(sqlvetaZakladni, 
                    new IGDbType[] { new GString(Ixs_Su) });
                Log.Debug((GLogString )"Select na schranky \n{0}\n", new object[] { sqlvetaZakladni });
                Database.SQL.SelectOpen(new IGDbType[] { l_cMailbox, l_nPriz_main});
                while (Database.SQL.SelectFetch()) {
                    if (l_nPriz_main == (GInt16)1) {
                        prisluchniMain = true;
                        }
                    Mailboxy.Add(new GString((string)l_cMailbox));
                    pocetMbx++;
                    }

                // Works in two steps: first read the subordinate unit keys from vas.ginvmbx, then
                // fetch their mailboxes of the same type with one IN query built from those keys.
                if (iPodrizene) {

                    GString l_cKomu = new GString(12);
                    string podr_mbx_list = "";
                    ArrayList podrSuParams = new ArrayList();
                    // Rows where ixs_su equals ixs_su_main are excluded, so the unit's own
                    // mailboxes, already loaded above, are not read again through this list.
                    string sqlvetaPodrizeneSu = "SELECT ixs_su FROM vas.ginvmbx WHERE aktivita=100 AND ixs_su_main =? AND ixs_su <> ixs_su_main";
                    
                    Database.SQL.SelectPrepare(sqlvetaPodrizeneSu,
                         new IGDbType[] { new GString(Ixs_Su) });
                    Log.Debug((GLogString )"Select na schranky \n{0}\n", new object[] { sqlvetaPodrizeneSu });
                    Database.SQL.SelectOpen(new IGDbType[] { l_cKomu });
                    while (Database.SQL.SelectFetch()) {
                        // Builds one "?" placeholder per subordinate key, separated by commas. For
                        // example, three keys give "?,?,?", and podrSuParams holds the three keys
                        // in the same order, so placeholders and bound values line up.
                        if (podr_mbx_list == "") {
                            podr_mbx_list = "?";
                        } else {
                            podr_mbx_list = podr_mbx_list + ",?";
                        }
                        // Each key is trimmed before binding, since l_cKomu is a fixed-length
                        // buffer of 12.
                        podrSuParams.Add(new GString(l_cKomu.Value.Trim()));
                    }

                    // When no subordinate key was found, the IN query is skipped entirely, because
                    // "in ()" would not be valid SQL. Only the unit's own mailboxes are then
                    // counted.
                    if (podr_mbx_list != "" && podr_mbx_list != null) {
                        string sqlvetaPodrizene = null;
                        sqlvetaPodrizene = "SELECT mailbox FROM vas.ginsmbx WHERE aktivita=100" + typMbxWhere;
                        sqlvetaPodrizene = sqlvetaPodrizene + " AND ixs_su in (" + podr_mbx_list + ")";

                        // The ArrayList is converted to an IGDbType array so that its entries
                        // become the bound values for the placeholders.
                        Database.SQL.SelectPrepare( sqlvetaPodrizene, (IGDbType[])podrSuParams.ToArray(typeof(IGDbType)));
                        Log.Debug((GLogString )"Select na schranky \n{0}\n", new object[] { sqlvetaPodrizene });
                        Database.SQL.SelectOpen(new IGDbType[] { l_cMailbox });
                        while (Database.SQL.SelectFetch()) {
                            // Subordinate mailboxes are appended after the unit's own ones, and
                            // the list is not deduplicated.
                            Mailboxy.Add(new GString((string)l_cMailbox));
                            pocetMbx++;
                            }
                        }
                    }

                // An empty result is reported as a GNonFatalException rather than as an empty
                // list, so callers that get a list always get at least one entry.
                if (pocetMbx == 0) {
                    throw new GNonFatalException(23402223, 23421340, new object[0]);
                    }
                jeMain = prisluchniMain;
                return Mailboxy;
                }
            catch (GNonFatalException n) {
                // Non-fatal exceptions, including the empty-result one above, are rethrown as they
                // are so that the generic handler below does not wrap them.
                throw n;
                }
            catch (Exception e) {
                // Every other failure, for example a database error, is wrapped in a GException
                // with the original as the inner exception.
                throw new GException(23402224, 23421341, e, new object[0]);
                }
            finally {
                // Disconnect happens on success and failure alike, but only when this method
                // opened the context itself.
                if (newTransaction) {
                    CondDbDisconnect();
                    }
                }
            }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="prizDebug"></param>
        /// <param name="Mailbox"></param>
        public GGinsmbx LoadTabGinsmbx(int prizDebug, GString Mailbox) {
            // Short overload that runs in its own context and disconnects afterwards.
            return LoadTabGinsmbx(prizDebug, Mailbox, true);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="prizDebug"></param>
        /// <param name="Mailbox"></param>
        public GGinsmbx LoadTabGinsmbx(int prizDebug, GString Mailbox, bool newTransaction) {
            // Each column of the SELECT is bound to a field of this object. The fetch fills those
            // fields, and the object is returned.
            GGinsmbx Ginsmbx = new GGinsmbx();
            // An empty mailbox is rejected before any database work is done.
            if (Mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(23402218);
                }
            try {
                if (newTransaction) {
                    ReinitServerContext();
                    }
                Log.Debug((GLogString )"(cte z administrace nastaveni schranky dle mailbox - {0})", new object[] { Mailbox.Value.Trim() });
                string sqlveta = null;
                // Only active rows (aktivita 100) are read. The column order here must match the
                // order of the output fields in SelectOpen, or values land in the wrong fields.
                sqlveta = "SELECT mailbox,ixs_su,typ_mbx,server_name,port,ldb,pdb,priz_ba,aktivita,dat_zmena,zmenu_prov,priz_automat, ixs_cer, priz_main, typ_aute, priz_send_only, krok_inb, dat_posl_stazeni, nazev FROM vas.ginsmbx WHERE aktivita=100 ";
                sqlveta += " AND mailbox = ?";
                Database.SQL.SelectPrepare(
                    sqlveta, 
                    new IGDbType[] { Mailbox });

                Log.Debug((GLogString )"Select na schranky \n{0}\n", new object[] { sqlveta });
                Database.SQL.SelectOpen(new IGDbType[] { Ginsmbx.mailbox, Ginsmbx.ixs_su, Ginsmbx.typ_mbx, Ginsmbx.server_name, Ginsmbx.port,Ginsmbx.ldb,Ginsmbx.pdb, Ginsmbx.priz_ba, Ginsmbx.aktivita, Ginsmbx.dat_zmena, Ginsmbx.zmenu_prov, Ginsmbx.priz_automat, Ginsmbx.ixs_cer, Ginsmbx.priz_main, Ginsmbx.typ_aute, Ginsmbx.priz_send_only,Ginsmbx.krok_inb, Ginsmbx.dat_posl_stazeni,Ginsmbx.nazev});
                // The return value of the fetch is ignored. When no active row matches, the fields
                // keep their initial values, and the empty-mailbox check below turns that into an
                // exception.
                Database.SQL.SelectFetch();

                // The certificate fingerprint is looked up only when a certificate key is stored.
                // Otherwise otisk keeps its initial value.
                if (!Ginsmbx.ixs_cer.IsNullOrEmpty) {
                    GWflscer certifikaty = new GWflscer();
                    Ginsmbx.otisk = certifikaty.NajdiOtisk(Ginsmbx.ixs_cer, false);
                    }

                GString vzkaz = new GString(254, true);
                // Passing false makes GetStavMailbox reuse this method's context: it neither
                // commits nor disconnects, so the connection stays open for the rest of this
                // method.
                Ginsmbx.stav_klidu = GetStavMailbox(Mailbox, out vzkaz, false);
                Ginsmbx.vzkaz_klidu = vzkaz;

                Log.Debug((GLogString )"mailbox: {0}", new object[] { Ginsmbx.mailbox });
                Log.Debug((GLogString )"ixs_su: {0}", new object[] { Ginsmbx.ixs_su });
                Log.Debug((GLogString )"port: {0}", new object[] { Ginsmbx.port });
                Log.Debug((GLogString )"aktivita: {0}", new object[] { Ginsmbx.aktivita });
                Log.Debug((GLogString )"priz_automat: {0}", new object[] { Ginsmbx.priz_automat });
                Log.Debug((GLogString )"ixs_cer: {0}", new object[] { Ginsmbx.ixs_cer });
                Log.Debug((GLogString )"priz_main: {0}", new object[] { Ginsmbx.priz_main });
                Log.Debug((GLogString )"otisk: {0}", new object[] { Ginsmbx.otisk });
                Log.Debug((GLogString )"typ_aute: {0}", new object[] { Ginsmbx.typ_aute });
                Log.Debug((GLogString )"priz_send_only: {0}", new object[] { Ginsmbx.priz_send_only });
                Log.Debug((GLogString )"stav_klidu: {0}", new object[] { Ginsmbx.stav_klidu });
                Log.Debug((GLogString )"vzkaz_klidu: {0}", new object[] { Ginsmbx.vzkaz_klidu });
                Log.Debug((GLogString )"krok_inb: {0}", new object[] { Ginsmbx.krok_inb });
                Log.Debug((GLogString )"dat_posl_stazeni: {0}", new object[] { Ginsmbx.dat_posl_stazeni });

                // Catches the not-found case left by the ignored fetch. This GException is itself
                // caught below and rethrown wrapped in a second GException with another code.
                if (Ginsmbx.mailbox.IsNullOrEmpty) {
                    throw new GException(23402219, 23421377, new object[0]);
                    }
                // Both strings are trimmed only after all the debug output above, so the log shows
                // the untrimmed values.
                Ginsmbx.mailbox = Ginsmbx.mailbox.Trim();
                Ginsmbx.otisk = Ginsmbx.otisk.Trim();
                return Ginsmbx;
                }
            catch (Exception e) {
                // Every failure ends here, including the not-found exception above, so callers see
                // one outer error code with the cause as the inner exception.
                throw new GException(23402220, 23100159, e, new object[0]);
                }
            finally {
                if (newTransaction) {
                    CondDbDisconnect();
                    }
                }
            }

        /// <summary>
        /// Zjisti, zda je schrana odemcena. Tedy zda je do ni zakajz znovu povolen (proveden pokus o odemceni i vse je OK).
        /// </summary>
        /// <param name="mailbox"></param>
        /// <param name="typZamku"></param>
        public bool IsMailboxUnlocked(GString mailbox, GinckriEnum typZamku) {
            // Short overload with its own context.
            return IsMailboxUnlocked(mailbox, typZamku, true);
            }
        
        /// <summary>
        /// Zjisti, zda je schrana odemcena. Vraci true pokud je odemcena, jinak vraci false, pak se naplni jeste info.
        /// </summary>
        /// <param name="mailbox"></param>
        /// <param name="info"></param>
        /// <returns></returns>
        public bool IsMailboxUnlocked(GString mailbox, GinckriEnum typZamku, ref GGinsmbxLockedMailboxInfo info) {
            // Short overload that also fills info, in its own context.
            return IsMailboxUnlocked(mailbox, typZamku, ref info, true);
            }

        /// <summary>
        /// Zjisti, zda je schrana odemcena. Tedy zda je do ni zakajz znovu povolen (proveden pokus o odemceni i vse je OK).
        /// </summary>
        /// <param name="mailbox"></param>
        /// <param name="typZamku"></param>
        public bool IsMailboxUnlocked(GString mailbox, GinckriEnum typZamku, bool newTransaction) {
            if (mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(26500186);
                }

            try {
                if (newTransaction) {
                    ReinitServerContext();
                    }
                GInt32 l_nKrokInb = new GInt32();

                // On databases passing this version test, per-layer rows in vas.ginskri decide
                // first. Older databases only look at ginsmbx.krok_inb further down.
                if (ServerContext.TestMinDbVersion(382, 5, 22)) {
                    // existuje zaznam ve ginskri pro danou vrstvu inboxu  ?
                    if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginskri  WHERE  mailbox = ? AND  krok_inb = ?", new IGDbType[] { mailbox, new GInt16((int)typZamku) }) == 0) {
                        // negativni odeslani, tedy pokud neexistuje zaznam ve vas.ginsmbx.krok_inb pokud neni vysledek roven 0, potom proporcionalne kazda vrstva reprezentuje jiny index zakazu (*1, *10, *100 )
                        Database.SQL.SelectImmediate("SELECT krok_inb FROM vas.ginsmbx WHERE mailbox = ?", new IGDbType[] { mailbox.Trim() }, new IGDbType[] { l_nKrokInb });
                        // This point is reached when there is no ginskri row for this layer. A
                        // null or zero krok_inb means no lock at all, so the mailbox counts as
                        // unlocked.
                        if (l_nKrokInb.IsNull || l_nKrokInb == (GInt32)0) {
                            return true;
                            }
                        // Multiplies the stored krok_inb by the layer value. The mailbox is
                        // unlocked when vas.ginckri has a row with that product. For example, a
                        // stored 10 and a layer value of 10 give 100, and the answer then depends
                        // on whether krok_inb 100 exists in ginckri.
                        GInt32 l_lKrokInb = (GInt32)((int)l_nKrokInb * (int)new GInt16((int)typZamku));
                        if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginckri  WHERE  krok_inb = ?", new IGDbType[] { l_lKrokInb }) != 0) {
                            return true;
                            }
                        // Neither a ginskri row nor a matching ginckri row was found, so the
                        // mailbox is reported locked. An existing ginskri row for the layer also
                        // gives false, just below.
                        return false;
                        }
                    // nalezen zaznam  
                    return false;
                    }

                // Older-database path: only the stored krok_inb decides, and the layer passed in
                // is not used.
                Database.SQL.SelectImmediate("SELECT krok_inb FROM vas.ginsmbx WHERE mailbox = ?", new IGDbType[] { mailbox.Trim() }, new IGDbType[] { l_nKrokInb });
                if (l_nKrokInb.IsNull) {
                    return true; // není nastaven žádný zámek
                    }

                // Any non-zero value means a lock is set. For example, 10 returns false and 0
                // returns true.
                return l_nKrokInb.Value == 0;
                }
            catch (Exception e) {
                throw new GException(23402206, 23421355, e, new object[0]);
                }
            finally {
                if (newTransaction) {
                    CondDbDisconnect();
                    }
                }
            }


        /// <summary>
        /// Zjisti, zda je schrana odemcena. V pripade uzamceneho puvodce vraci v parametru info info o uzamceni v odestylu false.
        /// </summary>
        /// <param name="mailbox"></param>
        public bool IsMailboxUnlocked(GString mailbox, GinckriEnum typZamku, ref GGinsmbxLockedMailboxInfo info, bool newTransaction) {
            if (mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(23402423);
                }
            // info is replaced on every call, even when the method returns true. In that case it
            // carries only the mailbox name.
            info = new GGinsmbxLockedMailboxInfo();
            info.mailbox = mailbox;

            try {
                if (newTransaction) {
                    ReinitServerContext();
                    }
                GInt32 l_nKrokInb = new GInt32();
                GString l_cReferent = new GString(12);
                GString l_cFaze = new GString(8);
                GDateTime l_dDat_start = new GDateTime();
                GInt32 l_lKrokInb = new GInt32();

                // Uses the same version test as the three-argument overload, but here only the
                // unlocked outcomes return early. A ginskri row for the layer, or a product
                // missing from ginckri, falls through to loading the lock details.
                if (ServerContext.TestMinDbVersion(382, 5, 22)) {
                    // existuje zaznam ve ginskri pro danou vrstvu inboxu  ?
                    if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginskri  WHERE  mailbox = ? AND  krok_inb = ?", new IGDbType[] { mailbox, new GInt16((int)typZamku) }) == 0) {
                        // negativni odeslani, tedy pokud neexistuje zaznam ve vas.ginsmbx.krok_inb pokud neni vysledek roven 0, potom proporcionalne kazda vrstva reprezentuje jiny index zakazu (*1, *10, *100 )
                        Database.SQL.SelectImmediate("SELECT krok_inb FROM vas.ginsmbx WHERE mailbox = ?", new IGDbType[] { mailbox.Trim() }, new IGDbType[] { l_nKrokInb });
                        if (l_nKrokInb.IsNull || l_nKrokInb == (GInt32)0) {
                            return true;
                            }
                        // The product is kept in l_lKrokInb but is only used for the ginckri
                        // lookup on the next line.
                        l_lKrokInb = (GInt32)((int)l_nKrokInb * (int)new GInt16((int)typZamku));
                        if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginckri  WHERE  krok_inb = ?", new IGDbType[] { l_lKrokInb }) != 0) {
                            return true;
                            }
                        }
                    // pokud nalezen zaznam  
                    }

                // naplni info informace

                Database.SQL.SelectImmediate("SELECT krok_inb, ixs_zmp_start, dat_start, faze_krok_inb FROM vas.ginsmbx WHERE mailbox = ?", new IGDbType[] { mailbox }, new IGDbType[] { l_nKrokInb, l_cReferent, l_dDat_start, l_cFaze});
                
                // The final answer still depends on ginsmbx.krok_inb. If it is null or zero, the
                // method returns true even when a ginskri row was found above, and info stays
                // unfilled.
                if (l_nKrokInb.IsNull || l_nKrokInb.Value == 0) {
                    return true;
                    }
                // These fields are filled only in the locked case. Start date and phase come from
                // the same ginsmbx row.
                info.datum = l_dDat_start;
                info.faze = l_cFaze.ToString().Trim();

                // The referent name is looked up in vas.ginszmp only when a starting user key is
                // stored. A missing name becomes an empty string.
                if (!l_cReferent.IsNullOrEmpty) {
                    GString l_cNazevReferenta = new GString(256);
                    Database.SQL.SelectImmediate("SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = ?", new IGDbType[] { l_cReferent }, new IGDbType[] { l_cNazevReferenta });
                    info.referent = l_cNazevReferenta.IsNull ? "" : l_cNazevReferenta.ToString().Trim();
                    }

                if (!l_nKrokInb.IsNull) {
                    GString l_cDuvod = new GString(100);
                    // The reason text is looked up by the stored krok_inb itself, not by the
                    // product used in the version test.
                    Database.SQL.SelectImmediate("SELECT krok_inb_txt FROM vas.ginckri WHERE krok_inb = ?", new IGDbType[] { l_nKrokInb }, new IGDbType[] { l_cDuvod });
                    info.duvod = l_cDuvod.IsNull ? "" : l_cDuvod.ToString().Trim();
                    }
                // Reaching this line means a lock is set and info has been filled.
                return false;
                }
            catch (Exception e) {
                throw new GException(23402422, 23421355, e, new object[0]);
                }
            finally {
                if (newTransaction) {
                    CondDbDisconnect();
                    }
                }
            }

        /// <summary>
        /// 	Zamkne schrancku na zadanou vrstvu inboxu
        /// </summary>
        /// <param name="mailbox"></param>
        /// <param name="typZamku"></param>
        public void LockMailBox(GString mailbox, GinckriEnum typZamku) {
            // Short overload that commits in its own transaction.
            LockMailBox(mailbox, typZamku, true);
            }

        /// <summary>
        /// 	Zamkne schrancku na zadanou vrstvu inboxu
        /// </summary>
        /// <param name="mailbox"></param>
        /// <param name="typZamku"></param>
        public void LockMailBox(GString mailbox, GinckriEnum typZamku, bool newTransaction) {
            if (mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(26500188);
                }
            GInt32 l_nKrokInb = new GInt32();

            try {
                if (newTransaction) {
                    ReinitServerContext();
                    }
                // Reads the current lock value first, because the update depends on whether any
                // lock is already set.
                Database.SQL.SelectImmediate("SELECT krok_inb FROM vas.ginsmbx WHERE mailbox = ?", new IGDbType[] { mailbox }, new IGDbType[] { l_nKrokInb });
               // No lock yet: krok_inb is set to the layer value, and the start date, cleared stop
               // date, application phase and current user are recorded.
               if (l_nKrokInb.IsNull || l_nKrokInb == (GInt32)0) {
                    // blokace nebyla nastavena
                    Database.SQL.Execute("UPDATE vas.ginsmbx SET krok_inb = ?, dat_start = " + Database.DBConst.Sysdate + ", dat_stop=NULL, faze_krok_inb = ?, ixs_zmp_start = ? WHERE mailbox=?",
                        new IGDbType[] { new GInt16((int)typZamku), ServerContext.GetApplicationInfo().Faze, SessionInfo.IxsZmp, mailbox });
                    }
	            else {
                    // prictu k odemknouti blokace
                    l_nKrokInb.Value = l_nKrokInb.Value * (int)typZamku;
		            // A lock already exists: the layer value is multiplied in, and the start data
		            // are left as they were. For example, a stored 10 locked with a layer value of
		            // 100 becomes 1000; UnLockMailBox divides by the layer again.
		            Database.SQL.Execute("UPDATE vas.ginsmbx SET krok_inb = ? WHERE mailbox=?", new IGDbType[] { l_nKrokInb, mailbox });
	                }
                // On newer databases each layer also gets its own row in vas.ginskri. An existing
                // row for the same mailbox and layer is reset (new start, cleared stop) rather
                // than inserted a second time.
                if (ServerContext.TestMinDbVersion(382, 5, 22)) {
                    // zapogenerovana dat. vrstva je v ginskri aby tam jeste nebyla
                    // existuje zaznam ve ginskri pro danou vrstvu inboxu  ?
                    if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginskri  WHERE  mailbox = ? AND  krok_inb = ?", new IGDbType[] { mailbox, new GInt16((int)typZamku) }) == 0) {
                        // Both dat_start and dat_zmena use the database's current-time constant.
                        // The current user is written as both starter and changer, and the stop
                        // fields stay null.
                        Database.SQL.Execute("INSERT INTO vas.ginskri (mailbox, krok_inb, faze_krok_inb, dat_start, dat_stop, ixs_zmp_start, ixs_zmp_stop, dat_zmena, zmenu_prov) " +
                            " VALUES (?,?,?," + Database.DBConst.Sysdate + ",null,?,null," + Database.DBConst.Sysdate + ",?)",
                               new IGDbType[] { mailbox, new GInt16((int)typZamku), ServerContext.GetApplicationInfo().Faze, SessionInfo.IxsZmp, SessionInfo.IxsZmp });
                        }
                    else {
                        Database.SQL.Execute("UPDATE vas.ginskri SET faze_krok_inb = ?, dat_start = " + Database.DBConst.Sysdate + ", dat_stop=NULL, ixs_zmp_start = ?, ixs_zmp_stop = NULL, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
                            " WHERE mailbox=? AND krok_inb = ?",
                            new IGDbType[] { ServerContext.GetApplicationInfo().Faze, SessionInfo.IxsZmp, SessionInfo.IxsZmp, mailbox, new GInt16((int)typZamku) });
                        }
                    }
                // Commits only when this method owns the transaction; otherwise the caller
                // commits.
                if (newTransaction) {
                    Database.Commit();
                    }
                }
            catch (Exception e) {
                // Rollback is called on any failure, whether or not newTransaction is set, before
                // the error is wrapped.
                Database.Rollback();
                throw new GException(23402207, 23421356, e, new object[0]);
                }
            finally {                
                if (newTransaction) {
                    CondDbDisconnect();
                    }                                
                }
            }

        /// <summary>
        /// 	Odemkne schrancku na zadanou vrstvu inboxu
        /// </summary>
        /// <param name="mailbox"></param>
        public void UnLockMailBox(GString mailbox, GinckriEnum typZamku) {
            // Short overload that commits in its own transaction.
            UnLockMailBox(mailbox, typZamku, true);
            }

        /// <summary>
        /// 	Odemkne schrancku na zadanou vrstvu inboxu
        /// </summary>
        /// <param name="mailbox"></param>
        public void UnLockMailBox(GString mailbox, GinckriEnum typZamku, bool newTransaction) {
            if (mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(26500190);
                }
            GInt32 l_nKrokInb = new GInt32();
            Log.Debug((GLogString)"typZamku - {0}", new object[] { typZamku });
            try {
                if (newTransaction) {
                    ReinitServerContext();
                    }
                // The stored value decides between peeling off one layer and clearing the lock
                // completely.
                Database.SQL.SelectImmediate("SELECT krok_inb FROM vas.ginsmbx WHERE mailbox = ?", new IGDbType[] { mailbox }, new IGDbType[] { l_nKrokInb });
                Log.Debug((GLogString)"ginsmbx.krok_inb - {0}", new object[] { l_nKrokInb });
                // Values of 100 or more are treated as stacked layers, and dividing by this layer
                // removes it. For example, 1000 unlocked with a layer value of 10 gives 100, which
                // is stored back without touching the stop data.
                if (l_nKrokInb >= (GInt32)100) {
                    l_nKrokInb = (GInt32)((int)l_nKrokInb / (int)typZamku);
                    Log.Debug((GLogString)"l_nKrokInb / ((int)typZamku) - {0}", new object[] { l_nKrokInb });
                    Database.SQL.Execute("UPDATE vas.ginsmbx SET krok_inb=? WHERE mailbox=?",  new IGDbType[] { l_nKrokInb, mailbox });
                }
                else {
                    // Below 100 the lock is cleared completely, whatever layer was passed.
                    // krok_inb becomes 0, and the stop date, phase and current user as stopper are
                    // recorded.
                    l_nKrokInb = (GInt32)0;
                    Database.SQL.Execute("UPDATE vas.ginsmbx SET krok_inb=?, dat_stop=" + Database.DBConst.Sysdate + ", faze_krok_inb = ?, ixs_zmp_stop = ? WHERE mailbox=?",  new IGDbType[] { l_nKrokInb, ServerContext.GetApplicationInfo().Faze, SessionInfo.IxsZmp, mailbox });
                    }
                // On newer databases, the layer's ginskri row is deleted when present. The count
                // check means a missing row is not an error.
                if (ServerContext.TestMinDbVersion(382, 5, 22)) {
                    // zapogenerovana dat. vrstva je v ginskri ? pokud ano, tak se smaze
                    // existuje zaznam ve ginskri pro danou vrstvu inboxu  ?
                    if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginskri  WHERE  mailbox = ? AND  krok_inb = ?", new IGDbType[] { mailbox, new GInt16((int)typZamku) }) != 0) {
                        Log.Debug((GLogString)"DELETE FROM vas.ginskri WHERE mailbox=? AND krok_inb = ?(typZamku) - {0}", new object[] { typZamku });                        
                        Database.SQL.Execute("DELETE FROM vas.ginskri WHERE mailbox=? AND krok_inb = ?", new IGDbType[] { mailbox, new GInt16((int)typZamku) });
                        }
                    }
                // Commits only when this method owns the transaction.
                if (newTransaction) {
                    Database.Commit();
                    }
                Log.Debug((GLogString)"[UnLockMailBox] STOP commit", new object[0]);
                }
            catch (Exception e) {
                // Rollback is called on any failure, whether or not newTransaction is set.
                Database.Rollback();
                throw new GException(23402208, 23421357, e, new object[0]);
                }
            finally {
                if (newTransaction) {
                    CondDbDisconnect();
                    }
                }
            }
        #endregion

        #region SetDatPoslStazeniMBX

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aDatPoslStazeni"></param>
        /// <param name="mailbox"></param>
        public void SetDatPoslStazeniMBX(GString mailbox, GDateTime aDatPoslStazeni) {
            // Short overload that commits in its own transaction.
            SetDatPoslStazeniMBX(mailbox, aDatPoslStazeni, true);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="aDatPoslStazeni"></param>
        /// <param name="mailbox"></param>
        public void SetDatPoslStazeniMBX(GString mailbox, GDateTime aDatPoslStazeni, bool newTransaction) {
            if (mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(23100108);
                }

            try {
                if (newTransaction) {
                    ReinitServerContext();
                    }
                // Writes the given timestamp as it is, without comparing it to the stored value
                // and without an aktivita filter.
                Database.SQL.Execute("UPDATE vas.ginsmbx SET dat_posl_stazeni = ? WHERE mailbox=?", 
                    new IGDbType[] { aDatPoslStazeni, mailbox });

                if (newTransaction) {
                    Database.Commit();
                    }
                }
            catch (Exception e) {
                // Any failure rolls back and is wrapped with the original as the inner exception.
                Database.Rollback();
                throw new GException(23100109, 23100087, e, new object[0]);
                }
            finally {                
                if (newTransaction) {
                    CondDbDisconnect();
                    }
                }
             }
        #endregion
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ixsSu"></param>
        /// <returns></returns>
        public bool ExistPodrizeneDS(GString ixsSu, GInt16 typMbx) {
            // Short overload with its own context.
            return ExistPodrizeneDS( ixsSu, typMbx,true);
            }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ixsSu"></param>
        /// <returns></returns>
        public bool ExistPodrizeneDS(GString ixsSu, GInt16 typMbx, bool newTransaction) {
            // The context is reinitialised outside the try. A failure there is therefore not
            // wrapped in GWflServerException, and the finally block does not run.
            if (newTransaction) {
                ReinitServerContext();
                }
            int count = 0;
            try {
                // First step: the unit needs an active main mailbox (priz_main 1) of this type.
                count = Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginsmbx " +
                         " WHERE  ixs_su = ? AND  aktivita = 100 AND  typ_mbx = ? AND  priz_main = 1 ",
                             new IGDbType[] { ixsSu, typMbx });
                // Only then is vas.ginvmbx checked for active rows that name this unit as main.
                // count is reused, so the result is true only when both counts are positive.
                if (count > 0) {
                    // typMbx is concatenated into this SQL through its string form, while ixsSu is
                    // bound.
                    count = Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginvmbx " +
                         " WHERE  ixs_su_main = ? AND  aktivita = 100 " + " AND typ_mbx = " + typMbx,
                              new IGDbType[] { ixsSu });
                    }
                }
            catch (Exception e) {
                // The error arguments carry the session's ixs_su, not the ixsSu parameter.
                throw new GWflServerException((uint)23402221, (uint)23421378, e, new string[1] { SessionInfo.IxsSu });
                }
            finally {                
                if (newTransaction) {
                    CondDbDisconnect();
                    }                                
                }
            return count > 0;
            }

        /// <summary>
        /// Funkce zjisti zda v prostoru existuje schranka daneho typu.
        /// </summary>
        /// <param name="ixsSu"></param>
        /// <param name="typMbx"></param>
        /// <returns></returns>
        public bool ExistDS(GString ixsSu, GInt16 typMbx) {
            // Short overload with its own context.
            return ExistDS(ixsSu, typMbx, true);
        }

        /// <summary>
        /// Funkce zjisti zda v prostoru existuje schranka daneho typu.
        /// </summary>
        /// <param name="ixsSu"></param>
        /// <param name="typMbx"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public bool ExistDS(GString ixsSu, GInt16 typMbx, bool newTransaction) {
            // Reinitialised outside the try, so a failure here is neither wrapped nor followed by
            // a disconnect.
            if (newTransaction) {
                ReinitServerContext();
                }
            int count = 0;
            try {
                // Counts active mailboxes of the type regardless of priz_main. ExistHlavniDS adds
                // priz_main = 1 to the same query.
                count = Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginsmbx " +
                         " WHERE  ixs_su = ? AND  aktivita = 100 AND  typ_mbx = ? ",
                             new IGDbType[] { ixsSu, typMbx });
                }
            catch (Exception e) {
                throw new GWflServerException(23402276, 23421399, e, new string[1] { SessionInfo.IxsSu });
                }
            finally {                
                if (newTransaction) {
                    CondDbDisconnect();
                    }                                
                }
            return count > 0;
            }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ixsSu"></param>
        /// <returns></returns>
        public bool ExistHlavniDS(GString ixsSu, GInt16 typMbx) {
            // Short overload with its own context.
            return ExistHlavniDS(ixsSu, typMbx, true);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="ixsSu"></param>
        /// <returns></returns>
        public bool ExistHlavniDS(GString ixsSu, GInt16 typMbx, bool newTransaction) {
            if (newTransaction) {
                ReinitServerContext();
                }
            int count = 0;
            try {
                // This is the same query as the first step of ExistPodrizeneDS, so true here is a
                // precondition for true there.
                count = Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.ginsmbx " +
                         " WHERE  ixs_su = ? AND  aktivita = 100 AND  typ_mbx = ? AND  priz_main = 1 ",
                             new IGDbType[] { ixsSu, typMbx });                
                }
            catch (Exception e) {
                throw new GWflServerException(23402277, 23421399, e, new string[1] { SessionInfo.IxsSu });
                }
            finally {                
                if (newTransaction) {
                    CondDbDisconnect();
                    }                                
                }
            return count > 0;
            }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Vzkaz"></param>
        /// <returns></returns>
        public GInt16 GetStavMailbox(GString Mailbox, out GString Vzkaz) {
            // Short overload that commits in its own transaction.
            return GetStavMailbox(Mailbox, out Vzkaz, true);
            }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="Vzkaz"></param>
        /// <returns></returns>
        public GInt16 GetStavMailbox(GString Mailbox, out GString Vzkaz, bool newTransaction) {
            // Both a null reference and an empty value are rejected before any database work is
            // done.
            if (Mailbox==null || Mailbox.IsNullOrEmpty) {
                throw new GArgumentNullException(23402319);
                }
            if (newTransaction) {
                ReinitServerContext();
                }
            // Wraps a stored-procedure call bound to this Database. Its output fields vzkazy and
            // stav_sokd are read once the call has succeeded.
            gspg_wfltstokmbx l_tStav = new gspg_wfltstokmbx(Database);
            try {
                // The inputs are the session's log number, a fixed 0, and the mailbox.
                l_tStav.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), Mailbox);
                l_tStav.Execute();
                if (newTransaction) {
                    Database.Commit();
                    }
                }
            catch (GFatalSplException e) {
                Database.Rollback();
                // Fatal procedure errors are wrapped with the procedure's o_lok_err text as the
                // message and the original as the inner exception.
                throw new GWflServerException(23402320, 23421417, new Exception(l_tStav.o_lok_err.Trimmed, (Exception) e), new string[0]);
                }
            catch (GNonFatalSplException e) {
                Database.Rollback();
                // Non-fatal procedure errors stay non-fatal and pass on the user-facing error
                // text, so callers can show it directly.
                throw new GNonFatalException(23402321, 23400000, new Exception(l_tStav.o_lok_err.Trimmed, (Exception)e), e.UserErrorText);
                }
            catch(Exception e) {
                Database.Rollback();
                throw new GWflServerException(23402322, 23421417, e, new string[0]);
                }
            finally {                
                if (newTransaction) {
                    CondDbDisconnect();
                    }                                
                }
            // The outputs are read only after success. Every catch above throws, so Vzkaz is never
            // assigned on failure.
            Vzkaz = l_tStav.vzkazy;
            return l_tStav.stav_sokd;
            }

        /// <summary>
        /// Metoda pro změnu jméno a hesla pro mailbox.
        /// </summary>
        /// <param name="mailbox">Mailbox</param>
        /// <param name="heslo">Heslo</param>
        /// <returns>True pokud se vše povedlo. Jinak false.</returns>
        public bool SetMailboxPassword(GString mailbox, GString jmeno, GString heslo) {
            // Passes false as the fourth argument, unlike the other short overloads in this class,
            // which pass true.
            return SetMailboxPassword(mailbox, jmeno, heslo, false);
        }
        }
    }
