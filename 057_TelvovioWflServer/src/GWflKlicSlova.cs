/*
 * Maintains keyword rows in vas.wflkixp and the links from keywords to agenda types (vas.wflitag),
 * to ixs_su nodes (vas.wflipsu) and to ixp documents (vas.wfliixp). Each public entry point either
 * opens a fresh server context with ReinitServerContext and releases it in finally with
 * CondDbDisconnect, or, when its flag is false, runs on the context the caller already holds. Add
 * and remove methods walk the input keywords one at a time, commit or roll back each keyword on
 * its own, and report per-keyword problems in a GGroupResult instead of throwing. Synchronise
 * methods first read the current state through SeznamKlicovychSlov, then compute the differences
 * with KlicovaSlovaKOdstraneni or KlicovaSlovaKPridani, add before they remove, and merge both
 * result groups. Removing a keyword or an agenda link only sets its aktivita column to 500,
 * whereas node and document links are deleted as rows.
 */
namespace Telvovio.Wfl.Server {
    using System;
    using System.Collections;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Wfl.Interface;
    using Telvovio.General.ApplicationInterface;
    using System.Data;
    using Telvovio.Gin.Server;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The explicit interface members always pass true for the transaction flag, so calls through
    /// IGWflKlicSlova or IGKeyWords get their own server context. The public overloads that take a
    /// flag default to false and expect the caller to hold a context already. Nested calls inside
    /// this class pass false, so a whole synchronisation runs on one context and only the outermost
    /// method disconnects.
    /// </summary>
    public class GWflKlicSlova : GAppLogic, ELDENIAServerGenerator482, IGWflKlicSlova, IGKeyWords {
        #region Metody
        /// <summary>
        /// Counts the links in wfliixp from document ixp to keywords whose wflkixp row has aktivita
        /// 100. The method only reads, so with newTransaction it reinitialises the context and
        /// disconnects afterwards but never commits or rolls back.
        /// </summary>
        [GTransactionException(27905004, 27905014, typeof(GException))]
        public GInt32 PocetKlSlov(GString ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                return Trans_PocetKlSlov(ixp);

            } catch (GException exeption) {
                // A GException is rethrown unchanged so its own codes reach the caller; any other
                // exception is wrapped below with this method's codes.
                throw;
            } catch (System.Exception ex) {
                throw new GException(27905004, 27905014, ex);
            } finally {
                if (newTransaction) {
                    // The context is released only when this call opened it; with false the
                    // caller's connection stays open for the work it still has to do.
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(27905004, 27905014, typeof(GException))]
        private GInt32 Trans_PocetKlSlov(GString ixp) {
            // The first two conditions join each wfliixp link to its keyword row and keep only
            // keywords with aktivita 100; the third binds the requested ixp as a parameter.
            GWhereBuilder oWhere = new GWhereBuilder();
            oWhere.Add("wfliixp.kl_slovo = wflkixp.kl_slovo");
            oWhere.Add("wflkixp.aktivita = 100");
            oWhere.Add("wfliixp.ixp", OperatorEnum.Equals, ixp);

            GInt32 oCount = new GInt32();
            string sSelectCount = "SELECT count(wfliixp.ixp) FROM vas.wfliixp wfliixp, vas.wflkixp wflkixp WHERE ";
            // SelectImmediateInt32 may hand back null, which is replaced by 0 so that callers
            // always receive a number, for example 0 for a document with no links.
            return SelectImmediateInt32(sSelectCount, oWhere) ?? new GInt32(0);
        }

        ///<summary> Nastaví aktivitu klíčového slova </summary>
        ///<param name="klicoveSlovo">Klíčové slovo</param>
        ///<param name="aktivita">Aktivita</param>
        public void NastavAktivituKlicovehoSlova(GString klicoveSlovo, GInt16 aktivita, bool newTransaction = false) {
            // Commit and Rollback run only when this call owns the transaction. With the default
            // false, the caller has to commit; PridejKlicovaSlova does this by calling
            // Database.Commit right after invoking this method.
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                // This throws when no wflkixp row exists for the keyword, so the catch blocks
                // below then roll back a transaction this call owns.
                Trans_Commit_NastavAktivituKlicovehoSlova(klicoveSlovo, aktivita);
                if (newTransaction) {
                    Commit();
                }
            } catch (GException exeption) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (System.Exception ex) {
                if (newTransaction) {
                    Rollback();
                }
                // Exceptions that are not GException are turned into the generic unexpected-error
                // form by GetUnexpectedException rather than into fixed codes.
                throw GetUnexpectedException(ex);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        ///<summary> Nastaví aktivitu vazby klíčového slova, v definovaném typu agendy </summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="klicoveSlovo">Klíčové slovo</param>
        ///<param name="aktivita">Aktivita</param>
        public void NastavAktivituKlicovehoSlovaAgendy(GInt16 typAg, GString klicoveSlovo, GInt16 aktivita, bool newTransaction = false) {
            // Same transaction pattern as NastavAktivituKlicovehoSlova, applied to the wflitag
            // link identified by both the agenda type and the keyword.
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                Trans_Commit_NastavAktivituKlicovehoSlovaAgendy(typAg, klicoveSlovo, aktivita);
                if (newTransaction) {
                    Commit();
                }
            } catch (GException exeption) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (System.Exception ex) {
                if (newTransaction) {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry point that always opens its own transaction, so the synchronisation is
        /// committed or rolled back as one call.
        /// </summary>
        [GTransactionException(23900021, 23420037, typeof(GException))]
        GGroupResult IGWflKlicSlova.SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, GString[] klicovaSlova) {
            return SynchronizujVazbuKlicovychSlovNaDokument(ixp, klicovaSlova, true);
        }

        ///<summary> Synchronizuje vazby klíčových slov na Pi</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatné klíčové slova (null, nebo chyby)</returns>
        [GTransactionException(23900021, 23420037, typeof(GException))]
        public GGroupResult SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, GString[] klicovaSlova, bool newTransaction = false) {
            // Reads the keywords currently linked to ixp, removes the links that are missing from
            // klicovaSlova, adds the rest, and returns one merged result group.
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                // The add and remove loops reached from here catch per-keyword errors and store
                // them in the result, so only argument errors or failures in the initial read
                // arrive at the catch blocks below.
                GGroupResult neplatnaSlova = Trans_Commit_SynchronizujVazbuKlicovychSlovNaDokument(ixp, klicovaSlova);
                if (newTransaction) {
                    Commit();
                }
                // The group returned is not empty on success alone: besides rejected keywords it
                // always holds the single item that the removal step adds for ixp.
                return neplatnaSlova;

            } catch (GException exeption) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (System.Exception ex) {
                if (newTransaction) {
                    Rollback();
                }
                // Non-GException failures are wrapped with this overload's fixed codes rather than
                // passed through GetUnexpectedException.
                throw new GException(23900021, 23420037, ex);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface variant that takes the caller's snapshot of the current keywords instead of
        /// reading it from the database.
        /// </summary>
        [GTransactionException(23900025, 23420037, typeof(GException))]
        GGroupResult IGWflKlicSlova.SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, SeznamKlSlovDataSet _dataSynchronu, GString[] klicovaSlova) {
            return SynchronizujVazbuKlicovychSlovNaDokument(ixp, _dataSynchronu, klicovaSlova, true);
        }

        ///<summary> Synchronizuje vazby klíčových slov na Pi</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="_dataSynchronu">Datový popis klíčových slov v aktuální synchronizaci</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatné klíčové slova (null, nebo chyby)</returns>
        [GTransactionException(23900025, 23420037, typeof(GException))]
        public GGroupResult SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, SeznamKlSlovDataSet _dataSynchronu, GString[] klicovaSlova, bool newTransaction = false) {
            // Works like the overload above, but the links to remove are computed from
            // _dataSynchronu, so a snapshot that no longer matches the database gives a removal
            // list based on the snapshot.
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                // Runs the snapshot-based synchronisation on the current context; its adds and
                // removals commit per keyword, as in the other overload.
                GGroupResult neplatnaSlova = Trans_Commit_SynchronizujVazbuKlicovychSlovNaDokument(ixp, _dataSynchronu, klicovaSlova);
                if (newTransaction) {
                    Commit();
                }
                return neplatnaSlova;

            } catch (GException exeption) {
                if (newTransaction) {
                    Rollback();
                }
                throw;
            } catch (System.Exception ex) {
                if (newTransaction) {
                    Rollback();
                }
                // Unexpected failures are wrapped with codes that differ from the first overload,
                // so a caller can tell which variant failed.
                throw new GException(23900025, 23420037, ex);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface entry point for the usage check; it always opens and releases its own context.
        /// </summary>
        [GTransactionException(23401994, 23421308, typeof(GWflServerException))]
        GInt16 IGWflKlicSlova.ZkontrolujPouzitiKlicovehoSlova(GString klicoveSlovo, GInt16 typAgendy) {
            return ZkontrolujPouzitiKlicovehoSlova(klicoveSlovo, typAgendy, true);
        }

        ///<summary>Zkontroluje použítí klíčového slova</summary>
        ///<param name="klicoveSlovo">Klíčové slovo</param>
        ///<param name="typAgendy">Typ agendy ve které se kl.slovo nesmí vyskytovat</param>
        ///<returns>0 - kl.slovo se nevyskytuje, 1 - nalezeno kl.slovo na jiné agendě než "typAgendy", 2 - nalezeno kl.slovo na dokumetu</returns>
        [GTransactionException(23401994, 23421308, typeof(GWflServerException))]
        public GInt16 ZkontrolujPouzitiKlicovehoSlova(GString klicoveSlovo, GInt16 typAgendy, bool newTransaction = false) {
            // Read-only check, so there is no Commit or Rollback, only an optional
            // reinitialisation and the matching disconnect.
            try {
                if (newTransaction) {
                    ReinitServerContext();
                }
                return Trans_ZkontrolujPouzitiKlicovehoSlova(klicoveSlovo, typAgendy);
            } catch (GException exeption) {
                throw;
            } catch (System.Exception ex) {
                // Failures that are not already GException come back as GWflServerException with
                // the codes named in the attribute.
                throw new GWflServerException(23401994, 23421308, ex);
            } finally {
                if (newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Interface forwarder that always counts inside a fresh server context.
        /// </summary>
        [GTransactionException(27905004, 27905014, typeof(GException))]
        GInt32 IGWflKlicSlova.PocetKlSlov(GString ixp) {

            return this.PocetKlSlov(ixp, true);

        }

        ///<summary> Nastaví aktivitu klíčového slova </summary>
        ///<param name="klicoveSlovo">Klíčové slovo</param>
        ///<param name="aktivita">Aktivita</param>
        public void Trans_Commit_NastavAktivituKlicovehoSlova(GString klicoveSlovo, GInt16 aktivita) {
            // The current aktivita is read first; a null value means there is no wflkixp row for
            // this keyword, and that case is refused before any UPDATE is built.
            try {
                GInt16 aktivitaSlova = AktivitaKlicovehoSlova(klicoveSlovo);
                if (aktivitaSlova.IsNull)
                    throw new GWflServerException(23401434, 23421141, klicoveSlovo.BaseValueTrimmed);

                // The UPDATE is keyed on kl_slovo only, so it targets the single wflkixp row for
                // this keyword; aktivita is added through AddDZ.
                GInsertUpdateBuilder InsUpd = new GInsertUpdateBuilder();
                InsUpd.AddKey("kl_slovo", klicoveSlovo);
                InsUpd.AddDZ(aktivita);
                InsUpd.RunUpdate(this.Database, "vas.wflkixp", true, false);
            } catch (System.Exception ex) {
                // This catch also catches the GWflServerException thrown above, so a missing
                // keyword reaches the caller wrapped in this GException together with the trimmed
                // keyword.
                throw new GException(23401435, 23421143, ex, klicoveSlovo.BaseValueTrimmed);
            }
        }

        ///<summary> Nastaví aktivitu vazby klíčového slova, v definovaném typu agendy </summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="klicoveSlovo">Klíčové slovo</param>
        ///<param name="aktivita">Aktivita</param>
        public void Trans_Commit_NastavAktivituKlicovehoSlovaAgendy(GInt16 typAg, GString klicoveSlovo, GInt16 aktivita) {
            try {
                // A null aktivita here means no wflitag row exists for this pair of agenda type
                // and keyword, and that case is refused before updating.
                GInt16 aktivitaVazby = AktivitaVazbyKlicovehoSlovaNaAgendu(typAg, klicoveSlovo);
                if (aktivitaVazby.IsNull)
                    throw new GWflServerException(23401433, 23421142, klicoveSlovo.BaseValueTrimmed, typAg.ToString());

                // The key is the pair kl_slovo and typ_ag, so only the link for this one agenda
                // type changes; links of the same keyword to other agenda types keep their
                // aktivita.
                GInsertUpdateBuilder InsUpd = new GInsertUpdateBuilder();
                InsUpd.AddKey("kl_slovo", klicoveSlovo);
                InsUpd.AddKey("typ_ag", typAg);
                InsUpd.AddDZ(aktivita);
                InsUpd.RunUpdate(this.Database, "vas.wflitag", true, false);

            } catch (System.Exception ex) {
                // As in the keyword variant, the not-found exception thrown above is also wrapped
                // here, with both the keyword and the agenda type as message arguments.
                throw new GException(23401432, 23421138, ex, klicoveSlovo.BaseValueTrimmed, typAg.ToString());
            }
        }

        ///<summary> Synchronizuje vazby klíčových slov na Pi</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatné klíčové slova (null, nebo chyby)</returns>
        [GTransactionException(23900021, 23420037, typeof(GException))]
        private GGroupResult Trans_Commit_SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, params GString[] klicovaSlova) {
            // An empty klicovaSlova array is accepted; it removes every current link of ixp and
            // adds nothing.
            if (ixp == null || ixp.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23900022);

            GGroupResult vysledekOdstraneni = null;
            // Loads the current links of ixp on the open context; because no aktivita filter is
            // given, only keywords whose wflkixp aktivita is 100 appear in it.
            SeznamKlSlovDataSet DataSynchronu = SeznamKlicovychSlov(false, new GFilter<FilKlicSlov>(FilKlicSlov.ixp, OperatorEnum.Equals, ixp));
            //Odstranění nadbytečné vazby
            vysledekOdstraneni = OdstranVazbuKlicovychSlovNaDokument(ixp, false, KlicovaSlovaKOdstraneni(DataSynchronu.SeznamKlSlov, klicovaSlova));
            //Přidání nové vazby
            var vysledek = PridejVazbuKlicovychSlovNaDokument(ixp, false, klicovaSlova);
            // Example: current links {A,B} and input {B,C}. A is removed. Adding B reports it as
            // already present, and C is inserted. The result then holds the item for B followed by
            // the removal item for ixp.
            vysledek.AddRange(vysledekOdstraneni);
            return vysledek;
        }

        ///<summary> Synchronizuje vazby klíčových slov na Pi</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="_dataSynchronu">Datový popis klíčových slov v aktuální synchronizaci</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatné klíčové slova (null, nebo chyby)</returns>
        [GTransactionException(23900025, 23420037, typeof(GException))]
        private GGroupResult Trans_Commit_SynchronizujVazbuKlicovychSlovNaDokument(GString ixp, SeznamKlSlovDataSet _dataSynchronu, params GString[] klicovaSlova) {
            // _dataSynchronu is used directly, with no database read, so its SeznamKlSlov table
            // must list the links that are really current for ixp.
            if (ixp == null || ixp.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23900026);

            GGroupResult vysledekOdstraneni = null;
            //Odstranění nadbytečné vazby
            vysledekOdstraneni = OdstranVazbuKlicovychSlovNaDokument(ixp, false, KlicovaSlovaKOdstraneni(_dataSynchronu.SeznamKlSlov, klicovaSlova));
            //Přidání nové vazby
            var vysledek = PridejVazbuKlicovychSlovNaDokument(ixp, false, klicovaSlova);
            // The add results come first and the removal result is appended, the same order as in
            // the database-reading overload.
            vysledek.AddRange(vysledekOdstraneni);
            return vysledek;
        }

        ///<summary>Zkontroluje použítí klíčového slova</summary>
        ///<param name="klicoveSlovo">Klíčové slovo</param>
        ///<param name="typAgendy">Typ agendy ve které se kl.slovo nesmí vyskytovat</param>
        ///<returns>0 - kl.slovo se nevyskytuje, 1 - nalezeno kl.slovo na jiné agendě než "typAgendy", 2 - nalezeno kl.slovo na dokumetu</returns>
        [GTransactionException(23401994, 23421308, typeof(GWflServerException))]
        public GInt16 Trans_ZkontrolujPouzitiKlicovehoSlova(GString klicoveSlovo, GInt16 typAgendy) {
            // Returns 0, 1 or 2. A link to any agenda type other than typAgendy wins, and only
            // when there is none are the document links consulted.
            GInt32 iRes = new GInt32();
            GInt16 iTyp = new GInt16(0);
            string sWhere = "";

            // Example: a keyword linked to agenda types 5 and 7, checked with typAgendy 5, counts
            // the link to 7 and returns 1 without looking at wfliixp.
            if (Database.SQL.SelectCount("SELECT  Count(*)  FROM  vas.wflitag  WHERE  kl_slovo = ? AND typ_ag <> ?" + sWhere,  klicoveSlovo, typAgendy) > 0) {
                iTyp = 1;
            } else {
                try {
                    // This query runs only when no other agenda type uses the keyword; any
                    // document link then yields 2, otherwise iTyp stays 0.
                    if (Database.SQL.SelectCount("SELECT  Count(*)  FROM  vas.wfliixp  WHERE  kl_slovo = ? ", klicoveSlovo) > 0) {
                        iTyp = 2;
                    }
                } catch (System.Exception ex) {
                    // Only a failure of the document query is wrapped here; a failure of the
                    // agenda query propagates to the outer wrapper instead.
                    throw new GWflServerException(23401995, 23421309, ex);
                }
            }
            return iTyp;
        }

        /// <summary>
        /// Loads the ginszmp detail for the row's zmenu_prov and returns true when its ixs_fun
        /// equals the session's IxsFun. Otherwise it appends a formatted refusal (keyword and
        /// trimmed nazev_rf and nazev_su) plus a trailing space to ErrMessage and returns false.
        /// </summary>
        public Boolean KlicoveSlovoPriradiloPrihlaseneFunkcniMisto(SeznamKlSlovDataSet.SeznamKlSlovRow row, ref string ErrMessage) {
            Boolean ret = false;
            GString login = SessionInfo.IxsZmp;
            GGinszmp gIns = new GGinszmp();
            var zmenuProvedl = gIns.NactiDetailGinszmp(row.zmenu_prov);
            if (zmenuProvedl.ixs_fun.Equals(SessionInfo.IxsFun))
                ret = true;
            else
                ErrMessage += String.Format(GResources.GetResourceText(26235007), row.kl_slovo, zmenuProvedl.nazev_rf.Trim(), zmenuProvedl.nazev_su.Trim()) + " ";

            return ret;
        }

        /// <summary>
        /// Returns the aktivita of the keyword's wflkixp row. The output value starts as a new
        /// GInt16 that the callers test with IsNull, and this is how they detect that no row
        /// exists.
        /// </summary>
        private GInt16 AktivitaKlicovehoSlova(GString klicSlovo) {
            GInt16 aktivitaSlova = new GInt16();

            Database.SQL.SelectImmediate("SELECT aktivita " +
                " FROM vas.wflkixp WHERE kl_slovo = ?",
                new IGDbType[] { klicSlovo }, new IGDbType[] { aktivitaSlova }
                );

            return aktivitaSlova;
        }

        /// <summary>
        /// Same lookup for the wflitag row of one agenda type and keyword; a null result tells the
        /// callers to insert rather than update.
        /// </summary>
        private GInt16 AktivitaVazbyKlicovehoSlovaNaAgendu(GInt16 typAg, GString klicSlovo) {
            GInt16 aktivitaVazby = new GInt16();

            Database.SQL.SelectImmediate(
                "SELECT aktivita " +
                " FROM vas.wflitag WHERE " +
                " kl_slovo = ? AND " +
                " typ_ag = ?",
                new IGDbType[] { klicSlovo, typAg }, new IGDbType[] { aktivitaVazby }
                );

            return aktivitaVazby;
        }

        /// <summary>
        /// Tests existence by counting rows in wflipsu for the pair, so any count above zero counts
        /// as present.
        /// </summary>
        private Boolean ExistKlicoveSlovoUzlu(GString ixsSu, GString klicSlovo) {
            Boolean ret = (Database.SQL.SelectCount("SELECT count(*) " +
                               "  FROM vas.wflipsu WHERE ixs_su = ? AND  kl_slovo = ?",
                               ixsSu, klicSlovo) != 0);

            return ret;
        }

        /// <summary>
        /// Counts wfliixp rows for the pair of document and keyword; this is used both to refuse
        /// duplicate links and to skip deletes of links that do not exist.
        /// </summary>
        private Boolean ExistKlicoveSlovoPisemnosti(GString ixp, GString klicSlovo) {
            Boolean ret = (Database.SQL.SelectCount("SELECT count(*) " +
                               "  FROM vas.wfliixp WHERE ixp = ? AND  kl_slovo = ?",
                               ixp, klicSlovo) != 0);

            return ret;
        }

        /// <summary>
        /// Linear scan using GString equality, so each lookup costs one pass over the array.
        /// </summary>
        private Boolean Contains(GString[] array, GString puvodniSlovo) {
            foreach (GString slovo in array) {
                if (puvodniSlovo == slovo)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the existing keywords that do not appear in novaMnozina. Each stored kl_slovo is
        /// trimmed before comparison. Example: stored "A " and "B" with new set ["B"] gives ["A"].
        /// </summary>
        private GString[] KlicovaSlovaKOdstraneni(DataTable puvodniSlova, GString[] novaMnozina) {
            ArrayList odstranit = new ArrayList();
            foreach (DataRow row in puvodniSlova.Rows) {
                GString stavajiciSlovo = GString.Parse(row["kl_slovo"]).Trimmed;
                if (!Contains(novaMnozina, stavajiciSlovo)) {
                    odstranit.Add(stavajiciSlovo);
                }
            }
            return (GString[])odstranit.ToArray(typeof(GString));
        }

        /// <summary>
        /// Typed variant: rows marked Deleted are skipped because ADO.NET refuses to read current
        /// values from them, and each remaining stored keyword is looked up in novaMnozina by
        /// primary key.
        /// </summary>
        private GString[] KlicovaSlovaKOdstraneni(SeznamKlSlovDataSet.SeznamKlSlovDataTable puvodniSlova, SeznamKlSlovDataSet.SeznamKlSlovDataTable novaMnozina) {
            ArrayList odstranit = new ArrayList();
            foreach (DataRow row in puvodniSlova.Rows) {
                if (row.RowState != DataRowState.Deleted) {
                    Boolean zachovat = false;
                    GString stavajiciSlovo = GString.Parse(row["kl_slovo"]).Trimmed;
                    // Setting the primary key makes Rows.Find possible, but it changes the
                    // caller's table and fails when novaMnozina holds repeated or null kl_slovo
                    // values.
                    novaMnozina.PrimaryKey = new DataColumn[] { novaMnozina.kl_slovoColumn };
                    if (novaMnozina.Rows.Find(stavajiciSlovo) != null) {
                        zachovat = true;
                    }
                    if (!zachovat) {
                        odstranit.Add(stavajiciSlovo);
                    }
                }
            }
            return (GString[])odstranit.ToArray(typeof(GString));
        }

        /// <summary>
        /// Returns the keywords from novaMnozina that must be written: a keyword is skipped only
        /// when puvodniSlova has the same keyword with an equal dat_zmena. Example: stored A with
        /// d1 and new A with d1 is skipped; new A with d2, or new C, is returned.
        /// </summary>
        private GString[] KlicovaSlovaKPridani(SeznamKlSlovDataSet.SeznamKlSlovDataTable puvodniSlova, SeznamKlSlovDataSet.SeznamKlSlovDataTable novaMnozina) {
            ArrayList pridat = new ArrayList();
            foreach (DataRow novyRadek in novaMnozina.Rows) {
                Boolean zachovat = false;
                if (novyRadek.RowState != DataRowState.Deleted) {
                    GString noveSlovo = GString.Parse(novyRadek["kl_slovo"]).Trimmed;
                    GDateTime novyZmenaData = GDateTime.Parse(novyRadek["dat_zmena"]);
                    // Gives puvodniSlova a primary key on kl_slovo so that Find works; this also
                    // changes the table passed in, and repeated keywords in it make the assignment
                    // fail.
                    puvodniSlova.PrimaryKey = new DataColumn[] { puvodniSlova.kl_slovoColumn };
                    SeznamKlSlovDataSet.SeznamKlSlovRow stavajiciRadek = (SeznamKlSlovDataSet.SeznamKlSlovRow)puvodniSlova.Rows.Find(noveSlovo);
                    if (stavajiciRadek != null) {
                        GString puvodniSlovo = GString.Parse(stavajiciRadek["kl_slovo"]).Trimmed;
                        GDateTime puvodniZmenaData = GDateTime.Parse(stavajiciRadek["dat_zmena"]);
                        // The stored value is trimmed before the comparison, so a Find hit whose
                        // stored keyword differs only by padding still counts as the same keyword
                        // when the dates match.
                        if (noveSlovo == puvodniSlovo && novyZmenaData == puvodniZmenaData)
                            zachovat = true;
                    }
                    if (!zachovat) {
                        pridat.Add(noveSlovo);
                    }
                }
            }
            return (GString[])pridat.ToArray(typeof(GString));
        }

        /// <summary>
        /// Converts the filtered keyword list to DTOs. A DTO with a null kl_slovo is dropped as
        /// well, because null compared with false is not equal.
        /// </summary>
        public List<GWflKlicSlovoDto> Trans_GetData(params GFilter<FilKlicSlov>[] filters) {
            var rows = SeznamKlicovychSlov(false, filters);
            // Ordering by pocet_zmenu_prov puts first the keywords the current user has linked
            // most often; that column is selected only when no ixp, typ_ag or ixs_su filter has
            // replaced the extra select list.
            return GDtoConverter.ToDtoList<GWflKlicSlovoDto>(rows.SeznamKlSlov)
                .Where(i => i.kl_slovo?.IsNullOrWhiteSpace == false)
                .OrderByDescending(i => i.pocet_zmenu_prov)
            .ToList();
        }
        /// <summary>
        /// Interface forwarder that always uses a fresh context.
        /// </summary>
        List<GWflKlicSlovoDto> IGWflKlicSlova.GetData(params GFilter<FilKlicSlov>[] filters) {
            return GetData(filters, true);
        }

        /// <summary>
        /// Read-only wrapper: it reinitialises the context when asked, maps unexpected errors
        /// through GetUnexpectedException, and disconnects only if it opened the context.
        /// </summary>
        public List<GWflKlicSlovoDto> GetData(GFilter<FilKlicSlov>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_GetData(filters);
            }
            catch (GException exception) {
                throw;
            }
            catch (System.Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>Vrací obsah tabulky klíčových slov</summary>
        /// <param name="filters">Filtry</param>
        public SeznamKlSlovDataSet SeznamKlicovychSlov(params GFilter<FilKlicSlov>[] filters) {
            // Convenience overload that always opens and releases its own context.
            return SeznamKlicovychSlov(true, filters);
        }

        /// <summary>Vrací obsah tabulky klíčových slov</summary>
        /// <param name="newTransaction">Korektní logout uživatele</param>
        /// <param name="filters">Filtry</param>
        public SeznamKlSlovDataSet SeznamKlicovychSlov(bool newTransaction, params GFilter<FilKlicSlov>[] filters) {
            // Reinitialisation happens before the try block, while the disconnect in finally is
            // tied to the same flag, so a false flag leaves the connection state to the caller.
            if (newTransaction) ReinitServerContext();

            string from = "";
            string selectExtended = "";

            // The filter preparation fills in the extra select columns and the extra FROM tables
            // by reference, together with the WHERE conditions it returns.
            GWhereBuilder oWhere = PripravFiltrySeznamuKlSlov(ref from, ref selectExtended, filters);
            // The fixed keyword columns are followed by whatever extra columns and joined tables
            // the filters required, and the WHERE conditions come from oWhere.
            string selectOrigin = "SELECT DISTINCT wflkixp.kl_slovo, wflkixp.cs_kl_slovo, wflkixp.popis, wflkixp.aktivita " + selectExtended
                                       + " FROM vas.wflkixp wflkixp " + from + " WHERE ";

            // Unless the caller filters on aktivita itself, only rows with aktivita 100 are
            // listed, so keywords set to 500 by OdstranKlicovaSlova vanish from every default
            // listing and from every synchronisation read.
            if(!filters.Contains(FilKlicSlov.aktivita))
                oWhere.Add("wflkixp.aktivita", OperatorEnum.Equals, new GInt16(100));
            
            SeznamKlSlovDataSet dataSet = new SeznamKlSlovDataSet();

            // Constraint checks are switched off so that the typed table can be filled with
            // whatever column set the current filters select.
            dataSet.EnforceConstraints = false;

            try {
                // Rows come back sorted by cs_kl_slovo, the column that the add methods fill with
                // MakeCs of the keyword.
                base.FillDataTable(dataSet.SeznamKlSlov, selectOrigin, oWhere, " ORDER BY wflkixp.cs_kl_slovo");

                // The edit flag is computed only for a document listing, because only the ixp
                // filter selects the ixs_fun column it compares.
                if (filters.Contains(FilKlicSlov.ixp)) {
                    // A nonzero gin_ks_spfunrem value means a row is editable only for the
                    // functional place recorded as its ixs_fun. Example: setting 1, row ixs_fun X,
                    // session IxsFun Y gives edit 0; with setting 0 every row has edit 1.
                    int zp_nemut_jine_spr_ks_funkrem = (int)Configuration.GetDatabaseParameter("gin_ks_spfunrem", (int)0);
                    foreach(SeznamKlSlovDataSet.SeznamKlSlovRow row in dataSet.SeznamKlSlov) {
                        //jednotlivé ks nemohou jiné funkce spr. agendy měnit
                        row.edit = 1;
                        if (zp_nemut_jine_spr_ks_funkrem != 0 && (row.ixs_fun != SessionInfo.IxsFun)) {
                            row.edit = 0;
                        }
                    }
                }
            } catch (System.Exception e) {
                // Any failure during the fill or the flag loop is wrapped with the method name as
                // the message argument.
                throw new GWflServerException(23401436, 23410001, e, "SeznamKlicovychSlov");
            } finally {
                if (newTransaction) { CondDbDisconnect(); }
            }

            return dataSet;
        }

        /// <summary>
        /// Translates each filter into a qualified WHERE condition and records which link tables
        /// must join. The FROM additions and select columns go back by reference, and the join
        /// conditions are appended once after the loop.
        /// </summary>
        private GWhereBuilder PripravFiltrySeznamuKlSlov(ref string from, ref string selectExtended, params GFilter<FilKlicSlov>[] filters) {
            GWhereBuilder oWhere = new GWhereBuilder();
            bool bJoinWflipis = false;
            bool bJoinWflitag = false;
            bool bJoinWflipsu = false;

            // The default extra columns are the keyword's own zmenu_prov and dat_zmena and a count
            // of the document links created by the session's IxsZmp; single quotes in that value
            // are doubled because it is placed inside a SQL literal.
            selectExtended =
                ", wflkixp.zmenu_prov,  wflkixp.dat_zmena, " +
                "(select count(i.kl_slovo) " +
                "from vas.wfliixp i where i.kl_slovo=wflkixp.kl_slovo and i.zmenu_prov = '" + ((string)SessionInfo.IxsZmp)?.Replace("'", "''") +"' ) as pocet_zmenu_prov";

            // Later filters overwrite selectExtended in several branches, so order matters.
            // Example: [ixp, exists_wfllpre] ends with the ixp columns plus pocet_wfllpre, while
            // [exists_wfllpre, ixp] loses pocet_wfllpre.
            foreach (GFilter<FilKlicSlov> filter in filters) {
                GWhere w = new GWhere(filter);

                switch (filter.FilterId) {
                    case FilKlicSlov.ixp:
                        bJoinWflipis = true; //potřebujeme provázat s wfliixp
                        // Replaces the default columns with the link's zmenu_prov and dat_zmena
                        // and with an ixs_fun looked up from the keyword row's zmenu_prov;
                        // SeznamKlicovychSlov compares this ixs_fun with the session when it sets
                        // edit.
                        selectExtended = ", wfliixp.zmenu_prov, (SELECT z.ixs_fun FROM vas.ginszmp z WHERE z.ixs_zmp = wflkixp.zmenu_prov) as ixs_fun, wfliixp.dat_zmena";
                        w.Column = "wfliixp.ixp";
                        from += ", vas.wfliixp wfliixp";
                        break;
                    case FilKlicSlov.exists_wfllpre:
                        // The filter's own operator and value are discarded; the condition only
                        // requires that wfllpre has a row for the linked document.
                        w = new GWhere("wfliixp.ixp in ( select w.ixp from vas.wfllpre w where w.ixp = wfliixp.ixp ) ");
                        bJoinWflipis = true; //potřebujeme provázat s wfliixp
                        from += ", vas.wfliixp wfliixp";
                        // Appends to the select list instead of replacing it, so pocet_wfllpre is
                        // added to whatever columns were chosen before.
                        selectExtended += ",  (SELECT Count( DISTINCT l.ixp ) FROM vas.wfllpre l WHERE l.ixp = wfliixp.ixp ) as pocet_wfllpre ";
                        break;
                    case FilKlicSlov.typ_ag:
                        // Switches to the wflitag link's zmenu_prov and dat_zmena, which
                        // KlicovaSlovaKPridani later compares when agenda links are synchronised.
                        bJoinWflitag = true; //potřebujeme provázat s wflitag
                        from += ", vas.wflitag wflitag";
                        selectExtended = ", wflitag.zmenu_prov, wflitag.dat_zmena";
                        w.Column = "wflitag.typ_ag";
                        break;
                    case FilKlicSlov.aktivita_wflitag:
                        // Only remaps the column; wflitag joins the FROM list only through a
                        // typ_ag filter, so this filter is meaningful only together with one.
                        w.Column = "wflitag.aktivita";
                        break;
                    case FilKlicSlov.ixs_su:
                        // Switches to the wflipsu link's columns and filters on the node value
                        // ixs_su.
                        bJoinWflipsu = true; //potřebujeme provázat s wflipsu
                        from += ", vas.wflipsu wflipsu";
                        selectExtended = ", wflipsu.zmenu_prov, wflipsu.dat_zmena";
                        w.Column = "wflipsu.ixs_su";
                        break;
                    default:
                        // Other filter ids map directly onto wflkixp columns by their enum name,
                        // for example FilKlicSlov.aktivita becomes wflkixp.aktivita, so each such
                        // name must match a column.
                        w.Column = "wflkixp." + filter.FilterId.ToString();
                        break;
                }
                oWhere.Add(w);
            }

            // Each join condition is added once after the loop, however many filters asked for
            // that table.
            if (bJoinWflipis) {
                oWhere.Add("wfliixp.kl_slovo = wflkixp.kl_slovo");
            }
            if (bJoinWflitag) {
                oWhere.Add("wflitag.kl_slovo = wflkixp.kl_slovo");
            }
            if (bJoinWflipsu) {
                oWhere.Add("wflipsu.kl_slovo = wflkixp.kl_slovo");
            }
            return oWhere;
        }

        ///<summary> Přidá pole klíčových slov</summary>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejKlicovaSlova(params GString[] klicovaSlova) {
            // Adds the keywords in a fresh context and then links them to the session's agenda
            // type.
            return PridejKlicovaSlova(true, klicovaSlova);
        }

        ///<summary> Přidá pole klíčových slov</summary>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejKlicovaSlova(SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova) {
            // DataTable variant that also stores each row's popis; it uses a fresh context as
            // well.
            return PridejKlicovaSlova(true, klicovaSlova);
        }

        ///<summary> Přidá pole klíčových slov</summary>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejKlicovaSlova(bool newConnect, params GString[] klicovaSlova) {
            // For each keyword: with no row it inserts one with aktivita 100, the current time,
            // the session's IxsZmp and cs_kl_slovo; with aktivita other than 100 it sets 100; with
            // 100 already it reports the keyword. Each keyword commits or rolls back on its own.
            if (klicovaSlova == null)
                throw new GArgumentNullException(23400651);

            // The null check runs before the context is opened, so a null array leaves no
            // connection to release.
            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                GString sCs;
                foreach (GString klicoveSlovo in klicovaSlova) {
                    try {
                        GInt16 aktivitaSlova = AktivitaKlicovehoSlova(klicoveSlovo);
                        if (aktivitaSlova.IsNull) {
                            Database.SQL.Execute("INSERT INTO vas.wflkixp(kl_slovo,aktivita,dat_zmena,zmenu_prov,cs_kl_slovo) "
                                   + " VALUES (?,100," + DBConst.Sysdate + ",?,?)",
                                   klicoveSlovo, SessionInfo.IxsZmp, MakeCs(klicoveSlovo.Trim()));
                            Database.Commit();
                        } else if (aktivitaSlova != 100) {
                            // Reactivation reuses the caller's context through the default false
                            // flag, and the commit on the next line is what makes the change
                            // permanent.
                            NastavAktivituKlicovehoSlova(klicoveSlovo.Trim(), new GInt16(100));
                            Database.Commit();
                        } else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400019, klicoveSlovo.Trim())));
                        }
                    } catch (System.Exception ex) {
                        // Rolling back here undoes only this keyword, because the earlier keywords
                        // were already committed one by one.
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
                //Přidání vazby klíčových slov na agendu
                PridejVazbuKlicovychSlovNaAgendu(SessionInfo.TypAg, false, klicovaSlova);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Přidá pole klíčových slov</summary>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejKlicovaSlova(bool newConnect, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova) {
            if (klicovaSlova == null)
                throw new GArgumentNullException(23402031);
            // The array is filled while the rows are walked, so that the agenda-link step at the
            // end receives the same keywords in the same order.
            GString[] klicovaSlovaArray = new GString[klicovaSlova.Rows.Count];

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                GString slovo, popis;
                int i = 0;
                foreach (DataRow row in klicovaSlova.Rows) {
                    // The cell value is converted through ToString, so each keyword goes to the
                    // lookup and the insert as stored in the row, without trimming.
                    klicovaSlovaArray[i] = slovo = row["kl_slovo"].ToString();
                    popis = row["popis"].ToString();
                    i++;
                    try {
                        GInt16 aktivitaSlova = AktivitaKlicovehoSlova(slovo);
                        if (aktivitaSlova.IsNull) {
                            // This insert also writes popis from the row, unlike the array
                            // variant.
                            Database.SQL.Execute("INSERT INTO vas.wflkixp(kl_slovo,aktivita,dat_zmena,zmenu_prov,cs_kl_slovo,popis) "
                                   + " VALUES (?,100," + DBConst.Sysdate + ",?,?,?)",
                                   slovo, SessionInfo.IxsZmp, MakeCs(slovo), popis);
                            Database.Commit();
                        } else if (aktivitaSlova != 100) {
                            NastavAktivituKlicovehoSlova(slovo, new GInt16(100));
                            Database.Commit();
                        } else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(slovo, GResources.GetResourceText(23400019, slovo.ToString().Trim())));
                        }
                    } catch (System.Exception ex) {
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(slovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
                //Přidání vazby klíčových slov na agendu
                PridejVazbuKlicovychSlovNaAgendu(SessionInfo.TypAg, false, klicovaSlovaArray);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Přidá vazby klíčových slov na agendu</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejVazbuKlicovychSlovNaAgendu(GInt16 typAg, params GString[] klicovaSlova) {
            return PridejVazbuKlicovychSlovNaAgendu(typAg, true, klicovaSlova);
        }

        ///<summary> Přidá vazby klíčových slov na agendu</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejVazbuKlicovychSlovNaAgendu(GInt16 typAg, bool newConnect, params GString[] klicovaSlova) {
            // For each keyword: with no wflitag row it inserts the link, with aktivita 100 it
            // reports a duplicate, and with any other aktivita it sets the link back to 100. Each
            // keyword commits on its own.
            if (typAg == null || typAg.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400636);

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    try {
                        GInt16 aktivitaVazby = AktivitaVazbyKlicovehoSlovaNaAgendu(typAg, klicoveSlovo);
                        if (aktivitaVazby.IsNull) {
                            // The insert does not write aktivita, so the new link starts with
                            // whatever the table supplies for that column.
                            Database.SQL.Execute("INSERT INTO vas.wflitag(typ_ag,kl_slovo,dat_zmena,zmenu_prov) "
                                   + " VALUES (?,?," + DBConst.Sysdate + ",?)",
                                   typAg, klicoveSlovo, SessionInfo.IxsZmp);
                            Database.Commit();
                        } else if (aktivitaVazby.Value == 100) {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400019, klicoveSlovo.Trim())));
                        } else {
                            // Reactivates the existing link on the current context; the commit on
                            // the next line makes it permanent.
                            NastavAktivituKlicovehoSlovaAgendy(typAg, klicoveSlovo, new GInt16(100));
                            Database.Commit();
                        }
                    } catch (System.Exception ex) {
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Přidá vazby klíčových slov na techn. útvar</summary>
        ///<param name="ixsSu">Ixs útvar</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejVazbuKlicovychSlovNaUzel(GString ixsSu, params GString[] klicovaSlova) {
            return PridejVazbuKlicovychSlovNaUzel(ixsSu, true, klicovaSlova);
        }

        ///<summary> Přidá vazby klíčových slov na techn. útvar</summary>
        ///<param name="ixsSu">Ixs útvar</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova</returns>
        public GGroupResult PridejVazbuKlicovychSlovNaUzel(GString ixsSu, bool newConnect, params GString[] klicovaSlova) {
            // Node links have no aktivita, so a keyword is either inserted and committed or
            // reported as already linked.
            if (ixsSu == null || ixsSu.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400641);

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    try {
                        // The existence check and the insert are separate statements, and the
                        // check decides whether a duplicate message is produced.
                        if (!ExistKlicoveSlovoUzlu(ixsSu, klicoveSlovo)) {
                            string sInsert = "INSERT INTO vas.wflipsu(ixs_su,kl_slovo,dat_zmena,zmenu_prov) "
                                   + " VALUES (?,?," + DBConst.Sysdate + ",?)";
                            Database.SQL.Execute(sInsert,
                                   ixsSu, klicoveSlovo, SessionInfo.IxsZmp);
                            Database.Commit();
                        } else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400019, klicoveSlovo.Trim())));
                        }
                    } catch (System.Exception ex) {
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Přidá vazby klíčových slov na Pi</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatné klíčová slova</returns>
        public GGroupResult PridejVazbuKlicovychSlovNaDokument(GString ixp, params GString[] klicovaSlova) {
            return PridejVazbuKlicovychSlovNaDokument(ixp, true, klicovaSlova);
        }

        ///<summary> Přidá vazby klíčových slov na Pi</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatné klíčová slova</returns>
        public GGroupResult PridejVazbuKlicovychSlovNaDokument(GString ixp, bool newConnect, params GString[] klicovaSlova) {
            // Inserts document links one keyword at a time. For a document whose priz_spis is 1,
            // gin_maxpocksspi greater than zero caps the total number of links, while 0 or less
            // means no cap.
            GWflhpis GWflhpis = new GWflhpis();

            if (ixp == null || ixp.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400645);

            if (newConnect) ReinitServerContext();

            //spec. omezení na DS a ISS
            var pocetExistujicichKSPi = 0;
            int maxpocksspi = (int)Configuration.GetDatabaseParameter("gin_maxpocksspi", (int)0);
            // The document detail is read before the try block, and its priz_spis decides whether
            // the cap applies.
            var ocko = new GDetWflspid().NactiDetailWflDokumentu(ixp);
            Boolean jeSpis = (ocko.priz_spis.BaseValue == 1); //je spisová
            if (jeSpis) {
                // The starting count comes from the listing, which holds only keywords with
                // wflkixp aktivita 100 that are already linked to this document.
                pocetExistujicichKSPi = SeznamKlicovychSlov(false, new GFilter<FilKlicSlov>(FilKlicSlov.ixp, OperatorEnum.Equals, ixp)).SeznamKlSlov.Rows.Count;
            }

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    //tady nemusím volat ReinitServerContext(), jelikož se tohou jen jednou. Celá metoda je připojená.
                    try {
                        Boolean jeViceNezPovoleno = true;
                        Boolean existKlicoveSlovoPisemnosti = ExistKlicoveSlovoPisemnosti(ixp, klicoveSlovo);
                        if (jeSpis && maxpocksspi > 0) {
                            // Despite its name, the flag is true while the document stays under
                            // the cap. Example: cap 3, two links already, input [X,Y]: X is
                            // inserted and the count becomes 3, then Y fails 3<3 and is reported.
                            jeViceNezPovoleno = pocetExistujicichKSPi<maxpocksspi;
                        }
                        //slovo zde neni a Pi je přitom bud ISS nebo není spisová služba
                        if (!existKlicoveSlovoPisemnosti &&  jeViceNezPovoleno) {
                            //Přidat, pokud neexistuje.
                            string sInsert = "INSERT INTO vas.wfliixp(ixp,kl_slovo,dat_zmena,zmenu_prov) "
                                        + " VALUES (?,?," + DBConst.Sysdate + ",?)";
                            // The link is stamped with the current time and the session's IxsZmp.
                            Database.SQL.Execute(sInsert, ixp, klicoveSlovo, SessionInfo.IxsZmp);
                            // When gin_log_klslova is 1, the new link is also recorded through
                            // PridejZmenuDoHistorie with the codes 600 before the commit, so the
                            // history entry and the link are committed together.
                            if ((int)Configuration.GetDatabaseParameter("gin_log_klslova", (int)0) == 1) //nastavovat klíčová pouze z docSpis, z doc jednací může být spuštěn objekt agendy
                                GWflhpis.PridejZmenuDoHistorie(ixp, 600, 600, klicoveSlovo, false);
                            Database.Commit();
                            // The counter is raised only after a successful commit, so refused or
                            // failed keywords do not use up the cap.
                            pocetExistujicichKSPi++;
                        }
                        //slovo je zde a Pi je přitom bud ISS nebo není Spisová, nějaká jiná
                        else if (existKlicoveSlovoPisemnosti) {
                            // Reports a keyword already linked to this document; this branch is
                            // checked before the cap, so a duplicate never counts as over the
                            // limit.
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, string.Format(GResources.GetResourceText(26235004), klicoveSlovo)));
                        }
                        //slovo není zde, ale Pi je bud ISS nebo Spisová a je zároven překročen její povolený počet ks
                        else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, string.Format(GResources.GetResourceText(26235005), klicoveSlovo)));
                        }
                    } catch (System.Exception ex) {
                        // The rollback covers only the current keyword, including its history
                        // entry when one was written.
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Odstraní pole klíčových slov</summary>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranKlicovaSlova(params GString[] klicovaSlova) {
            return OdstranKlicovaSlova(true, klicovaSlova);
        }

        ///<summary> Odstraní pole klíčových slov</summary>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranKlicovaSlova(bool newConnect, params GString[] klicovaSlova) {
            // Soft removal: a keyword with aktivita 100 is set to 500 and committed. A missing
            // keyword and one already at another value are each reported with their own message.
            if (klicovaSlova == null)
                throw new GArgumentNullException(23400650);

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    try {
                        GInt16 aktivitaSlova = AktivitaKlicovehoSlova(klicoveSlovo);
                        if (aktivitaSlova.IsNull) {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, string.Format(GResources.GetResourceText(23400021), klicoveSlovo)));
                        } else if (aktivitaSlova == 100) {
                            // The row stays in place, so a later PridejKlicovaSlova finds it and
                            // sets it back to 100 instead of inserting a second row.
                            NastavAktivituKlicovehoSlova(klicoveSlovo, new GInt16(500));
                            Database.Commit();
                        } else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400022)));
                        }
                    } catch (System.Exception ex) {
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Odstraní vazby k pole klíčových slov</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranVazbuKlicovychSlovNaAgendu(GInt16 typAg, params GString[] klicovaSlova) {
            return OdstranVazbuKlicovychSlovNaAgendu(typAg, true, klicovaSlova);
        }

        ///<summary> Odstraní vazby k pole klíčových slov</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranVazbuKlicovychSlovNaAgendu(GInt16 typAg, bool newConnect, params GString[] klicovaSlova) {
            // Same soft removal for the wflitag link of one agenda type; links of the keyword to
            // other agenda types are untouched.
            if (typAg == null || typAg.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400637);

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    try {
                        GInt16 aktivitaVazby = AktivitaVazbyKlicovehoSlovaNaAgendu(typAg, klicoveSlovo);
                        if (aktivitaVazby.IsNull) {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, string.Format(GResources.GetResourceText(23400021), klicoveSlovo)));
                        } else if (aktivitaVazby == 100) {
                            NastavAktivituKlicovehoSlovaAgendy(typAg, klicoveSlovo, new GInt16(500));
                            Database.Commit();
                        } else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400022)));
                        }
                    } catch (System.Exception ex) {
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Odstraní vazby k pole klíčových slov na technickém útvaru</summary>
        ///<param name="ixsSu">Ixs útvar</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranVazbuKlicovychSlovNaUzel(GString ixsSu, params GString[] klicovaSlova) {
            return OdstranVazbuKlicovychSlovNaUzel(ixsSu, true, klicovaSlova);
        }

        ///<summary> Odstraní vazby k pole klíčových slov na technickém útvaru</summary>
        ///<param name="ixsSu">Ixs útvar</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranVazbuKlicovychSlovNaUzel(GString ixsSu, bool newConnect, params GString[] klicovaSlova) {
            // Node links are deleted as rows, and a keyword that has no link is reported as not
            // found.
            if (ixsSu == null || ixsSu.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400642);

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();
            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    try {
                        if (ExistKlicoveSlovoUzlu(ixsSu, klicoveSlovo)) {
                            string sDelete = "DELETE FROM vas.wflipsu " +
                                             " WHERE ixs_su = ? AND kl_slovo = ?";
                            Database.SQL.Execute(sDelete,
                                   ixsSu, klicoveSlovo);
                            Database.Commit();
                        } else {
                            chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, string.Format(GResources.GetResourceText(23400021), klicoveSlovo)));
                        }
                    } catch (System.Exception ex) {
                        Database.Rollback();
                        chybnaKlicovaSlova.Add(new GGroupResultItem(klicoveSlovo, GResources.GetResourceText(23400020) + ex.Message));
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            return chybnaKlicovaSlova;
        }

        ///<summary> Odstraní pole klíčových slov</summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="klicovaSlova">Pole klíčových slov k odstranění</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranVazbuKlicovychSlovNaDokument(GString ixp, params GString[] klicovaSlova) {
            return OdstranVazbuKlicovychSlovNaDokument(ixp, true, klicovaSlova);
        }

        ///<summary> Odstraní pole klíčových slov </summary>
        ///<param name="ixp">Ixp Pi</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov k odstranění</param>
        ///<returns>Klíčová slova na kterých došlo k chybě</returns>
        public GGroupResult OdstranVazbuKlicovychSlovNaDokument(GString ixp, bool newConnect, params GString[] klicovaSlova) {
            // Deletes document links. For a document where IsSpis returns 1 and gin_ks_spfunrem is
            // 1, a link may be removed only by the functional place recorded for its creator.
            // Messages are gathered into one string instead of one item per keyword.
            if (ixp == null || ixp.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400646);

            if (newConnect) ReinitServerContext();

            GGroupResult chybnaKlicovaSlova = new GGroupResult();


            GDetWflspid GDetWflspid = new GDetWflspid();
            GWflhpis GWflhpis = new GWflhpis();

            string ErrMessage = "";


            // Read once before the loop, so the same setting applies to every keyword of this
            // call.
            int zp_nemut_jine_spr_ks_funkrem = (int)Configuration.GetDatabaseParameter("gin_ks_spfunrem", (int)0);

            try {
                foreach (GString klicoveSlovo in klicovaSlova) {
                    //tady nemusím volat ReinitServerContext(), jelikož se tohou jen jednou. Celá metoda je připojená.

                    Boolean muze = true;

                    // Under this rule removal is denied by default and allowed only when the
                    // keyword is found in the document's listing and
                    // KlicoveSlovoPriradiloPrihlaseneFunkcniMisto confirms the session's ixs_fun.
                    if (zp_nemut_jine_spr_ks_funkrem == 1 && (GDetWflspid.IsSpis(ixp) == 1)) { //ověř pokud funkci může mazat, jen pokud je spis pisemnost
                        muze = false;

                        var filter = new GFilter<FilKlicSlov>(FilKlicSlov.ixp, OperatorEnum.Equals, new GString(ixp));
                        // The document's keyword list is reloaded for every keyword, so each check
                        // sees the deletes already committed by this loop.
                        var dataClSlova = SeznamKlicovychSlov(false, filter);
                        GString Login = GString.Null;

                        foreach(var row in dataClSlova.SeznamKlSlov) {
                            // A keyword that is not in the listing, because it has no link or its
                            // aktivita is not 100, leaves muze false and is skipped.
                            if (row.kl_slovo.Equals(klicoveSlovo)) {
                                string chyba = "";
                                if (KlicoveSlovoPriradiloPrihlaseneFunkcniMisto(row, ref chyba))
                                    muze = true;
                                else
                                    ErrMessage = chyba;
                            }
                        }
                    }


                    if (muze) {
                        try {
                            // A link that does not exist is not deleted, and its not-found message
                            // is appended to ErrMessage.
                            if (ExistKlicoveSlovoPisemnosti(ixp, klicoveSlovo)) {
                                string sDelete = "DELETE FROM vas.wfliixp " +
                                                 " WHERE ixp = ? AND kl_slovo = ?";
                                Database.SQL.Execute(sDelete,
                                       ixp, klicoveSlovo);
                                // With gin_log_klslova set to 1, the delete is logged through
                                // PridejZmenuDoHistorie with the codes 610 and committed together
                                // with the delete.
                                if ((int)Configuration.GetDatabaseParameter("gin_log_klslova", (int)0) == 1) //nastavovat klíčová pouze z docSpis, z doc jednací může být spuštěn objekt agendy
                                    GWflhpis.PridejZmenuDoHistorie(ixp, 610, 610, klicoveSlovo, false);
                                Database.Commit();
                            } else {
                                ErrMessage += String.Format(GResources.GetResourceText(23400021), klicoveSlovo) + " ";
                            }
                        } catch (System.Exception ex) {
                            Database.Rollback();
                            // A failure appends a message formatted with the keyword instead of
                            // the exception text that the add methods use.
                            ErrMessage +=  String.Format(GResources.GetResourceText(23400020), klicoveSlovo) + " ";
                        }
                    }
                }
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }

            // Every call returns exactly one item, keyed by ixp and carrying the collected
            // ErrMessage.
            chybnaKlicovaSlova.Add(new GGroupResultItem(ixp, ErrMessage));
            return chybnaKlicovaSlova;
        }

        ///<summary> Synchronizuje klíčová slova s DB</summary>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujKlicovaSlova(params GString[] klicovaSlova) {
            return SynchronizujKlicovaSlova(true, klicovaSlova);
        }

        ///<summary> Synchronizuje klíčová slova s DB</summary>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujKlicovaSlova(bool newConnect, params GString[] klicovaSlova) {
            // Makes the set of keywords with aktivita 100 match the input: missing ones are added,
            // and those listed in the database but absent from the input are set to 500.
            if (klicovaSlova == null)
                throw new GArgumentNullException(21900318);

            if (newConnect) ReinitServerContext();

            GGroupResult neplatnaSlovaPridana = null;
            GGroupResult nedodrzeneOdstraneni = null;

            try {
                // Read before the add step, so keywords inserted by this call are never candidates
                // for removal.
                DataTable zDatabaze = SeznamKlicovychSlov(false).SeznamKlSlov;
                //Přidání slov která nejsou v databázi
                neplatnaSlovaPridana = PridejKlicovaSlova(false, klicovaSlova);
                //Odstranění slov která v databázi jsou a nejsou v datasetu
                nedodrzeneOdstraneni = OdstranKlicovaSlova(false, KlicovaSlovaKOdstraneni(zDatabaze, klicovaSlova));

            } catch (System.Exception ex) {
                // The finally block still disconnects when the wrapped exception is thrown, and
                // the merge below runs only after both steps succeeded.
                throw new GWflServerException(21900317, 23420037, ex);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }

            //sloučení výsledku
            neplatnaSlovaPridana.AddRange(nedodrzeneOdstraneni);
            return neplatnaSlovaPridana;
        }

        ///<summary> Synchronizuje klíčová slova s DB</summary>
        ///<param name="klicovaSlovaNova">nová množina klíčových slov</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujKlicovaSlova(SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlovaNova, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova) {
            return SynchronizujKlicovaSlova(true, klicovaSlovaNova, klicovaSlova);
        }

        ///<summary> Synchronizuje klíčová slova s DB</summary>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlovaNova">nová množina klíčových slov</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujKlicovaSlova(bool newConnect, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlovaNova, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova) {
            // Adds only the keywords in klicovaSlovaNova that are new or whose dat_zmena differs
            // from the database, and soft-removes database keywords that are missing from
            // klicovaSlova.
            if (klicovaSlova == null)
                throw new GArgumentNullException(21900331);

            if (newConnect) ReinitServerContext();

            GGroupResult neplatnaSlovaPridana = null;
            GGroupResult nedodrzeneOdstraneni = null;

            try {
                // The database snapshot gets a primary key from KlicovaSlovaKPridani, and
                // klicovaSlova gets one from the typed KlicovaSlovaKOdstraneni, so both tables
                // must have unique keyword values.
                SeznamKlSlovDataSet.SeznamKlSlovDataTable zDatabaze = SeznamKlicovychSlov(false).SeznamKlSlov;
                //Přidání slov která nejsou v databázi
                neplatnaSlovaPridana = PridejKlicovaSlova(false, KlicovaSlovaKPridani(zDatabaze, klicovaSlovaNova));
                //Odstranění slov která v databázi jsou a nejsou v datasetu
                nedodrzeneOdstraneni = OdstranKlicovaSlova(false, KlicovaSlovaKOdstraneni(zDatabaze, klicovaSlova));

            } catch (System.Exception ex) {
                throw new GWflServerException(21900330, 23420037, ex);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }

            //sloučení výsledku
            neplatnaSlovaPridana.AddRange(nedodrzeneOdstraneni);
            return neplatnaSlovaPridana;
        }

        ///<summary> Synchronizuje klíčová slova s DB</summary>
        ///<param name="klicovaSlovaNova">nová množina klíčových slov</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujKlicovaSlova(GString[] klicovaSlovaNova, GString[] klicovaSlova) {
            return SynchronizujKlicovaSlova(true, klicovaSlovaNova, klicovaSlova);
        }

        ///<summary> Synchronizuje klíčová slova s DB</summary>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlovaNova">nová množina klíčových slov</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujKlicovaSlova(bool newConnect, GString[] klicovaSlovaNova, GString[] klicovaSlova) {
            // The array variant keeps the two roles apart: klicovaSlovaNova is added as it is, and
            // klicovaSlova decides which database keywords remain.
            if (klicovaSlova == null)
                throw new GArgumentNullException(21900332);

            if (newConnect) ReinitServerContext();

            GGroupResult neplatnaSlovaPridana = null;
            GGroupResult nedodrzeneOdstraneni = null;

            try {
                // The snapshot is taken before adding, so keywords inserted from klicovaSlovaNova
                // are not weighed against klicovaSlova.
                DataTable zDatabaze = SeznamKlicovychSlov(false).SeznamKlSlov;
                //Přidání slov která nejsou v databázi
                neplatnaSlovaPridana = PridejKlicovaSlova(false, klicovaSlovaNova);
                //Odstranění slov která v databázi jsou a nejsou v datasetu
                nedodrzeneOdstraneni = OdstranKlicovaSlova(false, KlicovaSlovaKOdstraneni(zDatabaze, klicovaSlova));

            } catch (System.Exception ex) {
                throw new GWflServerException(23400632, 23420037, ex);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }

            //sloučení výsledku
            neplatnaSlovaPridana.AddRange(nedodrzeneOdstraneni);
            return neplatnaSlovaPridana;
        }

        ///<summary> Synchronizuje vazby klíčových slov na agendu</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujVazbuKlicovychSlovNaAgendu(GInt16 typAg, params GString[] klicovaSlova) {
            return SynchronizujVazbuKlicovychSlovNaAgendu(typAg, true, klicovaSlova);
        }

        ///<summary> Synchronizuje vazby klíčových slov na agendu</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují pro danou agendu v DB )</returns>
        public GGroupResult SynchronizujVazbuKlicovychSlovNaAgendu(GInt16 typAg, bool newConnect, params GString[] klicovaSlova) {
            // Synchronises the links of one agenda type: it adds or reactivates links for every
            // input keyword, then soft-removes the links whose keyword is not in the input.
            if (typAg == null || typAg.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400638);

            if (newConnect) ReinitServerContext();

            GGroupResult neplatnaSlovaPridana = null;
            GGroupResult nedodrzeneOdstraneni = null;
            try {
                // The typ_ag filter joins wflitag without filtering on wflitag.aktivita, so links
                // already at 500 are listed too; if they are missing from the input,
                // OdstranVazbuKlicovychSlovNaAgendu reports them instead of changing them.
                SeznamKlSlovDataSet zDatabaze = SeznamKlicovychSlov(false, new GFilter<FilKlicSlov>(FilKlicSlov.typ_ag, OperatorEnum.Equals, typAg));
                //Přidání vazeb klíčových slov
                neplatnaSlovaPridana = PridejVazbuKlicovychSlovNaAgendu(typAg, false, klicovaSlova);
                //Odstranění vazeb klíčových slov
                nedodrzeneOdstraneni = OdstranVazbuKlicovychSlovNaAgendu(typAg, false, KlicovaSlovaKOdstraneni(zDatabaze.SeznamKlSlov, klicovaSlova));
            } catch (System.Exception ex) {
                throw new GWflServerException(23400631, 23420037, ex);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            neplatnaSlovaPridana.AddRange(nedodrzeneOdstraneni);
            return neplatnaSlovaPridana;
        }

        ///<summary> Synchronizuje vazby klíčových slov na agendu</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují v DB)</returns>
        public GGroupResult SynchronizujVazbuKlicovychSlovNaAgendu(GInt16 typAg, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova) {
            return SynchronizujVazbuKlicovychSlovNaAgendu(typAg, true, klicovaSlova);
        }

        ///<summary> Synchronizuje vazby klíčových slov na agendu</summary>
        ///<param name="typAg">Typ agendy</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        ///<returns>Neplatná klíčová slova (slova která se vyskytují pro danou agendu v DB )</returns>
        public GGroupResult SynchronizujVazbuKlicovychSlovNaAgendu(GInt16 typAg, bool newConnect, SeznamKlSlovDataSet.SeznamKlSlovDataTable klicovaSlova) {
            // Table variant for agenda links: only rows that are new or carry a changed dat_zmena
            // are added, and links whose keyword is missing from klicovaSlova are soft-removed.
            if (typAg == null || typAg.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(21900333);

            if (newConnect) ReinitServerContext();

            GGroupResult neplatnaSlovaPridana = null;
            GGroupResult nedodrzeneOdstraneni = null;
            try {
                SeznamKlSlovDataSet zDatabaze = SeznamKlicovychSlov(false, new GFilter<FilKlicSlov>(FilKlicSlov.typ_ag, OperatorEnum.Equals, typAg));
                // The dat_zmena compared here is the wflitag link's, because the typ_ag filter
                // replaced the select columns with wflitag.dat_zmena.
                GString[] pridat = KlicovaSlovaKPridani(zDatabaze.SeznamKlSlov, klicovaSlova);
                //Přidání vazeb klíčových slov
                neplatnaSlovaPridana = PridejVazbuKlicovychSlovNaAgendu(typAg, false, pridat);
                //Odstranění vazeb klíčových slov
                nedodrzeneOdstraneni = OdstranVazbuKlicovychSlovNaAgendu(typAg, false, KlicovaSlovaKOdstraneni(zDatabaze.SeznamKlSlov, klicovaSlova));
            } catch (System.Exception ex) {
                throw new GWflServerException(21900328, 23420037, ex);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            neplatnaSlovaPridana.AddRange(nedodrzeneOdstraneni);
            return neplatnaSlovaPridana;
        }

        /// <summary>
        /// Collects each row's kl_slovo as text into a GString array, in row order.
        /// </summary>
        private GString[] DataTableToGStringArray(SeznamKlSlovDataSet.SeznamKlSlovDataTable l_oDataView) {
            List<GString> list = new List<GString>();
            int i = 0;
            foreach (GDataRow row in l_oDataView) {
                list.Add(((DataRow)row)["kl_slovo"].ToString());
                i++;
            }
            return list.ToArray();
        }


        ///<summary> Synchronizuje vazby klíčových slov na technický útvar</summary>
        ///<param name="ixsSu">Ixs útvar</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        public GGroupResult SynchronizujVazbuKlicovychSlovNaUzel(GString ixsSu, params GString[] klicovaSlova) {
            return SynchronizujVazbuKlicovychSlovNaUzel(ixsSu, true, klicovaSlova);
        }

        ///<summary> Synchronizuje vazby klíčových slov na technický útvar</summary>
        ///<param name="ixsSu">Ixs útvar</param>
        ///<param name="newConnect">Korektní logout uživatele</param>
        ///<param name="klicovaSlova">Pole klíčových slov</param>
        public GGroupResult SynchronizujVazbuKlicovychSlovNaUzel(GString ixsSu, bool newConnect, params GString[] klicovaSlova) {
            // Synchronises node links: it inserts the missing ones and deletes the rows whose
            // keyword is not in the input.
            if (ixsSu == null || ixsSu.IsNull || klicovaSlova == null)
                throw new GArgumentNullException(23400643);

            if (newConnect) ReinitServerContext();

            GGroupResult neplatnaSlovaPridana = null;
            GGroupResult nedodrzeneOdstraneni = null;
            try {
                // The ixs_su filter joins wflipsu, so the snapshot holds exactly the keywords
                // (with aktivita 100) linked to this node.
                SeznamKlSlovDataSet zDatabaze = SeznamKlicovychSlov(false, new GFilter<FilKlicSlov>(FilKlicSlov.ixs_su, OperatorEnum.Equals, ixsSu));
                //Přidání vazeb klíčových slov
                neplatnaSlovaPridana = PridejVazbuKlicovychSlovNaUzel(ixsSu, false, klicovaSlova);
                //Odstranění vazeb klíčových slov
                nedodrzeneOdstraneni = OdstranVazbuKlicovychSlovNaUzel(ixsSu, false, KlicovaSlovaKOdstraneni(zDatabaze.SeznamKlSlov, klicovaSlova));
            } catch (System.Exception ex) {
                throw new GWflServerException(23400630, 23420037, ex);
            } finally {
                if (newConnect) { CondDbDisconnect(); }
            }
            neplatnaSlovaPridana.AddRange(nedodrzeneOdstraneni);
            return neplatnaSlovaPridana;
        }

        /// <summary>
        /// Implements IGKeyWords
        /// </summary>
        /// <param name="rq">The LIST rq.</param>
        GServiceListResponse<GKeyWordDto> IGKeyWords.List(GServiceListRequest<GKeyWordsFilter> rq) {
            // Interface forwarder that lists in a fresh context.
            return this.List(rq, true);
        }
        /// <summary>
        /// Fixed column list for GKeyWordDto, read from wfliixp under the alias wfliixp.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "") => new GSelectBuilder<GKeyWordDto>()
            .Add("ixp")
            .Add("kl_slovo")
            .Add("dat_zmena")
            .Add("zmenu_prov")
            .Add("typ_ag")
            .Add("ixs_lpc")
        .From("vas.wfliixp wfliixp");

        /// <summary>
        /// The request filters are turned into a WHERE clause by VytvorWhere, and ExecuteRequest
        /// runs the query on this object's context with rq.
        /// </summary>
        private GServiceListResponse<GKeyWordDto> Trans_List(GServiceListRequest<GKeyWordsFilter> rq) => Select()
                .Where(VytvorWhere(rq.Filters))
                .ExecuteRequest<GKeyWordDto>(this, rq);

        /// <summary>
        /// Read-only wrapper with the same context and exception handling as GetData.
        /// </summary>
        public GServiceListResponse<GKeyWordDto> List(GServiceListRequest<GKeyWordsFilter> rq, bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_List(rq);
            }
            catch (GException exception) {
                throw;
            }
            catch (System.Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }

        }


        /// <summary>
        /// Interface forwarder that reads the setting in a fresh context.
        /// </summary>
        GString IGKeyWords.GetPermission() {
            return this.GetPermission(true);
        }

        /// <summary>
        /// Returns the database parameter gin_rad_ks_vytv cast to GString, with no default value
        /// given.
        /// </summary>
        GString Trans_GetPermission() {
            return (GString)Configuration.GetDatabaseParameter("gin_rad_ks_vytv"); 
        }

        /// <summary>
        /// Wraps the parameter read so that the context opened for it is released, whether the read
        /// succeeds or fails.
        /// </summary>
        public GString GetPermission(bool newTransaction = false) {
            try {
                if (newTransaction) { ReinitServerContext(); }
                return Trans_GetPermission();
            }
            catch (GException exception) {
                throw;
            }
            catch (System.Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) { CondDbDisconnect(); }
            }

        }


        #endregion
    }
}
