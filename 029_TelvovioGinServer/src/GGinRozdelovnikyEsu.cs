/*
 * Keeps rows of vas.gindrzd, each keyed by ixs_rzd, ixs_esu and por_zast. It inserts or revives a
 * subject there, reads and sets its aktivita, changes its typ_vazby and ixs_dva, lists a
 * rozdělovník's subjects with joined details, and looks up an organization name. Each public
 * operation has a short overload that passes newTransaction = true. With true, the method calls
 * ReinitServerContext first, commits its own writes and calls CondDbDisconnect in finally. With
 * false, it runs in the caller's context and leaves committing to the caller;
 * VlozSubjektDoRozdelovnikuEsu uses this to run its lookup and revive steps inside its own
 * transaction.
 */
using System;
using System.Data;

//using Database; // no part declares a namespace Database

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;

namespace Telvovio.Gin.Server
{
    public class GGinRozdelovnikyEsu : GGinsrzd, IGGinRozdelovnikyEsu
    {
        /// <summary>
        /// This assembly is passed to every exception constructor below, together with the message
        /// number and the trimmed ids that fill the message's placeholders.
        /// </summary>
        private static System.Reflection.Assembly ThisAssembly
        {
            get { return typeof(GGinRozdelovnikyEsu).Assembly; }
        }

        #region IGGinRozdelovnikyEsu Members

        /// <summary>
        /// Runs the insert as a transaction of its own (newTransaction = true).
        /// </summary>
        public void VlozSubjektDoRozdelovnikuEsu(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 typVazby, GString ixsDva)
        {
            VlozSubjektDoRozdelovnikuEsu(ixsRzd, ixsEsu, porZast, typVazby, ixsDva, true);
        }

        /// <summary>
        /// Gets its result from the current aktivita of the key. If no row exists, it inserts one
        /// with aktivita 100. If the row holds any other value, it resets it to 100 through
        /// NastavAktivituUlozeniSubjektuVRozdelovniku. If the row already holds 100, it refuses.
        /// Both helper calls pass false, so they share this method's context and commit.
        /// </summary>
        public void VlozSubjektDoRozdelovnikuEsu(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 typVazby, GString ixsDva, bool newTransaction)
        {
            // Validation runs before ReinitServerContext, so bad identifiers fail without touching
            // the database context.
            if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty ||
                (ixsEsu == null) || ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200276 /*Neplatné hodnoty parametrů pro uložení subjektu do rozdělovníku ESU*/);
            }

            // A missing por_zast becomes 0, both in the key used for the lookup and in the value
            // inserted. A row stored with 0 is therefore found again by a later call that passes
            // null.
            if ((porZast == null) || porZast.IsNull)
            {
                porZast = new GInt16(0);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            //Podívám se, jestli už daný subjekt není rozdělovníce (nejspíš jako zastupující) a posledně byl mazán
            GInt16 aktivita = AktivitaUlozeniSubjektuVRozdelovnikuEsu(ixsRzd, ixsEsu, porZast, false);

            // The aktivita lookup above sits outside this try, so a failure there reaches the
            // caller with the lookup's own message instead of passing through the handlers below.
            try
            {
                // A null result means no row matched the three-part key. The new row gets aktivita
                // 100, the database's current date as dat_zmena, and the session's IxsZmp as
                // zmenu_prov.
                if (aktivita.IsNull)
                {
                    //nebyl, tak ho rovnou vložím
                    Database.SQL.Execute("INSERT INTO vas.gindrzd " +
                                         "(ixs_rzd,ixs_esu,aktivita,dat_zmena,zmenu_prov,por_zast,typ_vazby,ixs_dva) " +
                                         " VALUES (?,?,100," + Database.DBConst.Sysdate + ",?,?,?,?)",
                                         ixsRzd, ixsEsu, SessionInfo.IxsZmp, porZast, typVazby, ixsDva);
                }
                else
                {
                    //uz v rozdělovníku je a byl mazán - pokud není nastaven jako aktivní, tak ho jen nastavím na aktivní,
                    //a když nastaven aktivní je, tak to nahlásím
                    if (aktivita.Value != 100)
                    {
                        //nastavím na aktivní
                        NastavAktivituUlozeniSubjektuVRozdelovniku(ixsRzd, ixsEsu, porZast, new GInt16(100), false);
                    }
                    else
                    {
                        // Example: a row already holding aktivita 100 for the same key lands here.
                        // The message shows the trimmed ixsEsu and ixsRzd.
                        throw new GGinDataException(23200376 /*Subjekt {0} se už v rozdělovníku {1} nachází.*/,
                            ThisAssembly, ixsEsu.BaseValueTrimmed, ixsRzd.BaseValueTrimmed);
                    }
                }

                // When newTransaction is false, nothing is committed here; the caller's
                // transaction decides.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GNonFatalException)
            {
                // Errors of type GNonFatalException are rolled back and rethrown unchanged, so
                // callers keep the original type and message. Every other exception is wrapped
                // below with both identifiers.
                Database.Rollback();
                throw;
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GException(23200119 /*Chyba při ukládání principála {0} do rozdělovníku {1}.*/,
                    ThisAssembly, e, ixsEsu.BaseValueTrimmed, ixsRzd.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    // The context is released only when this call opened it; with false the caller
                    // keeps using it.
                    CondDbDisconnect();
                }
            }
        }


        public GInt16 AktivitaUlozeniSubjektuVRozdelovnikuEsu(GString ixsRzd, GString ixsEsu, GInt16 porZast)
        {
            // Reads the aktivita in a context of its own.
            return AktivitaUlozeniSubjektuVRozdelovnikuEsu(ixsRzd, ixsEsu, porZast, true);
        }

        /// <summary>
        /// Returns the stored aktivita for the key, or the unfilled holder when no row matches.
        /// VlozSubjektDoRozdelovnikuEsu treats that unfilled holder as IsNull, meaning "no row".
        /// The method only reads, so its error path wraps the exception without a rollback.
        /// </summary>
        public GInt16 AktivitaUlozeniSubjektuVRozdelovnikuEsu(GString ixsRzd, GString ixsEsu, GInt16 porZast, bool newTransaction)
        {
            if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty ||
                (ixsEsu == null) || ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200277 /*Neplatné hodnoty parametrů pro zjištění posledního stavu uložení principála do rozdělovníku ESU*/);
            }

            if ((porZast == null) || porZast.IsNull)
            {
                porZast = new GInt16(0);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Output holder that SelectImmediate fills with the selected column. If no row
            // matches, it is returned as created here.
            GInt16 aktivita = new GInt16();
            try
            {
                Database.SQL.SelectImmediate("SELECT aktivita FROM vas.gindrzd " +
                                             "WHERE ixs_rzd = ? AND ixs_esu = ? AND por_zast = ?",
                                             new IGDbType[] { ixsRzd, ixsEsu, porZast },
                                             new IGDbType[] { aktivita });
            }
            catch (Exception e)
            {
                throw new GException(23200120 /*Chyba při hledání principála {0} v rozdělovníku {1}.*/,
                    ThisAssembly, e, ixsEsu.BaseValueTrimmed, ixsRzd.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return aktivita;
        }


        public void NastavAktivituUlozeniSubjektuVRozdelovniku(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 aktivita)
        {
            NastavAktivituUlozeniSubjektuVRozdelovniku(ixsRzd, ixsEsu, porZast, aktivita, true);
        }

        /// <summary>
        /// Overwrites aktivita on the row matching the key. The same update stamps dat_zmena with
        /// the server time and zmenu_prov with the current session's IxsZmp, so every change of
        /// aktivita also records when it happened and who made it.
        /// </summary>
        public void NastavAktivituUlozeniSubjektuVRozdelovniku(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 aktivita, bool newTransaction)
        {
            if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty ||
                (ixsEsu == null) || ixsEsu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200278 /*Neplatné hodnoty parametrů pro nastavení atributu uložení subjektu v rozdělovníku*/);
            }

            if ((porZast == null) || porZast.IsNull)
            {
                porZast = new GInt16(0);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // Server time is used instead of the local clock, so dat_zmena stays consistent
                // with the values written by the insert path.
                GDateTime sDatum = (GDateTime)GetServerDateTime();
                Database.SQL.Execute("UPDATE vas.gindrzd " +
                                     "SET aktivita = ?, dat_zmena=?, zmenu_prov=? " +
                                     " WHERE ixs_rzd = ? AND ixs_esu = ? AND por_zast = ?",
                                     aktivita, sDatum, ServerContext.GetSessionInfo().IxsZmp, ixsRzd, ixsEsu, porZast);

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GException(23200121 /*Chyba při nastavování atributu subjektu {0} v rozdělovníku {1}.*/,
                    ThisAssembly, e, ixsEsu.BaseValueTrimmed, ixsRzd.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        public SeznamSubjektuVRozdelovnikuDataSet SeznamSubjektuVRozdelovniku(GString ixp, bool logovatGdpr, GString ixsRzd, params GInt16[] aktivita)
        {
            // Lists the subjects in a context of its own. Any aktivita values are passed through
            // as a filter.
            return SeznamSubjektuVRozdelovniku(ixp, logovatGdpr, ixsRzd, true, aktivita);
        }

        /// <summary>
        /// Any exception in this method, including one raised while writing GDPR history, is
        /// wrapped in a single GException naming the rozdělovník.
        /// </summary>
        public SeznamSubjektuVRozdelovnikuDataSet SeznamSubjektuVRozdelovniku(GString ixp, bool logovatGdpr, GString ixsRzd, bool newTransaction, params GInt16[] aktivita)
        {
            // Only the rozdělovník id is required. When aktivita is null or empty, rows are not
            // filtered by activity; for example, passing 100 keeps only the rows whose
            // gindrzd.aktivita is 100.
            if ((ixsRzd == null) || ixsRzd.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200279 /*Neplatná hodnota rozdělovníku pro získání seznamu subjektů v něm*/);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            SeznamSubjektuVRozdelovnikuDataSet sseznam = new SeznamSubjektuVRozdelovnikuDataSet();
            try
            {
                string select;
                // Each extra column comes from a correlated subquery. zast_txt is matched on the
                // session's licence, which is quoted into the text. zmp_txt joins the trimmed
                // nazev_ref and nazev_fun with ", ". dat_akt_info_o_ds and dbstatus take the
                // maximum over the ginsads rows of the same id_ds and feed
                // StatusDSImageNameForLists. The text ends in WHERE, and FillDataTable adds the
                // builder's conditions and the ORDER BY clause.
                select =
                    "SELECT gindrzd.ixs_esu, ginsesu.typ_esu, " +
                    "ginsesu.esu_txt, ginsesu.lic, gindrzd.por_zast, " +
                    "(SELECT gindesu.zast_txt  FROM vas.gindesu gindesu WHERE gindesu.ixs_esu = gindrzd.ixs_esu AND gindesu.lic = " + Quote(SessionInfo.LicAdr) + " AND gindesu.por_zast = gindrzd.por_zast) AS zast_txt, " +
                    "gindrzd.aktivita, " +
                    "ginsesu.aktivita as aktivita_esu, " +
                    "gindrzd.dat_zmena, " +
                    "gindrzd.zmenu_prov, " +
                    "(SELECT " + SqlTrim("ginszmp.nazev_ref") + SqlConcat + "', '" + SqlConcat + SqlTrim("ginszmp.nazev_fun") + " " +
                        "FROM vas.ginszmp ginszmp " +
                        "WHERE ginszmp.ixs_zmp = gindrzd.zmenu_prov ) AS zmp_txt, " +
                    "gindrzd.typ_vazby," +
                    "(SELECT wflctyv.typ_vazby_txt FROM vas.wflctyv wflctyv WHERE wflctyv.typ_vazby = gindrzd.typ_vazby ) AS typ_vazby_txt, " +
                    "gindrzd.ixs_dva," +
                    "(SELECT wflsdva.nazev FROM vas.wflsdva wflsdva WHERE wflsdva.ixs_dva = gindrzd.ixs_dva ) AS nazev_dva, " +

                    "ginsesu.ico," +
                    "ginsesu.id_ds," +
                    "ginsesu.id_gex," +
                    "(SELECT Max(ginsads.dat_zmena) FROM vas.ginsads ginsads WHERE ginsads.id_ds = ginsesu.id_ds ) as dat_akt_info_o_ds, " +
                    "(SELECT Max(ginsads1.dbstatus) FROM vas.ginsads ginsads1 WHERE ginsads1.id_ds = ginsesu.id_ds ) as dbstatus, " +
                    "ginsesu.dat_zmena as dat_zmena_esu " +

                    " FROM vas.gindrzd gindrzd, vas.ginsesu ginsesu " +
                    " WHERE ";

                // The rozdělovník id goes through the builder, while the join of ginsesu to
                // gindrzd is added as raw text.
                GWhereBuilder where = new GWhereBuilder();
                where.Add("gindrzd.ixs_rzd", OperatorEnum.Equals, ixsRzd);
                where.Add("ginsesu.ixs_esu = gindrzd.ixs_esu");
                if ((aktivita != null) && (aktivita.Length > 0))
                {
                    where.AddIn("gindrzd.aktivita", aktivita);
                }
                // Constraints are switched off before the fill, so the typed dataset does not
                // check its constraints against the rows of the joined query.
                sseznam.EnforceConstraints = false;
                FillDataTable(sseznam.SeznamSubjektuVRozdelovniku,
                              select,
                              where,
                              "ORDER BY ginsesu.esu_txt");

                // The icon is computed when gin_ssl_datschr is 1 or gin_gex_povolen is 1;
                // otherwise ico_ds is left unset on every row.
                int ssl_datschr = Configuration.GetDatabaseParameter("gin_ssl_datschr", 0);
                int gin_gex_povolen = Configuration.GetDatabaseParameter("gin_gex_povolen", 1);
                // ico_ds is added after the fill as an untyped column, which is why it is written
                // by name rather than through the typed row.
                sseznam.SeznamSubjektuVRozdelovniku.Columns.Add("ico_ds");

                // History entries are written only when the caller asks for them and the database
                // parameter gin_esu_lsezn is non-zero.
                bool logovatSeznamSubjektuVRozdelovniku = logovatGdpr &&
                    (Configuration.GetDatabaseParameter("gin_esu_lsezn", 0) != 0);
                // A single server timestamp is taken for all history entries written by this call.
                GDateTime datum = (GDateTime)GetServerDateTime();

                GGinhesu ggh = new GGinhesu();

                foreach (SeznamSubjektuVRozdelovnikuDataSet.SeznamSubjektuVRozdelovnikuRow s in sseznam.SeznamSubjektuVRozdelovniku)
                {
                    if ((ssl_datschr == 1) || (gin_gex_povolen == 1))
                    {
                        // Začátek nastavení ikonky pro datovou schránku
                        s["ico_ds"] = StatusDSImageNameForLists(s);
                        // Konec nastavení ikonky pro datovou schránku
                    }

                    // Only rows whose typ_esu passes JeTypEsuProLogovaniGdpr are logged.
                    if (logovatSeznamSubjektuVRozdelovniku && ggh.JeTypEsuProLogovaniGdpr(s.typ_esu))
                    {
                        // A por_zast of null or 0 goes to the subject's own history. Any other
                        // value, for example 2, goes to the per-representative history, keyed also
                        // by lic and por_zast.
                        if ((s.por_zast == null) || (s.por_zast == 0))
                        {
                            ggh.PridejZmenuDoHistorieGdpr(s.ixs_esu,
                                s.typ_esu,
                                Esu.Interface.EsuZmenaHistorie.ESU_Vzpominano  /*'ESU_Vzpominano 	=420','Vyhledáno v databázi plátců'*/,
                                SessionInfo.TypAg,
                                0,
                                ixp,
                                GString.Null,
                                "S",
                                datum,
                                true);
                        }
                        else
                        {
                            ggh.PridejZmenuDoHistorieZoGdpr(s.ixs_esu,
                                s.lic,
                                s.por_zast,
                                s.typ_esu,
                                Telvovio.General.GInt16.Null,
                                Esu.Interface.EsuZoZmenaHistorie.Es_ZO_Vzpominano /*'Es_ZO_Vzpominano =423','Vyhledáno v databázi plátců'*/,
                                SessionInfo.TypAg,
                                0,
                                ixp,
                                datum,
                                true);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw new GException(23200122 /*Chyba při získávání seznamu principálů z rozdělovníku {0}.*/,
                    ThisAssembly, e, ixsRzd.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return sseznam;
        }
        /// <summary>
        /// Picks an icon name from the columns id_ds, dbstatus, dat_akt_info_o_ds and id_gex of a
        /// row. Example: if id_ds is set, dbstatus is "1" and the last change was today, the result
        /// is datova_schranka_zpristupnit; if the same change was yesterday, it is datova_schranka.
        /// A non-blank id_gex replaces any of these with datova_schranka_i_gex. With no id_ds, a
        /// non-empty id_gex gives gex_symbol, and with neither the result is "".
        /// </summary>
        public static string StatusDSImageNameForLists(DataRow row)
        {
            string IcoDSVlastnik = "";

            try
            {
                if (!GString.Parse(row["id_ds"]).IsNullOrEmpty)
                {
                    GString DBstatus = GString.Parse(row["dbstatus"]);
                    GDateTime Dat_zmena_ds = GDateTime.Null;
                    // This name stays when dbstatus is empty.
                    IcoDSVlastnik = "gin/datova_schranka_symbol";
                    if (!row["dat_akt_info_o_ds"].Equals(DBNull.Value))
                    {
                        Dat_zmena_ds = new GDateTime((DateTime)row["dat_akt_info_o_ds"]);
                    }
                    if (!DBstatus.IsNullOrEmpty)
                    {
                        if (DBstatus.ToString().Equals("1"))
                        {
                            IcoDSVlastnik = "gin/datova_schranka_zpristupnit";
                            // Only the date parts are compared, so the specific icon appears only
                            // on the day of the latest ginsads change.
                            if (GDate.Parse(Dat_zmena_ds.Value) != GDate.Parse(DateTime.Now))
                            {
                                IcoDSVlastnik = "gin/datova_schranka";
                            }
                        }
                        else
                        {
                            // Any dbstatus other than "1" takes this branch.
                            IcoDSVlastnik = "gin/datova_schranka_znepristupnit";
                            if (GDate.Parse(Dat_zmena_ds.Value) != GDate.Parse(DateTime.Now))
                            {
                                IcoDSVlastnik = "gin/datova_schranka";
                            }

                        }
                    }
                    // Here id_gex is also trimmed, so a value made only of blanks does not change
                    // the icon.
                    if (!GString.Parse(row["id_gex"]).IsNullOrEmpty && !GString.Parse(row["id_gex"]).Trim().IsNullOrEmpty)
                    {
                        IcoDSVlastnik = "gin/datova_schranka_i_gex";
                    }
                }
                else if (!GString.Parse(row["id_gex"]).IsNullOrEmpty)
                {
                    IcoDSVlastnik = "gin/gex_symbol";
                }
            }
            catch
            { };
            // If any step throws, the exception is swallowed and the name assigned up to that
            // point is returned.
            return IcoDSVlastnik;
        }



        public GString NazevOrganizace(GString ixsOrj)
        {
            // Looks up the name in a context of its own.
            return NazevOrganizace(ixsOrj, true);
        }

        /// <summary>
        /// Finds ob_jmeno of the subject whose ixs_esu appears among the ixs_isu values that
        /// ginsorj links to ixsOrj. When nothing matches, the holder created below is returned as
        /// it is.
        /// </summary>
        public GString NazevOrganizace(GString ixsOrj, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Holder of size 50, filled by SelectImmediate with the selected ob_jmeno.
            GString obJmeno = new GString(50);
            try
            {
                Database.SQL.SelectImmediate("SELECT ginsesu.ob_jmeno FROM vas.ginsesu ginsesu " +
                                             "WHERE ginsesu.ixs_esu IN (SELECT ginsorj.ixs_isu FROM vas.ginsorj ginsorj WHERE ginsorj.ixs_orj = ?)",
                                             new IGDbType[] { ixsOrj },
                                             new IGDbType[] { obJmeno });
            }
            catch (Exception e)
            {
                throw new GException(23200123 /*Chyba při hledání jména organizace ({0}) v číselníku principálů.*/,
                    ThisAssembly, e, ixsOrj.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return obJmeno;
        }

        /// <summary>
        /// zmenuje a uloží vazbu a osobu u dané ESU v rozdělovníku, pokud tedy existuje
        /// </summary>
        public void ZmenTypVazby(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 typVazby, GString ixsDva)
        {
            // Changes the link type in a context of its own.
            ZmenTypVazby(ixsRzd, ixsEsu, porZast, typVazby, ixsDva, true);
        }

        /// <summary>
        /// Before updating, it checks with COUNT that a row with this key exists. Only ixs_dva and
        /// typ_vazby are written; aktivita, dat_zmena and zmenu_prov are left unchanged.
        /// </summary>
        public void ZmenTypVazby(GString ixsRzd, GString ixsEsu, GInt16 porZast, GInt16 typVazby, GString ixsDva, bool newTransaction)
        {
            if ((porZast == null) || porZast.IsNull)
            {
                porZast = new GInt16(0);
            }

            try
            {
                // ReinitServerContext is called inside the try here, so a failure there also goes
                // through the rollback and wrapping below.
                if (newTransaction) ReinitServerContext();

                if (Database.SQL.SelectCount(
                    "SELECT COUNT(*) " +
                    " FROM vas.gindrzd " +
                    " WHERE " +
                    "   ixs_rzd = ? AND " +
                    "   ixs_esu = ? AND " +
                    "   por_zast = ? ",
                    new IGDbType[] { ixsRzd, ixsEsu, porZast }) == 0)
                {
                    // This is thrown inside the try, so the caller receives it as the inner
                    // exception of the GException created below, after a rollback.
                    throw new GException(23200124 /*Subjekt {0} nebyl v rozdělovníku {1} nalezen. Nelze mu změnit typ vazby.*/, ThisAssembly, ixsEsu.BaseValueTrimmed, ixsRzd.BaseValueTrimmed);
                }

                Database.SQL.Execute(
                    "UPDATE vas.gindrzd" +
                    " SET " +
                    "   ixs_dva = ?," +
                    "   typ_vazby = ? " +
                    " WHERE " +
                    "    ixs_rzd = ? AND " +
                    "   ixs_esu = ? AND " +
                    "   por_zast = ? ",
                    new IGDbType[] { ixsDva, typVazby, ixsRzd, ixsEsu, porZast });

                // When newTransaction is false, the caller commits.
                if (newTransaction) Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GException(23200125 /*Chyba při úpravě vazby subjektu {0} v rozdělovníku {1}.*/, ThisAssembly, e, ixsEsu.BaseValueTrimmed, ixsRzd.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion
    }
}
