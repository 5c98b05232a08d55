/*
 * Reads and maintains groups of internal subjects, their members and the current user's favourite
 * groups, using SQL against three vas tables: group rows in ginsssu, membership rows in gindssu,
 * and favourite links in ginvssu. Each operation comes as a pair: a short overload that passes
 * newTransaction true, and a full overload that calls ReinitServerContext first when the flag is
 * set. Reads fill a DataTable or out parameters and disconnect in finally only when the flag was
 * set. Each write runs one statement, commits, and on any exception rolls back and rethrows
 * wrapped with two numeric codes. Session values (IxsFun, IxsSu, IxsZmp, IxsLpc) supply the owner,
 * changer and ixs_lpc columns.
 */
#region

using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

#endregion

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// kniznicna cast podsystemu WFL
    /// </summary>
    public class GWflInterniSubjekty : GAppLogic, IGWflInterniSubjekty
    {
        #region IGWflInterniSubjekty Members

        /// <summary>
        /// Metoda ktera ziskava subjekty ze zadane skupiny
        /// </summary>
        /// <param name="ixsSsu">ono ixs prislusne skupiny</param>
        /// <returns>DataTable se seznamem interních subjektů ze zadane skupiny</returns>
        public SeznamInternichSubjektuDS.SeznamInternichSubjektuDataTable SeznamInternichSubjektu(GString ixsSsu)
        {
            // Passes newTransaction true, so this call sets up the server context itself and
            // disconnects afterwards; code that already holds a context should call the full
            // overload with false.
            return SeznamInternichSubjektu(ixsSsu, true);
        }

        /// <summary>
        /// Lists the active members of one group as a UNION of three SELECTs over gindssu, one for
        /// each member kind in the ix column ('SS', 'SF', 'SG'). Each branch looks up the member's
        /// display name in its own table and labels the row with a fixed type text.
        /// </summary>
        public SeznamInternichSubjektuDS.SeznamInternichSubjektuDataTable SeznamInternichSubjektu(GString ixsSsu,
                                                                                                  bool newTransaction)
        {
            try
            {
                SeznamInternichSubjektuDS.SeznamInternichSubjektuDataTable theDT =
                    new SeznamInternichSubjektuDS.SeznamInternichSubjektuDataTable();
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Shared tail of all three SELECTs: the member columns, the changer's name from
                // ginszmp, the FROM clause, and the filter to the given group with aktivita 100.
                // Because this fragment is spliced in three times, the query has three '?'
                // markers, and the fill below passes ixsSsu three times.
                string where =
                    " gindssu.ixs, gindssu.poznamka poznamka, gindssu.dat_zmena dat_zmena, gindssu.zmenu_prov zmenu_prov," +
                    " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = gindssu.zmenu_prov) as zmenu_prov_rf" +
                    "  FROM vas.gindssu gindssu" +
                    " WHERE gindssu.ixs_ssu = ?" +
                    " AND gindssu.aktivita = 100";

                // Each branch appends its own ix condition after the shared fragment, so a member
                // row matches only the branch for its kind, and rows with any other ix value are
                // not returned. UNION also removes identical rows, and the result's column names
                // come from the first branch.
                string sql = string.Format("SELECT 'Spisový uzel' as typ_txt, " +
                                           "(SELECT ginspod.nazev FROM vas.ginspod ginspod WHERE ginspod.ixs_su = gindssu.ixs) nazev," +
                                           where +
                                           " AND gindssu.ix = 'SS'" +
                                           " UNION" +
                                           " SELECT 'Funkční místo' as typ_subjektu, " +
                                           "(SELECT ginsfun.nazev_rf FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = gindssu.ixs) nazev," +
                                           where +
                                           " AND gindssu.ix = 'SF'" +
                                           " UNION" +
                                           " SELECT 'Organizační jednotka' as typ_subjektu, " +
                                           "(SELECT ginsorj.nazev FROM vas.ginsorj ginsorj WHERE ginsorj.ixs_orj = gindssu.ixs) nazev," +
                                           where +
                                           " AND gindssu.ix = 'SG'"
                    );
                // The parameters bind by position to the three '?' markers, one per branch. If a
                // branch is added or removed, this array must change with it.
                FillDataTable(theDT, sql, new IGDbType[] { ixsSsu, ixsSsu, ixsSsu });
                return theDT;
            }
            catch (Exception e)
            {
                // Any failure, including one inside the fill, reaches the caller as a
                // GWflServerException that carries the original exception.
                throw new GWflServerException(29500030, 29550016, e);
            }
            finally
            {
                // Disconnects only when this call opened the context, so a context owned by the
                // caller stays connected.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public DataTable SeznamSkupinInternichSubjektu(GInt16 typ_ssu, GInt16[] aktivita)
        {
            // Passes newTransaction true.
            return SeznamSkupinInternichSubjektu(typ_ssu, aktivita, true);
        }

        /// <summary>
        /// Metoda ktera ziskava skupiny interniho subjektu dle zadanych kriterii. 
        /// Nazev metody by mel (dle GINIS konvence) obsahovat v nazvu SeznamSkupinInternichSubjektu.
        /// </summary>
        public DataTable SeznamSkupinInternichSubjektu(GInt16 typ_ssu, GInt16[] aktivita, bool newTransaction)
        {
            try
            {
                DataTable theDT = new DataTable();
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                string sql =
                    "SELECT " +
                    "ginsssu.ixs_ssu ixs_ssu, " +
                    "ginsssu.aktivita aktivita, " +
                    "ginsssu.priz_ssu priz_ssu, " +
                    "ginsssu.typ_ssu typ_ssu, " +
                    "ginsssu.ixs_fun_akt ixs_fun_akt, " +
                    "ginsssu.ixs_zmp_zakl ixs_zmp_zakl, " +
                    "ginsssu.zkratka zkratka, " +
                    "ginsssu.nazev nazev, " +
                    "ginsssu.poznamka poznamka, " +
                    "ginsssu.dat_zmena dat_zmena, " +
                    "ginsssu.zmenu_prov zmenu_prov, " +
                    "ginsssu.ixs_lpc ixs_lpc " +
                    "FROM vas.ginsssu ginsssu";

                GWhereBuilder where = new GWhereBuilder();

                // Adds a typ_ssu condition only when a value is supplied; GInt16.Null means no
                // type restriction. For example, typ_ssu 10 with aktivita {100} gives two
                // conditions, while Null with an empty array gives none and lists every group.
                if (typ_ssu != GInt16.Null)
                {
                    where.Add("typ_ssu", OperatorEnum.Equals, typ_ssu);
                }
                // A null or empty array skips the activity condition instead of producing an empty
                // IN list.
                if (aktivita != null && aktivita.Length != 0)
                {
                    where.AddIn("ginsssu.aktivita", aktivita);
                }
                // FillDataTable receives the SELECT together with whatever conditions were
                // collected in the builder; with no conditions the query is the bare SELECT.
                FillDataTable(theDT, sql, where);
                return theDT;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500031, 29550017, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void NactiDetailSkupinyInternichSubjektu(GString ixs_ssu, out GString nazev, out GString zkratka, out GString poznamka, out GInt16 typSsu, out GInt16 prizSsu, out GInt16 aktivita, out GString ixsFunAkt, out GString ixsZmpZakl, out GString zmenuProv, out GDateTime datZmena)
        {
            // Passes newTransaction true.
            NactiDetailSkupinyInternichSubjektu(ixs_ssu, out nazev, out zkratka, out poznamka, out typSsu, out prizSsu, out aktivita, out ixsFunAkt, out ixsZmpZakl, out zmenuProv, out datZmena, true);
        }

        /// <summary>
        /// Reads one group's detail into out parameters with a single-row query. Instead of
        /// returning keys, it resolves the acting function place to "nazev_ref, nazev" text and the
        /// two ginszmp references to names.
        /// </summary>
        public void NactiDetailSkupinyInternichSubjektu(GString ixs_ssu, out GString nazev, out GString zkratka, out GString poznamka, out GInt16 typSsu, out GInt16 prizSsu, out GInt16 aktivita, out GString ixsFunAkt, out GString ixsZmpZakl, out GString zmenuProv, out GDateTime datZmena, bool newTransaction)
        {
            // The key is checked before any context setup, so an empty key raises
            // GArgumentNullException without touching the database.
            if (ixs_ssu == null || ixs_ssu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500032);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // The out objects must exist before the query, because they form the output array that
            // SelectImmediate fills.
            nazev = new GString(50);
            zkratka = new GString(10);
            poznamka = new GString(256);
            ixsFunAkt = new GString(256);
            ixsZmpZakl = new GString(256);
            zmenuProv = new GString(256);
            typSsu = new GInt16();
            prizSsu = new GInt16();
            aktivita = new GInt16();
            datZmena = new GDateTime();

            // The SELECT list must keep the order of the output array below: nazev, zkratka,
            // poznamka, typ_ssu, priz_ssu, aktivita, the three resolved names, then dat_zmena. The
            // function-place subquery joins trimmed nazev_ref and nazev with ", " using the
            // SqlTrim and SqlConcat helpers.
            string sql = "SELECT " +
                         " ginsssu.nazev, " +
                         "ginsssu.zkratka, " +
                         "ginsssu.poznamka, " +
                         "ginsssu.typ_ssu, " +
                         "ginsssu.priz_ssu, " +
                         "ginsssu.aktivita, " +
                         "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ginsssu.ixs_fun_akt) AS ixs_fun_akt, " +
                         " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginsssu.ixs_zmp_zakl) AS ixs_zmp_zakl, " +
                         "(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = ginsssu.zmenu_prov) AS zmenu_prov, " +
                         "ginsssu.dat_zmena" +
                         " FROM vas.ginsssu ginsssu" +
                         "  WHERE	ixs_ssu = ?";

            // Declared outside the try so the not-found check can run after finally has
            // disconnected.
            bool found;
            try
            {
                // SelectImmediate returns whether a row matched and writes that row's columns into
                // the output objects in order.
                found = Database.SQL.SelectImmediate(sql,
                                                     new IGDbType[] { ixs_ssu },
                                                     new IGDbType[]
                                                         {
                                                             nazev, zkratka, poznamka, typSsu, prizSsu, aktivita,
                                                             ixsFunAkt, ixsZmpZakl, zmenuProv, datZmena
                                                         }
                    );
            }
            catch (Exception e)
            {
                // Failures here are wrapped in GException rather than GWflServerException.
                throw new GException(29500033, 29550018, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // If no group has this key, a GException is raised with the trimmed key as its message
            // argument. This happens after the disconnect, so the context is already released.
            if (!found)
            {
                throw new GException(29500034, 29550019, new object[] { ixs_ssu.BaseValueTrimmed });
            }
            // Only these four values are replaced by trimmed copies; zkratka, ixsZmpZakl and the
            // numeric and date outputs are returned as read.
            nazev = nazev.Trimmed;
            ixsFunAkt = ixsFunAkt.Trimmed;
            poznamka = poznamka.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
        }

        public DataTable SeznamOblibenychSkupinInternichSubjektu()
        {
            // Passes newTransaction true.
            return SeznamOblibenychSkupinInternichSubjektu(true);
        }

        /// <summary>
        /// Lists the groups that the current function place (SessionInfo.IxsFun) has marked as
        /// favourite. It takes that function place's links in ginvssu, joins them to their group
        /// rows, and requires aktivita 100 on both the link and the group.
        /// </summary>
        public DataTable SeznamOblibenychSkupinInternichSubjektu(bool newTransaction)
        {
            try
            {
                DataTable theDT = new DataTable();
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // DISTINCT applies to the whole selected row, and every column comes from ginsssu,
                // so duplicate links to one group collapse into a single row. With the RIGHT JOIN,
                // a link whose group row is missing has NULL group columns, so it fails the
                // ginsssu.aktivita condition below.
                string sql = "SELECT " +
                             "DISTINCT(ginsssu.ixs_ssu) ixs_ssu, " +
                             "ginsssu.aktivita aktivita, " +
                             "ginsssu.priz_ssu priz_ssu, " +
                             "ginsssu.typ_ssu typ_ssu, " +
                             "ginsssu.ixs_fun_akt ixs_fun_akt, " +
                             "ginsssu.ixs_zmp_zakl ixs_zmp_zakl, " +
                             "ginsssu.zkratka zkratka, " +
                             "ginsssu.nazev nazev, " +
                             "ginsssu.poznamka poznamka, " +
                             "ginsssu.dat_zmena dat_zmena, " +
                             "ginsssu.zmenu_prov zmenu_prov, " +
                             "ginsssu.ixs_lpc ixs_lpc " +
                             "FROM vas.ginsssu ginsssu RIGHT JOIN vas.ginvssu ginvssu" +
                             " ON ginvssu.ixs_ssu = ginsssu.ixs_ssu";
                // The three equality conditions all apply together. For example, a session with
                // IxsFun X sees only groups that have an active link row with ixs = X.
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ginvssu.ixs", OperatorEnum.Equals, SessionInfo.IxsFun);
                where.Add("ginsssu.aktivita", OperatorEnum.Equals, new GInt16(100));
                where.Add("ginvssu.aktivita", OperatorEnum.Equals, new GInt16(100));
                FillDataTable(theDT, sql, where);
                return theDT;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500035, 29550020, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda kontroluje, zda existují dané interní subjekty v zadaném pracovním
        /// subjektu - skupině.
        /// </summary>
        public bool ExistsSubjectInSk(GString ixsSsu, GString ixsSub)
        {
            // Passes newTransaction true.
            return ExistsSubjectInSk(ixsSsu, ixsSub, true);
        }

        public void OdebratSkupinuSubjektuZOblibenych(GString ixsSkupiny)
        {
            // Passes newTransaction true.
            OdebratSkupinuSubjektuZOblibenych(ixsSkupiny, true);
        }

        /// <summary>
        /// Deletes the favourite link between the given group and the current function place; links
        /// owned by other function places are untouched. Deleting a link that does not exist just
        /// affects zero rows and raises no error.
        /// </summary>
        public void OdebratSkupinuSubjektuZOblibenych(GString ixsSkupiny, bool newTransaction)
        {
            // An empty key fails before any database work.
            if (ixsSkupiny == null || ixsSkupiny.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500036);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                string sql = "DELETE FROM vas.ginvssu " +
                             " WHERE ixs_ssu = ? AND ixs = ? ";

                Database.SQL.Execute(sql, new IGDbType[] { ixsSkupiny, SessionInfo.IxsFun });

                // Commits right after the single statement, whatever the value of newTransaction.
                Database.Commit();
            }
            catch (Exception e)
            {
                // Rolls back before rethrowing so the failed delete leaves nothing pending; the
                // trimmed group key goes into the message arguments.
                Database.Rollback();
                throw new GWflServerException(29500037, 29550021, e, new string[] { ixsSkupiny.BaseValueTrimmed });
            }
            finally
            {
                // Runs whether or not newTransaction was set.
                CondDbDisconnect();
            }
        }


        public void PridatSkupinuSubjektuKOblibenym(GString ixsSkupiny)
        {
            // Passes newTransaction true.
            PridatSkupinuSubjektuKOblibenym(ixsSkupiny, true);
        }

        /// <summary>
        /// Adds a favourite link from the given group to the current function place in ginvssu and
        /// commits it.
        /// </summary>
        public void PridatSkupinuSubjektuKOblibenym(GString ixsSkupiny, bool newTransaction)
        {
            if (ixsSkupiny == null || ixsSkupiny.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500038);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // dat_zmena is set to the database's current time through DBConst.Sysdate, so the
                // VALUES list has eight '?' markers for nine columns.
                string sql = "INSERT INTO vas.ginvssu " +
                             " (ixs_ssu, " +
                             "ixs, " +
                             "ix, " +
                             "vztah_ssu, " +
                             "aktivita, " +
                             "poznamka, " +
                             "dat_zmena, " +
                             "zmenu_prov, " +
                             "ixs_lpc) " +
                             " VALUES(?, ?, ?, ?, ?, ?, " + Database.DBConst.Sysdate + ", ?, ?)";

                // The array order must follow the column list. The fixed values are ix 'SF',
                // vztah_ssu 10, aktivita 100 (the value the favourites list filters on) and an
                // empty poznamka; the changer and ixs_lpc come from the session.
                Database.SQL.Execute(sql,
                                     new IGDbType[]
                                         {
                                             ixsSkupiny,
                                             SessionInfo.IxsFun,
                                             new GString("SF"),
                                             new GInt16(10),
                                             new GInt16(100),
                                             new GString(""),
                                             SessionInfo.IxsZmp,
                                             SessionInfo.IxsLpc
                                         }
                    );

                Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(29500039, 29550022, e, new string[] { ixsSkupiny.BaseValueTrimmed });
            }
            finally
            {
                CondDbDisconnect();
            }
            return;
        }


        /// <summary>
        /// Metoda ktera aktualizuje skupinu subjektu ze zadane skupiny
        /// </summary>
        public void UpravitDetailSkupinyVnitrnichSubjektu(GString ixs_ssu, GString nazev, GString zkratka, GString poznamka, GInt16 typ_ssu, GInt16 priz_ssu, GInt16 aktivita)
        {
            // Passes newTransaction true.
            UpravitDetailSkupinyVnitrnichSubjektu(ixs_ssu, nazev, zkratka, poznamka, typ_ssu, priz_ssu, aktivita, true);
        }

        /// <summary>
        /// Updates one group's editable columns and stamps dat_zmena and zmenu_prov. The statement
        /// depends on typ_ssu: 10 sets ixs_fun_akt to SessionInfo.IxsSu, 0 sets it to
        /// SessionInfo.IxsFun, and any other type leaves ixs_fun_akt as it is. ixs_zmp_zakl and
        /// ixs_lpc are never changed here.
        /// </summary>
        public void UpravitDetailSkupinyVnitrnichSubjektu(GString ixs_ssu, GString nazev, GString zkratka, GString poznamka, GInt16 typ_ssu, GInt16 priz_ssu, GInt16 aktivita, bool newTransaction)
        {
            if (ixs_ssu == null || ixs_ssu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500040);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // The first two branches run the same statement and differ only in the session
                // value bound to ixs_fun_akt.
                if (typ_ssu == new GInt16(10))
                {
                    string sql =
                        "UPDATE vas.ginsssu " +
                        " SET " +
                        "aktivita" +
                        " = ?, " +
                        "priz_ssu" +
                        " = ?, " +
                        "typ_ssu" +
                        " = ?, " +
                        "ixs_fun_akt" +
                        " = ?, " +
                        "zkratka" +
                        " = ?, " +
                        "nazev" +
                        " = ?, " +
                        "poznamka" +
                        " = ?, " + "dat_zmena" + " = " + Database.DBConst.Sysdate + ", " +
                        "zmenu_prov" + " = ?" +
                        " WHERE " + "ixs_ssu" + " = ?";

                    // Parameters follow the SET list in order, with ixs_ssu last for the WHERE
                    // clause.
                    Database.SQL.Execute(sql,
                                         new IGDbType[]
                                             {
                                                 aktivita, priz_ssu, typ_ssu, SessionInfo.IxsSu, zkratka, nazev,
                                                 poznamka, SessionInfo.IxsZmp, ixs_ssu
                                             });
                }
                else if (typ_ssu == new GInt16(0))
                {
                    string sql =
                        "UPDATE vas.ginsssu " +
                        " SET " +
                        "aktivita" +
                        " = ?, " +
                        "priz_ssu" +
                        " = ?, " +
                        "typ_ssu" +
                        " = ?, " +
                        "ixs_fun_akt" +
                        " = ?, " +
                        "zkratka" +
                        " = ?, " +
                        "nazev" +
                        " = ?, " +
                        "poznamka" +
                        " = ?, " + "dat_zmena" + " = " + Database.DBConst.Sysdate + ", " +
                        "zmenu_prov" + " = ?" +
                        " WHERE " + "ixs_ssu" + " = ?";

                    Database.SQL.Execute(sql,
                                         new IGDbType[]
                                             {
                                                 aktivita, priz_ssu, typ_ssu, SessionInfo.IxsFun, zkratka, nazev,
                                                 poznamka, SessionInfo.IxsZmp, ixs_ssu
                                             });
                }
                else
                {
                    // This statement has no ixs_fun_akt in its SET list, so its array has eight
                    // values instead of nine.
                    string sql =
                        "UPDATE vas.ginsssu " +
                        " SET " +
                        "aktivita" +
                        " = ?, " +
                        "priz_ssu" +
                        " = ?, " +
                        "typ_ssu" +
                        " = ?, " +
                        "zkratka" +
                        " = ?, " +
                        "nazev" +
                        " = ?, " +
                        "poznamka" +
                        " = ?, " + "dat_zmena" + " = " + Database.DBConst.Sysdate + ", " +
                        "zmenu_prov" + " = ?" +
                        " WHERE " + "ixs_ssu" + " = ?";

                    Database.SQL.Execute(sql,
                                         new IGDbType[]
                                             {
                                                 aktivita, priz_ssu, typ_ssu, zkratka, nazev,
                                                 poznamka, SessionInfo.IxsZmp, ixs_ssu
                                             });
                }

                // One commit covers whichever UPDATE ran. An unknown key updates zero rows and
                // still commits without error.
                Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                // The trimmed group key is passed as the message argument.
                throw new GWflServerException(29500041, 29550023, e, new string[] { ixs_ssu.BaseValueTrimmed });
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Založení nové skupiny interních subjektů
        /// </summary>
        public void VytvoritNovouSkupinuVnitrnichSubjektu(GString nazev, GString zkratka, GString poznamka, GInt16 typ_ssu, GInt16 priz_ssu, GInt16 aktivita)
        {
            // Passes newTransaction true.
            VytvoritNovouSkupinuVnitrnichSubjektu(nazev, zkratka, poznamka, typ_ssu, priz_ssu, aktivita, true);
        }

        /// <summary>
        /// Inserts a new group whose key comes from GenerateIxx over "vas.ginrssu"; the key is not
        /// returned to the caller. Type 10 takes ixs_fun_akt from IxsSu and every other type takes
        /// it from IxsFun, so unlike the update, types other than 0 and 10 also get IxsFun. Both
        /// ixs_zmp_zakl and zmenu_prov receive the session IxsZmp.
        /// </summary>
        public void VytvoritNovouSkupinuVnitrnichSubjektu(GString nazev, GString zkratka, GString poznamka, GInt16 typ_ssu, GInt16 priz_ssu, GInt16 aktivita, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                string sql =
                    "INSERT INTO vas.ginsssu " +
                    " (" +
                    "ixs_ssu, " +
                    "aktivita, " +
                    "priz_ssu, " +
                    "typ_ssu, " +
                    "ixs_fun_akt, " +
                    "ixs_zmp_zakl, " +
                    "zkratka, " +
                    "nazev, " +
                    "poznamka, " +
                    "dat_zmena, " +
                    "zmenu_prov, " +
                    "ixs_lpc)" +
                    " VALUES (" + "?, ?, ?, ?, ?, ?, ?, ?, ?, " + Database.DBConst.Sysdate + ", ?, ?)";

                // The array follows the column list: key, aktivita, priz_ssu, typ_ssu,
                // ixs_fun_akt, ixs_zmp_zakl, zkratka, nazev, poznamka, then zmenu_prov and ixs_lpc
                // after the Sysdate value. That is eleven values for eleven '?' markers.
                Database.SQL.Execute(sql,
                                     new IGDbType[]
                                         {
                                             GenerateIxx("vas.ginrssu"), aktivita, priz_ssu, typ_ssu,
                                             (typ_ssu == new GInt16(10) ? SessionInfo.IxsSu : SessionInfo.IxsFun), SessionInfo.IxsZmp, zkratka, nazev, poznamka,
                                             SessionInfo.IxsZmp,
                                             SessionInfo.IxsLpc
                                         }
                    );

                Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                // No key is known to the caller, so the exception carries no message arguments.
                throw new GWflServerException(29500042, 29550024, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }


        /// <summary>
        /// Metoda ktera odstrani interni subjekt ze zadane skupiny
        /// </summary>
        public void OdstranitSubjektZeSkupinyVnitrnichSubjektu(GString ixsSubjektu, GString ixsSkupiny)
        {
            // Passes newTransaction true.
            OdstranitSubjektZeSkupinyVnitrnichSubjektu(ixsSubjektu, ixsSkupiny, true);
        }

        /// <summary>
        /// Deletes the gindssu row linking the subject to the group outright, whatever its
        /// aktivita, rather than marking it inactive.
        /// </summary>
        public void OdstranitSubjektZeSkupinyVnitrnichSubjektu(GString ixsSubjektu, GString ixsSkupiny, bool newTransaction)
        {
            // Both keys are required; a null or empty one fails before the context is touched.
            if (ixsSkupiny == null || ixsSkupiny.IsNullOrEmpty || ixsSubjektu == null || ixsSubjektu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500043);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                string sql =
                    "DELETE FROM vas.gindssu " +
                    " WHERE " + "ixs_ssu" + " = ? " +
                    " AND " +
                    "ixs" + " = ? ";

                // Parameter order follows the WHERE clause: group key first, then subject key.
                Database.SQL.Execute(sql, new IGDbType[] { ixsSkupiny, ixsSubjektu });

                Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                // Both keys are converted to string and passed as message arguments.
                throw new GWflServerException(29500044, 29550025, e, new string[] { (string)ixsSubjektu, (string)ixsSkupiny });
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda kontroluje, zda existují dané interní subjekty v zadaném pracovním
        /// subjektu - skupině.
        /// </summary>
        public bool ExistsSubjectInSk(GString ixsSsu, GString ixsSub, bool newTransaction)
        {
            // Returns true when an active (aktivita 100) gindssu row links the subject to the
            // group, so inactive rows count as absent. SeznamInternichSubjektu uses the same
            // activity rule.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // These two objects only receive the selected columns; their values are discarded,
                // because the result is the found flag.
                GString ixxSsu = new GString(12);
                GString ix = new GString(12);

                return Database.SQL.SelectImmediate(
                    "SELECT gindssu.ixs_ssu, gindssu.ixs FROM vas.gindssu gindssu WHERE gindssu.ixs_ssu = ? AND gindssu.ixs = ? AND aktivita = 100", new IGDbType[] { ixsSsu, ixsSub }, new IGDbType[] { ixxSsu, ix });
            }
            catch (Exception e)
            {
                // Failures are wrapped in GException with their own code pair.
                throw new GException(29300024, 29350016, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Metoda, ktera přidá interní subjekt do skupiny
        /// </summary>
        public void InsertSubject2Group(GString ixsSsu, GString ixsSub, GString ix, GString pozn)
        {
            // Passes newTransaction true.
            InsertSubject2Group(ixsSsu, ixsSub, ix, pozn, true);
        }

        /// <summary>
        /// Inserts a membership row with aktivita 100, so the member is immediately seen by
        /// ExistsSubjectInSk. ix is stored as given, and SeznamInternichSubjektu lists only rows
        /// whose ix is 'SS', 'SF' or 'SG'.
        /// </summary>
        public void InsertSubject2Group(GString ixsSsu, GString ixsSub, GString ix, GString pozn, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // dat_zmena comes from Sysdate, leaving seven parameters for the seven '?'
                // markers, in column order.
                Database.SQL.Execute(
                    "INSERT INTO vas.gindssu" +
                    " (" + "ixs_ssu" + ", " + "ixs" + ", " +
                    "ix" + ", " +
                    "aktivita" + ", " + "poznamka" + ", " +
                    "dat_zmena" + ", " + "zmenu_prov" + ", " +
                    "ixs_lpc" + ") " +
                    " VALUES (?, ?, ?, ?, ?, " + Database.DBConst.Sysdate + ", ?, ?)",
                    new IGDbType[] { ixsSsu, ixsSub, ix, new GInt16(100), pozn, SessionInfo.IxsZmp, SessionInfo.IxsLpc });
                // Commits the insert whatever the value of newTransaction; only the disconnect
                // below depends on the flag.
                Database.Commit();
            }
            catch (Exception e)
            {
                // Rolls back the failed insert before rethrowing it as a GException.
                Database.Rollback();
                throw new GException(29300025, 29350017, e);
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
