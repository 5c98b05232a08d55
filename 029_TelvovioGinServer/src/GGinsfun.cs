/*
 * Reads, lists, tests and inserts rows of vas.ginsfun keyed by ixs_fun, joining ginsref, ginvzas,
 * ginsido and the user and installation tables where a query needs them. Almost every public
 * method comes as a pair: the short form passes newTransaction true, and the long form, given
 * true, calls ReinitServerContext before using base.Database and CondDbDisconnect in a finally
 * block, while with false it runs inside the context its caller already holds. Composite methods
 * call their helpers with false, so only the outermost call opens and releases the context. Both
 * list queries build their WHERE clause through VytvorKlientskeFiltrySeznamuFunkci. Driver
 * failures and missing rows surface as GException or GGinDataException with numeric codes.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.WcfInterface;
using Telvovio.Support.Database;
using static Telvovio.Support.Database.GDBCommon;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Gin.Server
{
    /// <summary>
    /// <para>
    /// Poskytuje metody související s funkcemi.
    /// </para>
    /// <para>
    /// Třída poskytuje metody pro pohled nad okruhem funkcí.
    /// Pohled nad okruhem umožňuje provádět výběr funkcí dle
    /// zadaných filtrů, a to i těch filtrů nad rozšiřujícími
    /// tabulkami.
    /// </para>
    /// </summary>
    public class GGinsfun : GAppLogic, IGGinsfun
    {
        public const string m_csIxsFunNezarazeno = "0000SF00001U";

        /// <summary>
        /// Handed to the GException and GGinDataException constructors together with the numeric
        /// codes, so each raised error is tied to the assembly that holds this class.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GGinsfun).Assembly;
            }
        }

        #region Metody

        #region Ve třídě mají metody přetíženy na dvě možné podoby.

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="lic"></param>
        /// <param name="aktivita"></param>
        /// <param name="arw"></param>
        /// <param name="poznamka"></param>
        /// <param name="datOd"></param>
        /// <param name="datDo"></param>
        /// <param name="datZmena"></param>
        /// <param name="zmenuProv"></param>
        /// <param name="ixsSu"></param>
        /// <param name="nazevSu"></param>
        /// <param name="zkratka"></param>
        /// <param name="nazev"></param>
        /// <param name="urovenFun"></param>
        /// <param name="prioritaMax"></param>
        /// <param name="fc"></param>
        /// <param name="ixsNad"></param>
        /// <param name="ixsRef"></param>
        /// <param name="nazevRef"></param>
        /// <param name="ixsOrj"></param>
        /// <param name="nazevOrj"></param>
        /// <param name="ixsUsr"></param>
        /// <param name="mistnostKod"></param>
        /// <param name="urHod"></param>
        /// <param name="tel"></param>
        /// <param name="mail"></param>
        /// <param name="fax"></param>
        /// <param name="oficNazev"></param>
        /// <param name="statusFun"></param>
        /// <param name="priFun"></param>
        /// <param name="ixsZmp"></param>
        /// <param name="csNazev"></param>
        /// <param name="numPod"></param>
        /// <param name="datMpd"></param>
        /// <param name="nazevRf"></param>
        /// <param name="zkratkaSu"></param>
        /// <param name="url"></param>
        /// <param name="zInt"></param>
        /// <param name="aktuz"></param>
        /// <param name="poradiLog"></param>
        /// <param name="ixsOse"></param>
        public void ReadGinsfunDetail(
          GString ixsFun, ref GString lic, ref GInt16 aktivita, ref GInt16 arw,
          ref GString poznamka, ref GDateTime datOd, ref GDateTime datDo,
          ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsSu,
          ref GString nazevSu, ref GString zkratka, ref GString nazev,
          ref GInt16 urovenFun, ref GInt16 prioritaMax, ref GString fc,
          ref GString ixsNad, ref GString ixsRef, ref GString nazevRef,
          ref GString ixsOrj, ref GString nazevOrj, ref GString ixsUsr,
          ref GString mistnostKod, ref GString urHod, ref GString tel,
          ref GString mail, ref GString fax, ref GString oficNazev,
          ref GInt16 statusFun, ref GInt16 priFun, ref GString ixsZmp,
          ref GString csNazev, ref GInt16 numPod, ref GDateTime datMpd,
          ref GString nazevRf, ref GString zkratkaSu, ref GString url,
          ref GInt16 zInt, ref GInt16 aktuz, ref GInt32 poradiLog,
          ref GString ixsOse)
        {
            // Delegates with newTransaction true, so this call sets up its own server context and
            // releases it afterwards; the ref arguments are filled exactly as the long overload
            // fills them.
            ReadGinsfunDetail(
              ixsFun, ref lic, ref aktivita, ref arw, ref poznamka, ref datOd, ref datDo, ref datZmena,
              ref zmenuProv, ref ixsSu, ref nazevSu, ref zkratka, ref nazev, ref urovenFun, ref prioritaMax, ref fc, ref ixsNad,
              ref ixsRef, ref nazevRef, ref ixsOrj, ref nazevOrj, ref ixsUsr, ref mistnostKod, ref urHod, ref tel, ref mail, ref fax,
              ref oficNazev, ref statusFun, ref priFun, ref ixsZmp, ref csNazev, ref numPod, ref datMpd, ref nazevRf,
              ref zkratkaSu, ref url, ref zInt, ref aktuz, ref poradiLog, ref ixsOse, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="lic"></param>
        /// <param name="aktivita"></param>
        /// <param name="arw"></param>
        /// <param name="poznamka"></param>
        /// <param name="datOd"></param>
        /// <param name="datDo"></param>
        /// <param name="datZmena"></param>
        /// <param name="zmenuProv"></param>
        /// <param name="ixsSu"></param>
        /// <param name="nazevSu"></param>
        /// <param name="zkratka"></param>
        /// <param name="nazev"></param>
        /// <param name="urovenFun"></param>
        /// <param name="prioritaMax"></param>
        /// <param name="fc"></param>
        /// <param name="ixsNad"></param>
        /// <param name="ixsRef"></param>
        /// <param name="nazevRef"></param>
        /// <param name="ixsOrj"></param>
        /// <param name="nazevOrj"></param>
        /// <param name="ixsUsr"></param>
        /// <param name="mistnostKod"></param>
        /// <param name="urHod"></param>
        /// <param name="tel"></param>
        /// <param name="mail"></param>
        /// <param name="fax"></param>
        /// <param name="oficNazev"></param>
        /// <param name="statusFun"></param>
        /// <param name="priFun"></param>
        /// <param name="ixsZmp"></param>
        /// <param name="csNazev"></param>
        /// <param name="numPod"></param>
        /// <param name="datMpd"></param>
        /// <param name="nazevRf"></param>
        /// <param name="zkratkaSu"></param>
        /// <param name="url"></param>
        /// <param name="zInt"></param>
        /// <param name="aktuz"></param>
        /// <param name="poradiLog"></param>
        /// <param name="ixsOse"></param>
        /// <param name="newTransaction"></param>
        public void ReadGinsfunDetail(
          GString ixsFun, ref GString lic, ref GInt16 aktivita, ref GInt16 arw,
          ref GString poznamka, ref GDateTime datOd, ref GDateTime datDo,
          ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsSu,
          ref GString nazevSu, ref GString zkratka, ref GString nazev,
          ref GInt16 urovenFun, ref GInt16 prioritaMax, ref GString fc,
          ref GString ixsNad, ref GString ixsRef, ref GString nazevRef,
          ref GString ixsOrj, ref GString nazevOrj, ref GString ixsUsr,
          ref GString mistnostKod, ref GString urHod, ref GString tel,
          ref GString mail, ref GString fax, ref GString oficNazev,
          ref GInt16 statusFun, ref GInt16 priFun, ref GString ixsZmp,
          ref GString csNazev, ref GInt16 numPod, ref GDateTime datMpd,
          ref GString nazevRf, ref GString zkratkaSu, ref GString url,
          ref GInt16 zInt, ref GInt16 aktuz, ref GInt32 poradiLog,
          ref GString ixsOse, bool newTransaction)
        {

            // Zkontroluj argumenty
            if (ixsFun == null || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200204);

            // The argument check above runs before any context work, so a null or empty ixsFun
            // never opens a connection. With newTransaction false the caller must already hold an
            // initialized context, because the query below goes straight to base.Database.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Column order here is the contract with the output array given to SelectImmediate:
            // each selected column fills the IGDbType at the same position, so adding or moving a
            // column means changing both lists in step. The ixs_usr column is not read from
            // ginsfun; the subquery takes the largest ixs_usr that ginvusr links to the session's
            // IxsFun and ginvinu links to the session's IxsIns, so its value depends on the
            // calling session, not on the requested ixsFun. Only the final ixs_fun is a bound
            // parameter.
            GString sql =
                "SELECT ixs_fun," +
                "lic," +
                "aktivita," +
                "arw," +
                "poznamka," +
                "dat_od," +
                "dat_do," +
                "dat_zmena," +
                "zmenu_prov," +
                "ixs_su," +
                "nazev_su," +
                "zkratka," +
                "nazev," +
                "uroven_fun," +
                "priorita_max," +
                "fc," +
                "ixs_nad," +
                "ixs_ref," +
                "nazev_ref," +
                "ixs_orj," +
                "nazev_orj," +
                "(" +
                "   SELECT max( ginvusr.ixs_usr ) " +
                "   FROM vas.ginvusr ginvusr,vas.ginvinu ginvinu " +
                "   WHERE ginvusr.ixs_fun = " + Quote(base.SessionInfo.IxsFun) +
                "       AND ginvusr.aktivita = 100 " +
                "       AND ginvusr.ixs_usr = ginvinu.ixs_usr " +
                "       AND ginvinu.ixs_ins = " + Quote(base.SessionInfo.IxsIns) +
                "       AND ginvusr.aktivita = 100 " +
                ") AS ixs_usr, " +
                "mistnost_kod," +
                "ur_hod," +
                "tel," +
                "mail," +
                "fax," +
                "ofic_nazev," +
                "status_fun," +
                "pri_fun," +
                "ixs_zmp," +
                "cs_nazev," +
                "num_pod," +
                "dat_mpd," +
                "nazev_rf," +
                "zkratka_su," +
                "url," +
                "z_int," +
                "aktuz," +
                "poradi_log," +
                "ixs_ose " +
                " FROM vas.ginsfun " +
                " WHERE	ixs_fun = ?";

            // Takes the echoed ixs_fun from the first column; it occupies the first output slot so
            // the ref arguments after it line up with their columns, and its value is not passed
            // back to the caller.
            GString ixsFunVysledek = new GString(12, true);

            // Provedení SQL dotazu
            bool success;
            try
            {
                // SelectImmediate reports a missing row by returning false; that case is handled
                // after the finally block, so the context is released first. Any exception thrown
                // by the query is wrapped as GException 23200138 with the original as its cause.
                success = base.Database.SQL.SelectImmediate(sql,
                    new IGDbType[] {
            ixsFun },
                    new IGDbType[]{
            ixsFunVysledek,
            lic,
            aktivita,
            arw,
            poznamka,
            datOd,
            datDo,
            datZmena,
            zmenuProv,
            ixsSu,
            nazevSu,
            zkratka,
            nazev,
            urovenFun,
            prioritaMax,
            fc,
            ixsNad,
            ixsRef,
            nazevRef,
            ixsOrj,
            nazevOrj,
            ixsUsr,
            mistnostKod,
            urHod,
            tel,
            mail,
            fax,
            oficNazev,
            statusFun,
            priFun,
            ixsZmp,
            csNazev,
            numPod,
            datMpd,
            nazevRf,
            zkratkaSu,
            url,
            zInt,
            aktuz,
            poradiLog,
            ixsOse});
            }
            catch (Exception ex)
            {
                throw new GException(23200138, ThisAssembly, ex);
            }
            finally
            {
                // Runs on success and on failure alike, so a context opened by ReinitServerContext
                // above is released even when SelectImmediate throws.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // No matching function raises GException 23200139 carrying the trimmed key, after the
            // connection has already been conditionally closed.
            if (!success)
                throw new GException(23200139, ThisAssembly,
                                     ixsFun.BaseValueTrimmed);

            // Only the string outputs are replaced by their Trimmed copies; the GInt16, GInt32 and
            // GDateTime outputs are handed back exactly as the query bound them.
            lic = lic.Trimmed;
            poznamka = poznamka.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
            ixsSu = ixsSu.Trimmed;
            nazevSu = nazevSu.Trimmed;
            zkratka = zkratka.Trimmed;
            nazev = nazev.Trimmed;
            fc = fc.Trimmed;
            ixsNad = ixsNad.Trimmed;
            ixsRef = ixsRef.Trimmed;
            nazevRef = nazevRef.Trimmed;
            ixsOrj = ixsOrj.Trimmed;
            nazevOrj = nazevOrj.Trimmed;
            ixsUsr = ixsUsr.Trimmed;
            mistnostKod = mistnostKod.Trimmed;
            urHod = urHod.Trimmed;
            tel = tel.Trimmed;
            mail = mail.Trimmed;
            fax = fax.Trimmed;
            oficNazev = oficNazev.Trimmed;
            ixsZmp = ixsZmp.Trimmed;
            csNazev = csNazev.Trimmed;
            nazevRf = nazevRf.Trimmed;
            zkratkaSu = zkratkaSu.Trimmed;
            url = url.Trimmed;
            ixsOse = ixsOse.Trimmed;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public DetailFunkceDataSet.DetailFunkceTableRow GetDetailFunkce(GString ixsFun)
        {
            // Short form: passes newTransaction true, so the lookup opens and releases its own
            // context.
            return GetDetailFunkce(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public DetailFunkceDataSet.DetailFunkceTableRow GetDetailFunkce(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if (ixsFun == null || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200472);

            // Arguments are checked before the context is initialized; with false the caller's
            // open context is reused.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // A fresh typed table from DetailFunkceDataSet receives the result; the row returned
            // below still belongs to this table.
            DetailFunkceDataSet.DetailFunkceTableDataTable table = new DetailFunkceDataSet.DetailFunkceTableDataTable();

            try
            {
                string cond = "";
                // The barva column is appended only when the server context reports a database
                // version of at least 376.4.23, so older schemas are queried without it and the
                // row's barva field is then left without a value from the database.
                if (this.ServerContext.TestMinDbVersion(376, 4, 23))
                    cond = " ,barva ";

                // Unlike ReadGinsfunDetail this query has no ixs_usr column at all and adds
                // priz_servis, ico and ixs_lpc; cond is concatenated right after ixs_lpc, which is
                // why its text begins with a comma.
                string sql =
                    "SELECT ixs_fun," +
                    "lic," +
                    "aktivita," +
                    "arw," +
                    "poznamka," +
                    "dat_od," +
                    "dat_do," +
                    "dat_zmena," +
                    "zmenu_prov," +
                    "ixs_su," +
                    "nazev_su," +
                    "zkratka," +
                    "nazev," +
                    "uroven_fun," +
                    "priorita_max," +
                    "fc," +
                    "ixs_nad," +
                    "ixs_ref," +
                    "nazev_ref," +
                    "ixs_orj," +
                    "nazev_orj," +
                    "mistnost_kod," +
                    "ur_hod," +
                    "tel," +
                    "mail," +
                    "fax," +
                    "ofic_nazev," +
                    "status_fun," +
                    "pri_fun," +
                    "ixs_zmp," +
                    "cs_nazev," +
                    "num_pod," +
                    "dat_mpd," +
                    "nazev_rf," +
                    "zkratka_su," +
                    "url," +
                    "z_int," +
                    "aktuz," +
                    "poradi_log," +
                    "ixs_ose," +
                    "priz_servis," +
                    "ico," +
                    " ixs_lpc" + cond +
                    " FROM vas.ginsfun " +
                    " WHERE ixs_fun = ?";

                base.Database.SQL.FillDataTable(table, sql, ixsFun);

                // If no row matches, indexing row 0 throws; the catch below rethrows that as
                // GException with codes 23200470 and 23230053, so callers never receive null for a
                // missing function.
                return table[0];
            }
            catch (Exception ex)
            {
                throw new GException(23200470, 23230053, ThisAssembly, ex);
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
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public SeznamFunkciDataSet SeznamFunkci(params GFilter<FilGinsfun>[] filters)
        {
            // Short form: passes newTransaction true ahead of the filters, opening and releasing a
            // context around the list query.
            return SeznamFunkci(true, filters);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="filters"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public SeznamFunkciDataSet SeznamFunkci(bool newTransaction, params GFilter<FilGinsfun>[] filters)
        {
            // Zkontroluj argumenty
            if (filters == null)
                throw new GArgumentNullException(23200205);

            // A null filters array is rejected before any context work; an empty array is accepted
            // and lists every ginsfun row that joins to ginsref.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            SeznamFunkciDataSet set = new SeznamFunkciDataSet();

            string from;
            // The filter builder returns the conditions and reports extra FROM text through from;
            // both must be ready before the SQL string is assembled, because from is spliced in
            // after the two base tables.
            GWhereBuilder qmWhere = VytvorKlientskeFiltrySeznamuFunkci(out from, filters);

            // The select joins ginsfun with ginsref and exposes the referent's names, titles,
            // login and mail under *_rf aliases so they land in matching columns of
            // SeznamFunkciDataSet. The ixs_usr value comes from the same session-based subquery as
            // in ReadGinsfunDetail; it references only session values, so every listed row carries
            // the same ixs_usr. The statement ends in WHERE with no condition, and qmWhere
            // supplies the entire condition list.
            GString sql =
                @"SELECT 
                     ginsfun.ixs_fun,
                     ginsfun.lic,
                     ginsfun.aktivita,
                     ginsfun.arw,
                     ginsfun.poznamka,
                     ginsfun.dat_od,
                     ginsfun.dat_do,
                     ginsfun.dat_zmena,
                     ginsfun.zmenu_prov,
                     ginsfun.ixs_su,
                     ginsfun.nazev_su,
                     ginsfun.zkratka,
                     ginsfun.nazev,
                     ginsfun.uroven_fun,
                     ginsfun.priorita_max,
                     ginsfun.fc,
                     ginsfun.ixs_nad,
                     ginsfun.ixs_ref,
                     ginsfun.nazev_ref,
                     ginsfun.ixs_orj,
                     ginsfun.nazev_orj,(   SELECT max( ginvusr.ixs_usr ) " +
                        "   FROM vas.ginvusr ginvusr,vas.ginvinu ginvinu " +
                        "   WHERE ginvusr.ixs_fun = " + Quote(base.SessionInfo.IxsFun) +
                        "       AND ginvusr.aktivita = 100 " +
                        "       AND ginvusr.ixs_usr = ginvinu.ixs_usr " +
                        "       AND ginvinu.ixs_ins = " + Quote(base.SessionInfo.IxsIns) +
                        "       AND ginvusr.aktivita = 100 " +
                        ") AS ixs_usr, " +
                        @"ginsfun.mistnost_kod,
                     ginsfun.ur_hod,
                     ginsfun.tel,
                     ginsfun.mail, 
                     ginsfun.fax,
                     ginsfun.ofic_nazev,
                     ginsfun.status_fun,
                     ginsfun.pri_fun,
                     ginsfun.ixs_zmp,
                     ginsfun.cs_nazev,
                     ginsfun.num_pod,
                     ginsfun.dat_mpd,
                     ginsfun.nazev_rf,
                     ginsfun.nazev_rf,
                     ginsfun.zkratka_su,
                     ginsfun.url,
                     ginsfun.z_int,
                     ginsfun.aktuz,
                     ginsfun.poradi_log,
                     ginsref.jmeno AS jmeno_rf,
                     ginsref.prijmeni AS prijmeni_rf,
                     ginsref.tit_pred AS tit_pred_rf,
                     ginsref.tit_za AS tit_za_rf,
                     ginsref.login_name AS login_name_rf,
                     ginsref.mail AS mail_rf,
                     ginsfun.ixs_ose " +
                @" FROM vas.ginsfun ginsfun, vas.ginsref ginsref " + from +
                @" WHERE	";
            // The join condition is added after the client filters, so the builder always holds at
            // least one condition and the trailing WHERE has something to follow it, even for an
            // empty filters array.
            qmWhere.Add("ginsref.ixs_ref = ginsfun.ixs_ref");

            //Filtrování
            try
            {
                DataTable table = set.SeznamFunkci;
                // base.FillDataTable receives the SQL text and the where builder separately; the
                // conditions and their bound values come only from qmWhere, and the rows go into
                // the SeznamFunkci table of set.
                base.FillDataTable(table, sql, qmWhere);
            }
            catch (Exception ex)
            {
                // Any failure while filling is wrapped as GException 23200140; the finally block
                // still releases the context first.
                throw new GException(23200140, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // The dataset is returned only after the finally block has run, so with newTransaction
            // true the context is already released when the caller reads it.
            return set;
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="nactiIdExt"></param>
        /// <param name="ixsExtProNactiIdExt"></param>
        /// <param name="newTransaction"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        public SeznamFunkciDataSet SeznamFunkciProXrg(GBoolean nactiIdExt, GString ixsExtProNactiIdExt, bool newTransaction, params GFilter<FilGinsfun>[] filters)
        {
            //zkontroluj argumenty
            if (filters == null)
            {
                // A null filters array is rejected before the context is touched; there is no
                // short overload for this method, so newTransaction must always be chosen by the
                // caller.
                throw new GArgumentNullException(24580033);
            }

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            SeznamFunkciDataSet set = new SeznamFunkciDataSet();

            string from;
            // Client filters come from the same builder as in SeznamFunkci, so both list methods
            // accept the same FilGinsfun ids and produce the same conditions.
            GWhereBuilder qmWhere = VytvorKlientskeFiltrySeznamuFunkci(out from, filters);
            GWhereBuilder whereExt = new GWhereBuilder();
            // Correlated condition for the external id lookup: intddav rows aliased d with
            // aktivita 100, id_seg 'FUN/@', id_int equal to the outer ginsfun.ixs_fun and ixs_ext
            // bound to ixsExtProNactiIdExt. It is built on every call but attached to the select
            // only when nactiIdExt is true.
            whereExt.Add("d.aktivita=100 and d.id_seg='FUN/@' and d.id_int=ginsfun.ixs_fun and ixs_ext = ?", new IGDbType[] { ixsExtProNactiIdExt });

            // The column list follows largely the same order and aliases as the hand-written
            // SELECT in SeznamFunkci, so both methods fill the SeznamFunkci table of the same
            // dataset type.
            GSelectBuilder sel = new GSelectBuilder();

            sel.Add("ginsfun.ixs_fun");
            sel.Add("ginsfun.lic");
            sel.Add("ginsfun.aktivita");
            sel.Add("ginsfun.arw");
            sel.Add("ginsfun.poznamka");
            sel.Add("ginsfun.dat_od");
            sel.Add("ginsfun.dat_do");
            sel.Add("ginsfun.dat_zmena");
            sel.Add("ginsfun.zmenu_prov");
            sel.Add("ginsfun.ixs_su");
            sel.Add("ginsfun.nazev_su");
            sel.Add("ginsfun.zkratka");
            sel.Add("ginsfun.nazev");
            sel.Add("ginsfun.uroven_fun");
            sel.Add("ginsfun.priorita_max");
            sel.Add("ginsfun.fc");
            sel.Add("ginsfun.ixs_nad");
            sel.Add("ginsfun.ixs_ref");
            sel.Add("ginsfun.nazev_ref");
            sel.Add("ginsfun.ixs_orj");
            sel.Add("ginsfun.nazev_orj");
            // ixs_usr is the constant 0 here instead of the session subquery used by SeznamFunkci,
            // so every row from this method carries 0 in that column.
            sel.Add("0", "ixs_usr");
            sel.Add("ginsfun.mistnost_kod");
            sel.Add("ginsfun.ur_hod");
            sel.Add("ginsfun.tel");
            sel.Add("ginsfun.mail");
            sel.Add("ginsfun.fax");
            sel.Add("ginsfun.ofic_nazev");
            sel.Add("ginsfun.status_fun");
            sel.Add("ginsfun.pri_fun");
            sel.Add("ginsfun.ixs_zmp");
            // The cs_nazev column is filled from the k_xml value of the gincakt row whose aktivita
            // equals the function's aktivita, still returned under the cs_nazev name; a cs_nazev
            // filter, by contrast, still tests ginsfun.cs_nazev.
            sel.AddSubselect("k_xml", "vas.gincakt", "gincakt.aktivita = ginsfun.aktivita", "cs_nazev");
            sel.Add("ginsfun.num_pod");
            sel.Add("ginsfun.dat_mpd");
            sel.Add("ginsfun.nazev_rf");
            sel.Add("ginsfun.nazev_rf");
            sel.Add("ginsfun.zkratka_su");
            sel.Add("ginsfun.url");
            sel.Add("ginsfun.z_int");
            sel.Add("ginsfun.aktuz");
            sel.Add("ginsfun.poradi_log");
            sel.Add("ginsref.jmeno AS jmeno_rf");
            sel.Add("ginsref.prijmeni AS prijmeni_rf");
            sel.Add("ginsref.tit_pred AS tit_pred_rf");
            sel.Add("ginsref.tit_za AS tit_za_rf");
            sel.Add("ginsref.login_name AS login_name_rf");
            sel.Add("ginsref.mail AS mail_rf");
            sel.Add("ginsfun.ixs_ose");

            // The flag must be non-null, not the null value, and true; any other case leaves the
            // id_ext column out of the select. When present, the subselect yields MAX(d.id_ext),
            // so several matching intddav rows still give one value per function.
            if (nactiIdExt != null && !nactiIdExt.IsNull && nactiIdExt)
                sel.AddSubselect("MAX(d.id_ext)", "vas.intddav d", whereExt, "id_ext");

            // Both tables are listed as plain FROM entries; their join is expressed only through
            // the condition added to qmWhere next.
            sel.From("vas.ginsfun", "ginsfun");
            sel.From("vas.ginsref", "ginsref");

            qmWhere.Add("ginsref.ixs_ref = ginsfun.ixs_ref");

            //Filtrování

            try
            {
                DataTable table = set.SeznamFunkci;
                // The rendered select is followed by a bare WHERE, and FillDataTable appends the
                // conditions from qmWhere exactly as in SeznamFunkci; the join condition added
                // above keeps that list non-empty.
                string sql = sel.ToString(false);
                base.FillDataTable(table, sql + " WHERE	", qmWhere);
            }
            catch (Exception ex)
            {
                // Failures are wrapped as GException 24580034 with 24580015, after the finally
                // block has released a context opened here.
                throw new GException(24580034, 24580015, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return set;
        }

        /// <summary>
        /// Metoda je pouze interní, do aplikačního serveru se exportovat nebude.
        /// 
        /// Metoda slouží pro tvorbu základních filtrů pro funkci SeznamFunkci, SeznamFunkciPodleAliasu, 
        /// vyselectuje ze zadaného filtru z je to právě z tabulky z které chceme nějakou hodnotu vyselectovat.
        /// </summary>
        /// <param name="from"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        protected virtual GWhereBuilder VytvorKlientskeFiltrySeznamuFunkci(out string from, params GFilter<FilGinsfun>[] filters)
        {
            // from starts empty and none of the cases below changes it, so in this class the list
            // queries gain no extra tables; an override of this virtual method can hand back
            // additional FROM text through it.
            from = string.Empty;

            GWhereBuilder qmWhere = new GWhereBuilder();

            // Each filter becomes one condition added to the builder; an empty array yields a
            // builder with no conditions.
            foreach (GFilter<FilGinsfun> filter in filters)
            {
                // GWhere is created from the filter itself; the switch below only chooses the
                // column, or for the login filter replaces the whole condition text.
                GWhere w = new GWhere(filter);
                switch (filter.FilterId)
                {
                    // Referent fields live in ginsref, so these ids are mapped to ginsref columns,
                    // which both list queries join to ginsfun on ixs_ref.
                    case FilGinsfun.jmeno:
                        w.Column = "ginsref.jmeno";
                        break;
                    case FilGinsfun.prijmeni:
                        w.Column = "ginsref.prijmeni";
                        break;
                    case FilGinsfun.tit_pred:
                        w.Column = "ginsref.tit_pred";
                        break;
                    case FilGinsfun.tit_za:
                        w.Column = "ginsref.tit_za";
                        break;
                    case FilGinsfun.login_name:
                        w.Column = "ginsref.login_name";
                        break;
                    case FilGinsfun.mail:
                        w.Column = "ginsref.mail";
                        break;
                    case FilGinsfun.login_name_ext:
                        w.Column = "ginsref.login_name_ext";
                        break;
                    case FilGinsfun.IxsRefSLoginemAHeslem:
                        GString loginName = GString.Parse(filter.Value);
                        // The filter value is parsed as a login and matched against either
                        // login_name or login_name2; the same GString is bound to both
                        // placeholders, in that order.
                        w.SetTextWhereWithQM("(ginsref.login_name = ? OR ginsref.login_name2 = ?)",
                                             new IGDbType[] { loginName, loginName });
                        break;
                    default:
                        // Any other id is used by its enum member name, so an id named X becomes
                        // the column ginsfun.X; this holds only while each remaining enum name
                        // equals a ginsfun column name.
                        w.Column = "ginsfun." + filter.FilterId;
                        break;
                }
                // cs_nazev bypasses w: AddCsExpression receives the column and the filter value as
                // text, so for this id the GWhere prepared above is never added.
                if (filter.FilterId == FilGinsfun.cs_nazev)
                    qmWhere.AddCsExpression("ginsfun.cs_nazev", filter.Value.ToString());
                else
                    qmWhere.Add(w);
            }
            return qmWhere;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString LoginReferentaVeFunkci(GString ixsFun)
        {
            // Short form: passes newTransaction true, opening and releasing a context around the
            // lookup.
            return LoginReferentaVeFunkci(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString LoginReferentaVeFunkci(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200206);

            // Arguments are checked before the context is initialized; with false the caller's
            // open context is reused.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Output buffer for ginsref.login_name, created with a width of 50 before the query
            // fills it.
            GString loginName = new GString(50, true);

            GString sql =
              "  SELECT ginsref.login_name " +
              "FROM vas.ginsfun ginsfun, vas.ginsref ginsref " +
              "WHERE ginsref.ixs_ref = ginsfun.ixs_ref" +
              " AND ginsfun.ixs_fun = ?";
            try
            {
                // A missing row throws 23200141 inside the try; the catch then wraps it again as
                // 23200142 with the trimmed key, so callers see the outer code with the inner
                // exception as its cause.
                if (!Database.SQL.SelectImmediate(sql, ixsFun, loginName))
                    throw new GException(23200141, ThisAssembly);
            }
            catch (Exception ex)
            {
                throw new GException(23200142, ThisAssembly, ex, ixsFun.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // Returned as its Trimmed copy, after the finally block has released any context
            // opened here.
            return loginName.Trimmed;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="ixsRef"></param>
        /// <param name="zastupFunkce"></param>
        public void TestPlatnyZastupFunkce(GString ixsFun, GString ixsRef, out bool zastupFunkce)
        {
            // Short form: passes newTransaction true; zastupFunkce is set only when the call
            // returns normally.
            TestPlatnyZastupFunkce(ixsFun, ixsRef, out zastupFunkce, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="ixsRef"></param>
        /// <param name="zastupFunkce"></param>
        /// <param name="newTransaction"></param>
        public void TestPlatnyZastupFunkce(
          GString ixsFun, GString ixsRef, out bool zastupFunkce, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty ||
                (ixsRef == null) || ixsRef.IsNullOrEmpty)
                throw new GArgumentNullException(23200207);

            // Both keys must be non-null and non-empty; the check runs before any context work.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            try
            {
                GInt32 count = new GInt32();

                // First test: exactly one ginsfun row with this ixs_fun and ixs_ref means the
                // referent is the function's own holder, and zastupFunkce is false. Returning from
                // inside try still runs finally, so the context is released.
                count = (GInt32)Database.SQL.SelectCount(
                    "  SELECT Count(*) FROM vas.ginsfun WHERE ixs_fun = ? AND ixs_ref = ?", ixsFun, ixsRef);
                if (count == 1)
                {
                    zastupFunkce = false;
                    return;
                }

                // Second test: exactly one ginvzas row with aktivita 100 linking this referent to
                // this function gives zastupFunkce true.
                count = (GInt32)Database.SQL.SelectCount(
                "  SELECT Count(*) FROM vas.ginvzas ginvzas WHERE ginvzas.ixs_fun = ? AND ginvzas.ixs_ref = ? AND ginvzas.aktivita = 100",
                    ixsFun, ixsRef);
                if (count == 1)
                {
                    zastupFunkce = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Query failures are wrapped as GException 23200143 carrying the trimmed referent
                // key and then the trimmed function key.
                throw new GException(23200143, ThisAssembly, ex, ixsRef.BaseValueTrimmed, ixsFun.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // Reached when neither count equals 1, for example 0 holder rows and 0 ginvzas rows,
            // or 0 holder rows and 2 ginvzas rows; GGinDataException 23200371 then carries both
            // trimmed keys.
            throw new GGinDataException(23200371, ThisAssembly, ixsRef.BaseValueTrimmed, ixsFun.BaseValueTrimmed);
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="loginName"></param>
        /// <param name="passwd"></param>
        /// <returns></returns>
        public GString TestPlatnyLoginZastupuProFunkci(GString ixsFun,
                                                       GString loginName,
                                                       GString passwd)
        {
            // Short form: passes newTransaction true to the long overload, which opens and
            // releases contexts as it goes.
            return TestPlatnyLoginZastupuProFunkci(ixsFun, loginName, passwd, true);
        }


        /// <summary>
        /// Vrací počet funkcí na které ukazují záznamy v šabloně pro volbu do (sel_id)
        /// (kvůli zpětné kompatibilitě, pokud newTransaction parametr je default = true)
        /// </summary>
        /// <param name="Idk">idk šablony pro volbu</param>
        /// <param name="ixsFun">ixs funkce (je volitelné)</param>
        /// <param name="newTransaction">parametr totžno jako newTransaction u podobných metod</param>
        /// <returns></returns>
        public GInt32 VratPocetFunDleIdoZast(GString Idk, GString ixsFun, bool newTransaction)
        {
            // Starts at 0 and is replaced by the count; an exception means the caller never sees a
            // partial value.
            GInt32 ret = 0;

            // Zkontroluj argumenty
            if (Idk == null || Idk.IsNullOrEmpty)
                throw new GArgumentNullException(23400356);

            // The ixs_fun condition and its parameter are added together, so the placeholder count
            // always matches inParams: one value for Idk alone, two when ixsFun is given.
            string ixsFunCond = "";
            IGDbType[] inParams = new IGDbType[] { Idk };
            if (ixsFun != null && !ixsFun.IsNullOrEmpty)
            {
                ixsFunCond = " AND ginsfun.ixs_fun = ? ";
                inParams = new IGDbType[] { Idk, ixsFun };
            }

            // Context setup happens after the argument check and query preparation, so an invalid
            // Idk never opens a connection.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            try
            {
                // Counts functions that ginvzas links to a referent whose ginsido row has el_id
                // equal to Idk, with aktivita 100 required on both ginsfun and ginsido, narrowed
                // to one function when ixsFun was given.
                ret =
                    (GInt32)
                     Database.SQL.SelectCount(
                       "  SELECT Count(ginsfun.ixs_fun) " +
                       " FROM vas.ginsfun ginsfun, vas.ginsido ginsido, vas.ginvzas ginvzas " +
                       " WHERE " +
                       "  ginsfun.ixs_fun = ginvzas.ixs_fun AND ginvzas.ixs_ref = ginsido.ixs_ref " +
                       " AND ginsido.el_id =  ? AND ginsfun.aktivita = 100 AND ginsido.aktivita = 100 " + ixsFunCond, inParams);
            }
            catch (Exception ex)
            {
                // Failures are wrapped as GException 23400365 with 23420191 and the trimmed Idk.
                throw new GException(23400365, 23420191, ThisAssembly, ex, Idk.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }

            }
            return ret;
        }

        /// <summary>
        /// Vrací počet funkcí na které ukazují záznamy v šabloně pro volbu do (sel_id)
        /// </summary>
        /// <param name="Idk">idk šablony pro volbu</param>
        /// <param name="ixsFun">ixs funkce (je volitelné)</param>
        /// <param name="zastup">true/false zastup </param>
        /// <param name="newTransaction">parametr totžno jako newTransaction u podobných metod</param>
        /// <returns></returns>
        public GInt32 VratPocetFunDleIdo(GString Idk, GString ixsFun, bool zastup, bool newTransaction)
        {
            // Starts at 0; the result comes from exactly one of the two branches below.
            GInt32 ret = 0;

            // Zkontroluj argumenty
            if (Idk == null || Idk.IsNullOrEmpty)
                throw new GArgumentNullException(23400358);

            // As in VratPocetFunDleIdoZast, the optional ixsFun condition and its parameter are
            // added together so placeholders and values stay in step.
            string ixsFunCond = "";
            IGDbType[] inParams = new IGDbType[] { Idk };
            if (ixsFun != null && !ixsFun.IsNullOrEmpty)
            {
                ixsFunCond = " AND ginsfun.ixs_fun = ? ";
                inParams = new IGDbType[] { Idk, ixsFun };
            }

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }
            try
            {
                // With zastup the count is delegated to VratPocetFunDleIdoZast with newTransaction
                // false, so it reuses the context opened here instead of opening and releasing its
                // own.
                if (zastup)
                {
                    ret = VratPocetFunDleIdoZast(Idk, ixsFun, false);
                }
                else
                {
                    // Without zastup, functions are counted by their holder: ginsfun.ixs_ref must
                    // equal the ixs_ref of a ginsido row with el_id Idk, with aktivita 100 on both
                    // tables.
                    ret =
                        (GInt32)
                         Database.SQL.SelectCount(
                           " SELECT count(ginsfun.ixs_fun) " +
                           " FROM vas.ginsfun ginsfun, vas.ginsido ginsido " +
                           " WHERE " +
                           "  ginsfun.ixs_ref = ginsido.ixs_ref AND ginsido.el_id =  ? AND ginsfun.aktivita = 100 AND ginsido.aktivita = 100 " + ixsFunCond, inParams);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the delegated count, is wrapped as GException
                // 23420191 with the trimmed Idk.
                throw new GException(23420191,
                                     ThisAssembly, ex,
                                     Idk.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }

            }
            return ret;
        }

        /// <summary>
        /// (kvůli zpětné kompatibilitě, pokud newTransaction parametr je default = true)
        /// </summary>
        /// <param name="Idk"></param>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString VratFunDleIdoZast(GString Idk, GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if (Idk == null || Idk.IsNullOrEmpty)
                throw new GArgumentNullException(23400363);


            // Result buffer of width 12; it is returned as created whenever the lookup below is
            // skipped.
            GString ret = new GString(12, true);

            string ixsFunCond = "";
            IGDbType[] inParams = new IGDbType[] { Idk };
            if (ixsFun != null && !ixsFun.IsNullOrEmpty)
            {
                ixsFunCond = " AND ginsfun.ixs_fun = ? ";
                inParams = new IGDbType[] { Idk, ixsFun };
            }

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // The lookup runs only when at most one function matches through ginvzas; with two or
            // more, the select is skipped and ret is returned as created, so no single function is
            // picked. With exactly one match, Max(ixs_fun) returns that function's key. The count
            // is called with false so it shares this method's context.
            try
            {
                //zastupuje referenta z jine funkce?
                if (VratPocetFunDleIdoZast(Idk, ixsFun, false) <= 1)
                {
                    //je referent na funkci a nemeniliiosb
                    if (!Database.SQL.SelectImmediate(
                      " SELECT Max(ginsfun.ixs_fun) " +
                      " FROM vas.ginsfun ginsfun, vas.ginsido ginsido, vas.ginvzas ginvzas " +
                      " WHERE " +
                      "  ginsfun.ixs_fun = ginvzas.ixs_fun AND ginvzas.ixs_ref = ginsido.ixs_ref AND ginsido.el_id =  ? AND ginsfun.aktivita = 100 AND ginsido.aktivita = 100 " + ixsFunCond, inParams, new IGDbType[] { ret }))
                    {
                        // No row from the select throws here, and the catch below wraps that as
                        // GException 23400366 with 23420192.
                        throw new GException(23400369, 29550050,
                                             ThisAssembly);

                    }
                }

            }
            catch (Exception ex)
            {
                throw new GException(23400366, 23420192,
                                     ThisAssembly, ex);

            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }

            }
            return ret;
        }

        /// <summary>
        /// Vrací funkci, na kterou je vazána šablona pro volbu do (sel_id)
        /// </summary>
        /// <param name="Idk">idk šablony pro volbu</param>
        /// <param name="ixsFun">ixs funkce (je volitelné)</param>
        /// <param name="zastup">true/false zastup </param>
        /// <returns></returns>
        public GString VratFunDleIdo(GString Idk, GString ixsFun, bool zastup)
        {
            // Short form: passes newTransaction true, opening and releasing a context around the
            // lookup.
            return VratFunDleIdo(Idk, ixsFun, zastup, true);

        }

        /// <summary>
        /// Vrací funkci, na kterou je vazána šablona pro volbu do (sel_id)
        /// </summary>
        /// <param name="Idk">idk šablony pro volbu</param>
        /// <param name="ixsFun">ixs funkce (je volitelné)</param>
        /// <param name="zastup">true/false zastup </param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString VratFunDleIdo(GString Idk, GString ixsFun, bool zastup, bool newTransaction)
        {
            // Zkontroluj argumenty
            if (Idk == null || Idk.IsNullOrEmpty)
                throw new GArgumentNullException(23400364);


            // Result buffer of width 12; it is returned as created when the lookup below is
            // skipped because several functions match.
            GString ret = new GString(12, true);

            string ixsFunCond = "";
            IGDbType[] inParams = new IGDbType[] { Idk };
            if (ixsFun != null && !ixsFun.IsNullOrEmpty)
            {
                ixsFunCond = " AND ginsfun.ixs_fun = ? ";
                inParams = new IGDbType[] { Idk, ixsFun };
            }

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            try
            {
                // zastup routes to VratFunDleIdoZast; otherwise the count and the lookup use the
                // holder link through ginsfun.ixs_ref. Both helpers receive newTransaction false,
                // so they stay inside this call's context.
                if (zastup)
                {

                    ret = VratFunDleIdoZast(Idk, ixsFun, false);

                }
                else
                {
                    //nezastupuje z jine funkce?
                    if (VratPocetFunDleIdo(Idk, ixsFun, false, false) <= 1)
                    {
                        //je referent na funkci a nemeniliiosb
                        if (!Database.SQL.SelectImmediate(
                          " SELECT Max(ginsfun.ixs_fun) " +
                          " FROM vas.ginsfun ginsfun, vas.ginsido ginsido " +
                          " WHERE " +
                          "  ginsfun.ixs_ref = ginsido.ixs_ref AND ginsido.el_id =  ? AND ginsfun.aktivita = 100 AND ginsido.aktivita = 100  " + ixsFunCond, inParams, new IGDbType[] { ret }))
                        {
                            throw new GException(23400368, 23230054,
                                                 ThisAssembly);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(23400367, 23420192,
                                     ThisAssembly, ex);

            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return ret;
        }

        /// <summary>
        /// Metoda otestuje zda je ixosufn a idk na stejne funkci
        /// Pokud ano vrati ixsfun, pokud ne vyhodi vyjimku
        /// </summary>
        /// <param name="ixsFun">ixsfun funkce</param>
        /// <param name="idk">idk pro volbu</param>
        /// <param name="zastup">true/false zastup</param>
        /// <returns></returns>
        public GString TestFunDleIdo(GString ixsFun, GString idk, bool zastup)
        {
            // VratFunDleIdo receives ixsFun as its optional filter and uses the short overload, so
            // this check opens and releases its own context. The key is returned only when the
            // result equals ixsFun by GString ==; otherwise GGinDataException 23420194 is raised.
            GString ixsFunTest = VratFunDleIdo(idk, ixsFun, zastup);
            if (ixsFun == ixsFunTest)
                return ixsFun;

            throw new GGinDataException(23420194,
                                       ThisAssembly);
        }
        /// <summary>
        /// Funkce vrátí prefix, u DB používaný v jazuce PLSQL, pokud je povolena metoda autentikace Windows - onlý pro Operali SQL
        /// </summary>
        public GString GetOraAuthPrefix(bool connect)
        {
            // connect plays the role that newTransaction plays in the other methods: with true,
            // the context is initialized here and released in finally.
            if (connect)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Output buffer of width 12 for the prefix value.
            GString prefix = new GString(12, true);
            try
            {

                //dotaz
                if (!Database.SQL.SelectImmediate(
                  " SELECT value FROM v$parameter where name = 'os_authent_prefix' ", prefix))
                {
                    throw new GException(23400347, 23200035,
                                         ThisAssembly);

                }
            }
            catch (Exception ex)
            {
                throw new GException(23400348, 26200006,
                                     ThisAssembly, ex);

            }
            finally
            {
                if (connect)
                {
                    CondDbDisconnect();
                }
            }
            // Returned as its Trimmed copy, so callers can use its length directly as the number
            // of characters to strip.
            return prefix.Trimmed;
        }
        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="loginName"></param>
        /// <param name="passwd"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString TestPlatnyLoginZastupuProFunkci(GString ixsFun,
                                                       GString loginName,
                                                       GString passwd,
                                                       bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty ||
                (ixsFun == null) ||
                (passwd == null))
                throw new GArgumentNullException(23200208);

            // loginNameL is the name checked against the password; it starts as loginName and is
            // shortened only in the prefix case below.
            GString loginNameL = loginName;
            GGinsref entityGINSREF = new GGinsref();
            GString ixsRef;
            // The function's holder is looked up first with the caller's newTransaction flag, so
            // with true that helper opens and releases its own context before anything else here
            // runs.
            ixsRef = IxsRefDleIxsFun(ixsFun, newTransaction);
            GString prefix = GString.Null;
            // Prefix handling applies only when the active database type is OraOLEDB and
            // GetOraAuthPrefix returns a non-empty value.
            if (Database.Setup.ActiveDatabase == DatabaseType.OraOLEDB)
            {
                //oranica - musime kouknout, je li nastavena autentikace windows a pokud ano, pak odstranit prefix před testováním jména

                prefix = GetOraAuthPrefix(newTransaction);
                if (prefix != null && !prefix.IsNullOrEmpty)
                {
                    int i = prefix.ToString().Length;
                    if ((loginName.ToString().IndexOf("\\") > 0) && (entityGINSREF.TypAutReferenta(ixsRef, newTransaction) == 10))
                        loginNameL = GString.Parse(loginName.ToString().Substring(i, loginName.ToString().Length - i));

                }

            }

            // The password check runs against loginNameL and the holder's ixsRef before any
            // counting; a failed check raises GGinDataException 23200372 without reaching the
            // queries below.
            if (!entityGINSREF.TestLoginPassword(loginNameL, passwd, ixsRef))
                throw new GGinDataException(23200372, ThisAssembly);

            // The context is initialized again here because the helper calls above, given
            // newTransaction true, may already have released theirs.
            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            try
            {
                GInt32 count = new GInt32();

                // Both counts match on loginName as passed in, not on loginNameL. Exactly one row
                // where the function's holder has this login returns the holder's ixsRef.
                count = (GInt32)Database.SQL.SelectCount(
                    "SELECT Count(*) FROM vas.ginsfun ginsfun, vas.ginsref ginsref " +
                    "WHERE ginsfun.ixs_fun = ? AND ginsfun.ixs_ref = ginsref.ixs_ref " +
                    "AND ginsref.login_name = ?", ixsFun, loginName);
                if (count == 1)
                    return ixsRef;

                count = (GInt32)Database.SQL.SelectCount(
                    "SELECT Count(*) FROM vas.ginsref ginsref, vas.ginvzas ginvzas " +
                    "WHERE ginvzas.ixs_fun = ? AND ginvzas.ixs_ref = ginsref.ixs_ref " +
                    "AND ginvzas.aktivita = 100 AND ginsref.login_name = ?",
                    ixsFun, loginName);
                // Otherwise, exactly one ginvzas row with aktivita 100 linking the function to a
                // referent with this login returns that referent's key, looked up by login through
                // IxsReferentaSLoginem with newTransaction false.
                if (count == 1)
                    return entityGINSREF.IxsReferentaSLoginem(loginName, false);
            }
            catch (Exception ex)
            {
                throw new GException(23200144, ThisAssembly, ex, ixsFun.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // Any other pair of counts, such as 0 and 0, ends in GGinDataException 23200373 with
            // the trimmed function key, after finally has run.
            throw new GGinDataException(23200373, ThisAssembly, ixsFun.BaseValueTrimmed);
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString JmenoReferentaVeFunkciANazevFunkce(GString ixsFun)
        {
            // Short form: passes newTransaction true, opening and releasing a context around the
            // lookup.
            return JmenoReferentaVeFunkciANazevFunkce(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString JmenoReferentaVeFunkciANazevFunkce(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200209);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            GString jmenoRef = new GString(200, true);
            GString nazev = new GString(50, true);

            GString sql =
              "SELECT ginsfun.nazev, ginsfun.nazev_ref " +
              " FROM vas.ginsfun ginsfun " +
              " WHERE	ginsfun.ixs_fun = ? ";

            try
            {
                // Outputs bind in column order: nazev first, then nazev_ref into jmenoRef. A
                // missing row throws 23200145, which the catch rewraps as 23200146.
                if (!Database.SQL.SelectImmediate(sql, ixsFun, nazev, jmenoRef))
                    throw new GException(23200145, ThisAssembly);
            }
            catch (Exception ex)
            {
                throw new GException(23200146, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // The result starts empty with room for 200 characters; an empty nazev returns it as
            // is, even when nazev_ref has a value.
            GString vysledek = new GString("", 200);

            if (!nazev.IsNullOrEmpty)
            {
                // Builds referent name, comma and space, function name and a trailing space:
                // nazev_ref "R" and nazev "F" give "R, F ".
                vysledek = vysledek + jmenoRef.Trimmed + ", " + nazev.Trimmed + " ";
            }

            return vysledek;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="nazevRef"></param>
        /// <param name="nazevFun"></param>
        /// <param name="nazevOrj"></param>
        /// <param name="nazevSu"></param>
        public void NazvyReferentaFunkceUzluOrj(GString ixsFun, out GString nazevRef,
                                                out GString nazevFun, out GString nazevOrj, out GString nazevSu)
        {
            // Arguments are passed by position, and the long overload lists nazevSu before
            // nazevOrj, so the out variables are passed in that same order to keep each value with
            // its namesake.
            NazvyReferentaFunkceUzluOrj(ixsFun, out nazevRef, out nazevFun, out nazevSu, out nazevOrj, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="nazevRef"></param>
        /// <param name="nazevFun"></param>
        /// <param name="nazevSu"></param>
        /// <param name="nazevOrj"></param>
        /// <param name="newTransaction"></param>
        public void NazvyReferentaFunkceUzluOrj(GString ixsFun, out GString nazevRef, out GString nazevFun, out GString nazevSu, out GString nazevOrj, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200210);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // All four outputs are created before the query so SelectImmediate has targets; they
            // fill in the column order nazev_ref, nazev, nazev_su, nazev_orj.
            nazevRef = new GString(50);
            nazevFun = new GString(50);
            nazevSu = new GString(50);
            nazevOrj = new GString(50);

            GString sql =
              "SELECT  ginsfun.nazev_ref, ginsfun.nazev, ginsfun.nazev_su, ginsfun.nazev_orj " +
              " FROM vas.ginsfun ginsfun " +
              " WHERE	ginsfun.ixs_fun = ? ";

            try
            {
                // A missing row throws 23200147, which the catch rewraps as 23200148; the outputs
                // are trimmed only on success.
                if (!Database.SQL.SelectImmediate(sql, ixsFun, nazevRef, nazevFun, nazevSu, nazevOrj))
                    throw new GException(23200147, ThisAssembly);
            }
            catch (Exception ex)
            {
                throw new GException(23200148, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            nazevRef = nazevRef.Trimmed;
            nazevFun = nazevFun.Trimmed;
            nazevSu = nazevSu.Trimmed;
            nazevOrj = nazevOrj.Trimmed;

        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString IxsRefReferentaNaFunkci(GString ixsFun)
        {
            return IxsRefReferentaNaFunkci(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString IxsRefReferentaNaFunkci(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200211);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Output buffer of width 50 for ginsref.ixs_ref.
            GString ixsRef = new GString(50, true);

            GString sql =
              "  SELECT ginsref.ixs_ref FROM vas.ginsfun ginsfun, vas.ginsref ginsref " +
              "WHERE ginsref.ixs_ref = ginsfun.ixs_ref" +
              " AND ginsfun.ixs_fun = ?";
            try
            {
                // Unlike IxsRefDleIxsFun, a missing row here throws 23200149 (rewrapped as
                // 23200150 with the trimmed key), and the value is returned without trimming.
                if (!Database.SQL.SelectImmediate(sql, ixsFun, ixsRef))
                    throw new GException(23200149, ThisAssembly);
            }
            catch (Exception ex)
            {
                throw new GException(23200150, ThisAssembly, ex, ixsFun.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return ixsRef;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString NazevFunkce(GString ixsFun)
        {
            return NazevFunkce(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString NazevFunkce(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200212);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Buffer of width 25 for nazev; unlike most readers in this class, the value is
            // returned without trimming.
            GString nazev = new GString(25, true);

            GString sql =
              "  SELECT nazev FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ?";
            try
            {
                // A missing row throws 23200151, which the catch rewraps as 23200152 with the
                // trimmed key.
                if (!Database.SQL.SelectImmediate(sql, ixsFun, nazev))
                    throw new GException(23200151, ThisAssembly);
            }
            catch (Exception ex)
            {
                throw new GException(23200152, ThisAssembly, ex, ixsFun.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return nazev;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString IxsNadrizeneFunkce(GString ixsFun)
        {
            return IxsNadrizeneFunkce(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString IxsNadrizeneFunkce(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(26200001);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            GString ixsNad = new GString(12, true);

            GString sql =
              "SELECT ixs_nad FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ?";

            try
            {
                // The boolean from SelectImmediate is ignored, so an unknown ixsFun returns ixsNad
                // as created instead of throwing.
                Database.SQL.SelectImmediate(sql, ixsFun, ixsNad);
            }         
            catch (Exception ex)
            {
                throw new GException(26200002, 26200002, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return ixsNad;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString[] IxpNadrizenychFunkci(GString ixsFun)
        {
            return IxpNadrizenychFunkci(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString[] IxpNadrizenychFunkci(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(26200012);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Collects the chain of superior functions, nearest first: starting from ixsFun, each
            // step asks for the ixs_nad of the previous result.
            ArrayList ixpFun = new ArrayList();

            bool index = true;
            GString ixsFunL = ixsFun;

            try
            {
                while (index)
                {
                    // Called with false so every step shares this method's context. The walk ends
                    // at the fixed key compared below or when a key repeats: with A's superior B
                    // and B's superior A, the result is [B, A], and the next step finds B again
                    // and stops.
                    ixsFunL = IxsNadrizeneFunkce(ixsFunL, false);
                    if (!ixsFunL.ToString().Equals("0000SF00000Z") && !ixpFun.Contains(ixsFunL))
                    {
                        ixpFun.Add(ixsFunL);
                    }
                    else
                    {
                        index = false;
                    }
                }
            }
            catch (Exception ex)
            { 
                // Any failure during the walk, including an argument exception from a step, is
                // wrapped as GException 26200009 with 26200001.
                throw new GException(26200009, 26200001, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // ArrayList holds objects, so the typed array comes from ToArray(typeof(GString)); a
            // walk that stops at once yields an empty array.
            return (GString[])ixpFun.ToArray(typeof(GString));
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString[] IxpPodrizenychFunkci(GString ixsFun)
        {
            return IxpPodrizenychFunkci(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString[] IxpPodrizenychFunkci(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200213);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Direct children only: one query for rows whose ixs_nad equals ixsFun, with no
            // recursion; a function without children gives an empty array.
            DataTable dt = new DataTable("PodrizeneFunkce");

            GString sql =
              "SELECT ixs_fun FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_nad = ?";

            try
            {

                Database.SQL.FillDataTable(dt, sql, ixsFun);
            }
            catch (Exception ex)
            {
                // A query failure is wrapped as GException 23200153; the array is built only after
                // the context has been released.
                throw new GException(23200153, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            GString[] res = new GString[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // GString.Parse converts each cell of the ixs_fun column; entries follow the order
                // in which the database returned the rows.
                res[i] = GString.Parse(dt.Rows[i]["ixs_fun"]);
            }

            return res;
        }

        /// <summary>
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public bool ExistujeFunkce(GString ixsFun)
        {
            return ExistujeFunkce(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public bool ExistujeFunkce(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(23200214);

            // Here context setup sits inside try, so a failure while initializing is also wrapped,
            // as GException 24580011 with 23200154 and the untrimmed key.
            try
            {
                if (newTransaction)
                {
                    // [SES]Inicializace kontextu
                    base.ReinitServerContext();
                }

                GString sql =
                  "SELECT COUNT(*) FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ?";

                int result = (int)Database.SQL.SelectCount(sql, ixsFun);
                // A count of one or more means the function exists; zero gives false rather than
                // an exception.
                return result >= 1;
            }
            catch (Exception ex)
            {
                throw new GException(24580011, 23200154, ex, ixsFun);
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
        /// Funkce provede samostatnou transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <returns></returns>
        public GString IxsRefDleIxsFun(GString ixsFun)
        {
            return IxsRefDleIxsFun(ixsFun, true);
        }

        /// <summary>
        /// Funkce provede transakci v DB
        /// </summary>
        /// <param name="ixsFun"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GString IxsRefDleIxsFun(GString ixsFun, bool newTransaction)
        {
            // Zkontroluj argumenty
            if ((ixsFun == null) || ixsFun.IsNullOrEmpty)
                throw new GArgumentNullException(26200015);

            if (newTransaction)
            {
                // [SES]Inicializace kontextu
                base.ReinitServerContext();
            }

            // Starts with a width of 12, and the select's result flag is ignored, so an unknown
            // ixsFun yields this initial value instead of an exception.
            GString ret = new GString("", 12);
            GString sql =
              "SELECT ixs_ref FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = ?";

            try
            {
                Database.SQL.SelectImmediate(sql, ixsFun, ret);
            }
            catch (Exception ex)
            {
                throw new GException(26200004, ThisAssembly, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return ret;
        }

        /// <summary>
        /// Metoda vrací seznam funkcí uživatelů instalací v zadané fázi pro zadanou licenci
        /// </summary>
        /// <param name="faze"></param>
        /// <param name="lic"></param>
        /// <returns></returns>
        public DataTable GetUserList(GString faze, GString lic)
        {
            return GetUserList(faze, lic, true);
        }

        /// <summary>
        /// Metoda vrací seznam funkcí uživatelů instalací v zadané fázi pro zadanou licenci
        /// </summary>
        /// <param name="faze"></param>
        /// <param name="lic"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public DataTable GetUserList(GString faze, GString lic, bool newTransaction)
        {
            // Zkontroluj argumenty
            if (faze == null || faze.IsNullOrEmpty)
                throw new GArgumentNullException(23200498, "faze");

            // A missing licence falls back to the session's LicAdr, so only faze is mandatory.
            if (lic == null || lic.IsNullOrEmpty)
                lic = new GString(SessionInfo.LicAdr);

            // The outer query lists each matching function once with nazev_ref and nazev, because
            // the joins run inside the IN subquery; a function linked to several users or
            // installations still appears a single time. Inside, a function counts when its
            // referent, user links, installation in phase faze and ginspod row on ixs_su all carry
            // the required aktivita values.
            GString sql =
@"
SELECT ginsfun.ixs_fun, ginsfun.nazev_ref, ginsfun.nazev
FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun IN ( 
  SELECT ginsfun.ixs_fun
  FROM vas.ginsref ginsref, 
  vas.ginsfun ginsfun, 
  vas.ginvusr ginvusr, 
  vas.ginsusr ginsusr, 
  vas.ginsins ginsins, 
  vas.ginvinu ginvinu, 
  vas.ginspod ginspod
  WHERE ginsins.faze = ?
  AND ginsref.ixs_ref = ginsfun.ixs_ref
  AND ginsfun.ixs_fun = ginvusr.ixs_fun
  AND ginvusr.ixs_usr = ginsusr.ixs_usr
  AND ginsusr.ixs_usr = ginvinu.ixs_usr
  AND ginvinu.ixs_ins = ginsins.ixs_ins
  AND ginsfun.ixs_su = ginspod.ixs_su
  AND ginspod.lic_adr = ?
  AND ginvinu.lic IN (?, '0000')
  AND ginsref.aktivita = 100
  AND ginsfun.aktivita = 100
  AND ginvusr.aktivita = 100
  AND ginsusr.aktivita = 100
  AND ginvinu.aktivita = 100  
  AND ginspod.aktivita  IN ( 100, 500 )
  AND ginsins.aktivita = 100  
)
";

            try
            {
                if (newTransaction)
                {
                    // [SES]Inicializace kontextu
                    base.ReinitServerContext();
                }

                // Parameters bind in placeholder order: faze, then lic for ginspod.lic_adr, then
                // lic again as the first entry of the ginvinu.lic IN list beside the fixed '0000'.
                return Database.SQL.GetDataTable(sql, faze, lic, lic);
            }
            catch (Exception ex)
            {
                // Failures are wrapped as GException 23200497 with 23230075 and the trimmed faze.
                throw new GException(23200497, 23230075, ex, faze.BaseValueTrimmed);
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
        /// Metoda slouží pro vkládání nových funkcí z kterékoliv aplikace mimo prostředí admin, je tak prakticky nahrazen tvorbou funkcí pomocí FGA    
        /// </summary>
        /// <param name="lic"></param>
        /// <param name="aktivita"></param>
        /// <param name="arw"></param>
        /// <param name="poznamka"></param>
        /// <param name="datOd"></param>
        /// <param name="datDo"></param>
        /// <param name="ixsSu"></param>
        /// <param name="nazev_su"></param>
        /// <param name="zkratka"></param>
        /// <param name="nazev"></param>
        /// <param name="uroven_fun"></param>
        /// <param name="priorita_max"></param>
        /// <param name="fc"></param>
        /// <param name="ixs_nad"></param>
        /// <param name="ixs_ref"></param>
        /// <param name="nazev_ref"></param>
        /// <param name="ixs_orj"></param>
        /// <param name="nazev_orj"></param>
        /// <param name="mistnost_kod"></param>
        /// <param name="ur_hod"></param>
        /// <param name="tel"></param>
        /// <param name="mail"></param>
        /// <param name="fax"></param>
        /// <param name="ofic_nazev"></param>
        /// <param name="status_fun"></param>
        /// <param name="pri_fun"></param>
        /// <param name="ixs_zmp"></param>
        /// <param name="num_pod"></param>
        /// <param name="dat_mpd"></param>
        /// <param name="nazev_rf"></param>
        /// <param name="zkratka_su"></param>
        /// <param name="url"></param>
        /// <param name="z_int"></param>
        /// <param name="aktuz"></param>
        /// <param name="poradi_log"></param>
        /// <param name="ixs_ose"></param>
        /// <param name="priz_servis"></param>
        /// <returns></returns>
        public GString VytvoritNovouFunkci(GString lic, GInt16 aktivita, GInt16 arw, GString poznamka, GDateTime datOd, GDateTime datDo, GString ixsSu, GString nazev_su, GString zkratka, GString nazev, GInt16 uroven_fun, GInt16 priorita_max, GString fc, GString ixs_nad, GString ixs_ref, GString nazev_ref, GString ixs_orj, GString nazev_orj, GString mistnost_kod, GString ur_hod,
            GString tel, GString mail, GString fax, GString ofic_nazev, GInt16 status_fun, GInt16 pri_fun, GString ixs_zmp, GInt16 num_pod, GDateTime dat_mpd, GString nazev_rf, GString zkratka_su, GString url, GInt16 z_int, GInt16 aktuz, GInt32 poradi_log, GString ixs_ose, GInt16 priz_servis, bool newTransaction)
        {

            try
            {
                if (newTransaction)
                {
                    // Context initialization sits inside try, so its failures are wrapped like the
                    // insert's.
                    base.ReinitServerContext();
                }

                //vygeneruj ixssf
                GString ixsFun = base.GenerateIxx("ginrfun");

                //slozi se insert
                GInsertUpdateBuilder ins = new GInsertUpdateBuilder();
                ins.Add("ixs_fun", ixsFun);
                ins.Add("lic", lic);
                ins.Add("aktivita", aktivita);
                ins.Add("arw", arw);
                ins.Add("poznamka", poznamka);
                ins.Add("dat_od", datOd);
                ins.Add("dat_do", datDo);
                // dat_zmena goes through AddDirect with Database.DBConst.Sysdate instead of a
                // bound value, while zmenu_prov here and ixs_lpc below come from the session, not
                // from the arguments.
                ins.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                ins.Add("zmenu_prov", base.SessionInfo.IxsZmp);
                ins.Add("ixs_su", ixsSu);
                ins.Add("nazev_su", nazev_su);
                ins.Add("zkratka", zkratka);
                ins.Add("nazev", nazev);
                ins.Add("uroven_fun", uroven_fun);
                ins.Add("priorita_max", priorita_max);
                ins.Add("fc", fc);
                ins.Add("ixs_nad", ixs_nad);
                ins.Add("ixs_ref", ixs_ref);
                ins.Add("nazev_ref", nazev_ref);
                ins.Add("ixs_orj", ixs_orj);
                ins.Add("nazev_orj", nazev_orj);
                ins.Add("mistnost_kod", mistnost_kod);
                ins.Add("dat_mpd", dat_mpd);
                ins.Add("ur_hod", ur_hod);
                ins.Add("tel", tel);
                ins.Add("mail", mail);
                ins.Add("fax", fax);
                ins.Add("ofic_nazev", ofic_nazev);
                ins.Add("status_fun", status_fun);
                ins.Add("pri_fun", pri_fun);
                ins.Add("ixs_zmp", ixs_zmp);
                // cs_nazev is derived from nazev through MakeCs; no argument supplies it directly.
                ins.Add("cs_nazev", MakeCs(nazev));
                ins.Add("num_pod", num_pod);
                ins.Add("nazev_rf", nazev_rf);
                ins.Add("zkratka_su", zkratka_su);
                ins.Add("url", url);
                ins.Add("z_int", z_int);
                ins.Add("aktuz", aktuz);
                ins.Add("poradi_log", poradi_log);
                ins.Add("ixs_ose", ixs_ose);
                ins.Add("priz_servis", priz_servis);
                ins.Add("ixs_lpc", SessionInfo.IxsLpc);
                // ins.Insert, ins.Values and ins.InParams come from the same builder, so the
                // column list, the placeholders and the bound values stay in the order of the Add
                // calls above.
                Database.SQL.Execute("INSERT INTO vas.ginsfun " + ins.Insert + " VALUES " + ins.Values, ins.InParams);

                if (newTransaction)
                {
                    // Commit happens only with newTransaction; with false the row stays in the
                    // caller's transaction, which must commit it. An exception skips Commit and is
                    // wrapped as GException 29500027 with 29550023.
                    Commit();
                }

                return ixsFun;

            }
            catch (Exception ex)
            {
                throw new GException(29500027, 29550023, ex);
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

        #region metody bez transakce

        /// <summary>
        /// Zpracuje funkci serveru SeznamFunkci z rozhranní IGGinsfun (Ginsfun,Klient,Server)
        /// </summary>
        /// <param name="pageNumber">
        /// Číslo stránky
        /// </param>
        /// <param name="lastPage">
        /// Poslední stránka
        /// </param>
        /// <param name="newTransaction">
        /// Začít novou transakci
        /// </param>
        /// <param name="filters">
        /// Filtry
        /// </param>
        /// <returns>
        /// Návratová hodnota metody SeznamFunkci z rozhranní IGGinsfun
        /// (Ginsfun,Klient,Server)
        /// </returns>
        [Obsolete("Metoda bude zrušena, použijte přetížení bez parametrů pageNumber a lastPage")]
        public SeznamFunkciDataSet SeznamFunkci(int pageNumber,
                                                out bool lastPage,
                                                bool newTransaction,
                                                params GFilter<FilGinsfun>[] filters)
        {
            // pageNumber is ignored and lastPage is always true: the whole list comes back in one
            // call through the current overload.
            lastPage = true;
            return SeznamFunkci(newTransaction, filters);
        }

        #endregion

        #endregion
    }
}
