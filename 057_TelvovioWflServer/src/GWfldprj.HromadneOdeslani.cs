/*
 * Prepares and performs bulk sending of mail items for workflow documents. Private helpers resolve
 * a document's file and the sender of the file's initiating document, replace subjects whose
 * aktivita is 900 with the subject named by ixs_prev, and fill affected-subject rows with names,
 * st columns and default delivery codes whose texts are read once and cached. HromadneOdeslani
 * validates delivery options, then saves and queues an item per document with a commit each,
 * collects non-fatal failures, and can pass items to combining, which a stored procedure
 * completes. Each public method has an overload without the connection flag; that overload passes
 * true.
 */
using System;
using System.Data;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Implementace serverove funkcnosti
    /// </summary>

    public partial class GWfldprj : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWfldprj
    {
        #region Dopisy

        /// <summary>
        /// Nacte informace o odesilateli iniciacniho dokumentu spisu
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="ixp"></param>
        /// <param name="prizSpis"></param>
        /// <param name="ixpSpis"></param>
        /// <param name="odlityDokument"></param>
        private void NactiOdesilateleIniciacnihoDokumentuSpisu(SeznamOdeslaniDataSet dataSet, GString ixp, GInt16 prizSpis, GString ixpSpis, bool odlityDokument)
        {
            // Finds the sender in two steps: the file's initiating document id from sslsdcj, then
            // that document's subject, representative order and lic from wflspio. Any failure is
            // rethrown as a GWflServerException with the original as the inner exception.
            try
            {
                GString gsIxsOdesilatele = new GString(12, true);
                GInt16 giPorViceOdesilatelu = new GInt16();
                GString gsLicZast = new GString(4, true);
                GString gsIxp = new GString(12, true);

                // Only prizSpis 1 and 2 lead to a lookup. For the 0 that
                // NactiInformaceOSpisuDokumentu substitutes for a null flag, and for any other
                // value, nothing is added to the data set.
                if (prizSpis.Value == 2 || prizSpis.Value == 1)
                {
                    // String.Replace swaps every occurrence of the name, so the FROM table, its
                    // alias and each column prefix all switch to sslsdcjxx together.
                    string sql =
                    @"SELECT sslsdcj.ixp_init
                        FROM  vas.sslsdcj sslsdcj
                        WHERE sslsdcj.ixp_spis = ?";
                    //Pokud je dokument smazany, ciste jen pro jistotu si snazim cist data ze zalohovaci tabulky
                    if (odlityDokument)
                        sql = sql.Replace("sslsdcj", "sslsdcjxx");

                    // The boolean result is not checked; the id read into gsIxp becomes the key of
                    // the wflspio query below.
                    Database.SQL.SelectImmediate(sql,
                       new IGDbType[] { ixpSpis },
                       new IGDbType[] { gsIxp });

                    // The trimmed copy replaces gsIxp, and that copy is what the next query binds
                    // as its parameter.
                    gsIxp = gsIxp.Trimmed;

                    sql =
                    @"SELECT wflspio.ixs_esu,wflspio.por_zast,wflspio.lic_zast
                    FROM vas.wflspio wflspio
                    WHERE wflspio.ixp = ?";
                    // Same wholesale rename as above, this time for wflspio and all its column
                    // prefixes.
                    if (odlityDokument)
                        sql = sql.Replace("wflspio", "wflspioxx");

                    // Output order must match the SELECT list: subject id, representative order,
                    // lic.
                    Database.SQL.SelectImmediate(sql,
                       new IGDbType[] { gsIxp },
                       new IGDbType[] { gsIxsOdesilatele, giPorViceOdesilatelu, gsLicZast });

                    gsIxsOdesilatele = gsIxsOdesilatele.Trimmed;

                    gsLicZast = gsLicZast.Trimmed;

                    // The only guard on adding a row is whether a subject id was read. A null or
                    // empty id means no sender row is added.
                    if (!gsIxsOdesilatele.IsNullOrEmpty)
                    {
                        // Pridej odesilatele do seznamu dotcenych
                        PridejKlicRadkuDoSeznamuDotcenych(dataSet, gsIxsOdesilatele, giPorViceOdesilatelu, gsLicZast);
                    }
                }
            }
            catch (Exception ex)
            {
                // A fixed error code with no message arguments is used, so the caller sees the
                // generic code plus the inner exception.
                throw new GWflServerException(23500015, 23500015, ex,
                    new string[] { });
            }
        }


        /// <summary>
        /// Nacte informace o spisu dokumentu
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="prizSpis"></param>
        /// <param name="ixpSpis"></param>
        private void NactiInformaceOSpisuDokumentu(GString ixp, bool odlityDokument, out GString ixpSpis, out GInt16 prizSpis)
        {
            // Both out parameters are created first so the query has targets to fill and they are
            // definitely assigned on the normal path.
            try
            {
                ixpSpis = new GString(12, true);
                prizSpis = new GInt16();

                // The document is looked up by its own ixp; one row gives its file id and the flag
                // that NactiOdesilateleIniciacnihoDokumentuSpisu tests for 1 or 2.
                string sql = @"SELECT wflspid.ixp_spis, wflspid.priz_spis
                    FROM vas.wflspid wflspid
                    WHERE wflspid.ixp = ?";

                //Pokud je dokument smazany, ciste jen pro jistotu si snazim cist data ze zalohovaci tabulky
                if(odlityDokument)
                    sql = sql.Replace("wflspid", "wflspidxx");

                // The boolean result is not checked; the IsNull test below handles a flag that
                // comes back null.
                this.Database.SQL.SelectImmediate(sql,
                     new IGDbType[] { ixp },
                     new IGDbType[] { ixpSpis, prizSpis });
                ixpSpis = ixpSpis.Trimmed;
                //Pokud nemam info o priznaku spisu nastavim priznak spisu na 0 tzn. "Muj dokument"
                if (prizSpis.IsNull)
                {
                    prizSpis = new GInt16(0);
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23500010, 23500010, ex,
                        new string[] { });
            }
        }

        /// <summary>
        /// Pro neaktivni subjekty nacte aktualni IDESU
        /// </summary>
        /// <param name="tabulkaDotcenychSubjektu"></param>
        private void NeaktivniDotceneSubjektyNaNove(SeznamOdeslaniDataSet.SeznamOdeslaniDataTable tabulkaDotcenychSubjektu)
        {
            // For each row, reads aktivita and ixs_prev from ginsesu. Only aktivita 900 triggers a
            // second lookup keyed by that ixs_prev. Example: row A with aktivita 900 and ixs_prev
            // B ends with ixs_esu B (as read from B's row) and ixs_esu_puv B. With any other
            // aktivita and ixs_prev C, it keeps ixs_esu A and gets ixs_esu_puv C.
            try
            {
                foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow row in tabulkaDotcenychSubjektu)
                {
                    GInt16 aktivita = new GInt16();
                    GString ixs_esu = row.ixs_esu;
                    GString ixs_esu_prev = row.ixs_esu;

                    // A subject missing from ginsesu stops the whole pass with an error carrying
                    // its id. The outer catch then wraps that error again.
                    if (!this.Database.SQL.SelectImmediate(
                            @"SELECT ginsesu.aktivita, ginsesu.ixs_prev
                            FROM vas.ginsesu ginsesu
                            WHERE ginsesu.ixs_esu=?",
                            new IGDbType[] { row.ixs_esu },
                            new IGDbType[] { aktivita, ixs_esu }))
                        throw new GWflServerException(23401729, 23421233, new string[] { (string)row.ixs_esu });

                    // Trimmed before it becomes the key of the successor lookup and the value
                    // stored in ixs_esu_puv.
                    ixs_esu = ixs_esu.Trimmed;
                    if (!aktivita.IsNull && aktivita == (short)900) // zruseny subjekt, ktery ma na tomto miste aktivni nasledovnika
                    {       //nactu aktivniho nasledovnika
                        // A missing successor row also stops the pass. This query binds its second
                        // output to ixs_esu_prev, so the row's id changes only in this branch.
                        if (!this.Database.SQL.SelectImmediate(
                                @"SELECT ginsesu.aktivita, ginsesu.ixs_esu
                            FROM vas.ginsesu ginsesu 
                            WHERE ginsesu.ixs_esu = ? ",
                                new IGDbType[] { ixs_esu },
                                new IGDbType[] { aktivita, ixs_esu_prev }))
                            throw new GWflServerException(23401727, 23421233, new string[] { (string)row.ixs_esu });

                        ixs_esu_prev = ixs_esu_prev.Trimmed;

                    }
                    // ixs_esu_prev starts as the row's own id, so the row keeps its original
                    // subject id unless the successor branch replaced it.
                    row.ixs_esu = ixs_esu_prev;
                    row.ixs_esu_puv = ixs_esu;
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23500016, 23500016, ex,
                    new string[] { });
            }
        }       

        /// <summary>
        /// Druh zasilky zachazeni
        /// </summary>
        public GString DruhZasZachTxt
        {
            // Reads the text for druh_zas_zach 10 on first access and caches it; later gets return
            // the cached value without a query. Code 10 is the druh_zas_zach value that
            // DoctiDetailDotcenehoSubjektu writes into each row, so text and code agree. With
            // PrizMultikult the SELECT also lists the rsx column, but only one output target is
            // passed.
            get
            {
                if (m_gsDruhZasZachTxt == null)
                {
                    // The field is set before the query runs. If the query throws, the field is
                    // already non-null, so later gets return the untrimmed new value without
                    // retrying.
                    m_gsDruhZasZachTxt = new GString((ushort)254);

                    Database.SQL.SelectImmediate(
                        "SELECT wflcdzz.druh_zas_zach_txt " + ((bool)PrizMultikult ? ", wflcdzz.druh_zas_zach_rsx" : "") +
                        " FROM vas.wflcdzz wflcdzz WHERE wflcdzz.druh_zas_zach = 10",
                       new IGDbType[] { m_gsDruhZasZachTxt });

                    m_gsDruhZasZachTxt = m_gsDruhZasZachTxt.Trimmed;
                }

                return m_gsDruhZasZachTxt;
            }
        }

        /// <summary>
        /// Zpusob doruceni
        /// </summary>
        public GString ZpusobDorTxt
        {
            // Same read-once pattern for zpusob_dor 10, which matches the zpusob_dor default given
            // to each row. With PrizMultikult an extra rsx column is selected while only one
            // target is bound.
            get
            {
                if (m_gsZpusobDorTxt == null)
                {
                    m_gsZpusobDorTxt = new GString((ushort)254);

                    string sql = "SELECT wflczpd.zpusob_dor_txt " + ((bool)PrizMultikult ? ", wflczpd.zpusob_dor_rsx" : "")
                        + " FROM vas.wflczpd wflczpd WHERE wflczpd.zpusob_dor = 10";
                    Database.SQL.SelectImmediate(sql, new IGDbType[] { m_gsZpusobDorTxt });

                    m_gsZpusobDorTxt = m_gsZpusobDorTxt.Trimmed;
                }

                return m_gsZpusobDorTxt;
            }
        }

        /// <summary>
        /// Objekt obsahu obalky
        /// </summary>
        public GString TypObsObTxt
        {
            // Same read-once pattern for typ_obs_ob 0, which matches the row default typ_obs_ob.
            get
            {
                if (m_gsTypObsObTxt == null)
                {
                    m_gsTypObsObTxt = new GString((ushort)254);

                    Database.SQL.SelectImmediate(
                        "SELECT wflctob.typ_obs_ob_txt " + ((bool)PrizMultikult ? ", wflctob.typ_obs_ob_rsx" : "") +
                        " FROM vas.wflctob wflctob WHERE wflctob.typ_obs_ob = 0",
                       new IGDbType[] { m_gsTypObsObTxt });

                    m_gsTypObsObTxt = m_gsTypObsObTxt.Trimmed;
                }

                return m_gsTypObsObTxt;
            }
        }

        /// <summary>
        /// Druh zasilky
        /// </summary>
        public GString DruhZasTxt
        {
            // Same read-once pattern for druh_zas 60, which matches the druh_zas default set on
            // each row.
            get
            {
                if (m_gsDruhZasTxt == null)
                {
                    m_gsDruhZasTxt = new GString((ushort)254);

                    Database.SQL.SelectImmediate(
                        "SELECT wflcdrz.druh_zas_txt " + ((bool)PrizMultikult ? ", wflcdrz.druh_zas_rsx" : "") +
                        " FROM vas.wflcdrz wflcdrz WHERE wflcdrz.druh_zas = 60",
                       new IGDbType[] { m_gsDruhZasTxt });

                    m_gsDruhZasTxt = m_gsDruhZasTxt.Trimmed;
                }

                return m_gsDruhZasTxt;
            }
        }

        #endregion


        #region Hromadne odesilani

        /// <summary>
        /// Nacte detaily dotcenych subjektu
        /// </summary>
        /// <param name="tabulkaDotcenychSubjektu"></param>
        private void DoctiDetailyDotcenychSubjektu(SeznamOdeslaniDataSet.SeznamOdeslaniDataTable tabulkaDotcenychSubjektu)
        {
            // Fills each row in place through DoctiDetailDotcenehoSubjektu. The first failing row
            // stops the loop, rows filled before it keep their values, and the failure is wrapped
            // in a GWflServerException.
            try
            {
                foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow row in tabulkaDotcenychSubjektu)
                {
                    DoctiDetailDotcenehoSubjektu(row);
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23500017, 23500017, ex,
                    new string[] { });
            }
        }


        /// <summary>
        /// Nacte detail dotceneho
        /// </summary>
        /// <param name="row"></param>
        private void DoctiDetailDotcenehoSubjektu(SeznamOdeslaniDataSet.SeznamOdeslaniRow row)
        {           
            // Reads one affected subject into the row. With por_zast 0, everything comes from
            // ginsesu, including stupen_ver, the newest response times and a ginsisu count.
            // Otherwise ginsesu gives only esu_txt, the ids and the count, and gindesu gives name
            // parts, st columns, utvar and typ_zo. Targets the chosen branch does not read are
            // copied to the row as freshly created.
            GString st0 = new GString((ushort)254, true);
            GString st1 = new GString((ushort)254, true);
            GString st2 = new GString((ushort)254, true);
            GString st3 = new GString((ushort)254, true);
            GString st4 = new GString((ushort)254, true);
            GString st5 = new GString((ushort)254, true);
            GString st6 = new GString((ushort)254, true);
            GString st7 = new GString((ushort)254, true);
            GString esu_txt = new GString((ushort)254, true);
            GString id_ds = new GString((ushort)100, true);
            GString id_gex = new GString((ushort)100, true);
            GInt16 stupen_ver = new GInt16();
            GString ztp = new GString((ushort)254, true);
            GString jm = new GString((ushort)254, true);
            GString pr = new GString((ushort)254, true);
            GString tz = new GString((ushort)254, true);
            GString utvar = new GString((ushort)100, true);
            GInt16 typ_zo = new GInt16();
            GDateTime dat_akt_rob = new GDateTime();
            GDateTime dat_akt_ros = new GDateTime();
            GInt16 priz_isu = new GInt16();


            // BaseValue 0 selects the subject's own record. Any other order number means a
            // representative record keyed by ixs_esu, lic_zast and por_zast.
            if (row.por_zast.BaseValue == 0)
            {
                string sql = "SELECT ginsesu.esu_txt,ginsesu.stupen_ver,ginsesu.st0,ginsesu.st1,ginsesu.st2,ginsesu.st3,ginsesu.st4,ginsesu.st5,ginsesu.st6,ginsesu.st7 ";
                // datova schranka

                sql += ", ginsesu.id_ds as id_ds";
                sql += ", ginsesu.id_gex as id_gex";
                // dat_akt_rob is the newest cas_odpovedi among szrsrob rows joined to this subject
                // through szrvrob on aifo. max yields null when no such rows exist.
                sql += ",(select max( s.cas_odpovedi ) from vas.szrvrob v, vas.szrsrob s where s.aifo = v.aifo AND v.ixs_esu = ginsesu.ixs_esu) as dat_akt_rob,";
                // dat_akt_ros is the newest cas_odpovedi in szrsoso for the subject's ico.
                sql += "(select max( oso.cas_odpovedi ) from vas.szrsoso oso where oso.ico_ch = ginsesu.ico) as dat_akt_ros,";
                // priz_isu is a count, so it is 0 rather than null when the subject has no ginsisu
                // rows. Two rows give 2.
                sql += "(select Count(*) from vas.ginsisu isu where isu.ixs_esu = ginsesu.ixs_esu) as priz_isu";

                // Target order must match the column order: esu_txt, stupen_ver, st0–st7, then
                // id_ds, id_gex, dat_akt_rob, dat_akt_ros, priz_isu. The boolean result is not
                // checked.
                Database.SQL.SelectImmediate(
                       sql + " FROM vas.ginsesu ginsesu " +
                       " WHERE ginsesu.ixs_esu=?",
                       new IGDbType[] { row.ixs_esu },
                       new IGDbType[] { esu_txt, stupen_ver, st0, st1, st2, st3, st4, st5, st6, st7,
                                        id_ds,
                                        id_gex,
                                        dat_akt_rob,
                                        dat_akt_ros,
                                        priz_isu});
            }
            else
            {
                // datova schranka
                string sql2 = "";
                string sql3 = "";

                // This branch's ginsesu read returns four columns, bound in order to esu_txt,
                // id_ds, id_gex and priz_isu. stupen_ver and both dates stay unread here.
                sql2 += ", ginsesu.id_ds as id_ds";
                sql2 += ", ginsesu.id_gex as id_gex";
                sql2 += ", (select Count(*) from vas.ginsisu isu where isu.ixs_esu = ginsesu.ixs_esu) as priz_isu";

                // sql3 starts with a comma so it follows st7 directly in the gindesu SELECT. Its
                // two columns bind to utvar and typ_zo at the end of the target list.
                sql3 += ", gindesu.utvar as utvar, ";
                sql3 += "gindesu.typ_zo as typ_zo";
 
                Database.SQL.SelectImmediate(
                    "SELECT ginsesu.esu_txt " + sql2 +
                    " FROM vas.ginsesu ginsesu " +
                    " WHERE ginsesu.ixs_esu = ?",
                    new IGDbType[] { row.ixs_esu },
                    new IGDbType[] { esu_txt, 
                                    id_ds, 
                                    id_gex,
                                    priz_isu });

                string sql =
                    @"SELECT gindesu.tit_pred,gindesu.jmeno,gindesu.prijmeni,gindesu.tit_za,gindesu.st0,gindesu.st1,gindesu.st2,gindesu.st3,gindesu.st4,gindesu.st5,gindesu.st6,gindesu.st7 " + sql3
                    + " FROM vas.gindesu gindesu" +
                    " WHERE gindesu.ixs_esu=? AND gindesu.lic=? AND gindesu.por_zast=?";

                // If no gindesu row matches the current subject id, the same query is retried with
                // ixs_esu_puv, the id NeaktivniDotceneSubjektyNaNove stores. The retry's result is
                // not checked.
                if (!Database.SQL.SelectImmediate(
                   sql,
                   new IGDbType[] { row.ixs_esu, row.lic_zast, row.por_zast },
                   new IGDbType[] { ztp, jm, pr, tz, st0, st1, st2, st3, st4, st5, st6, st7, utvar, typ_zo }))
                {   // je to budouci zmenovy navrh? 
                    Database.SQL.SelectImmediate(
                        sql,
                        new IGDbType[] { row.ixs_esu_puv, row.lic_zast, row.por_zast },
                        new IGDbType[] { ztp, jm, pr, tz, st0, st1, st2, st3, st4, st5, st6, st7, utvar, typ_zo });

                }
            }
            row.esu_txt = esu_txt.Trimmed;

            // A non-empty id_ds switches to CreateZastTxtDS, which also receives utvar and typ_zo.
            // In the por_zast 0 branch the name parts, utvar and typ_zo are never read, so either
            // builder gets unread, freshly created values there.
            if (id_ds.IsNullOrEmpty)
            {
                GDetGindesu det = new GDetGindesu();
                row.zast_txt = det.CreateZastTxt(ztp, jm, pr, tz).Trimmed;
            }
            else
            {
                GDetGindesu det = new GDetGindesu();
                row.zast_txt = det.CreateZastTxtDS(utvar, ztp, jm, pr, tz, typ_zo).Trimmed;
            }



            // stupen_ver is read only in the por_zast 0 branch; for representatives it is copied
            // unread.
            row.stupen_ver = stupen_ver;
            row.st0 = st0.Trimmed;
            row.st1 = st1.Trimmed;
            row.st2 = st2.Trimmed;
            row.st3 = st3.Trimmed;
            row.st4 = st4.Trimmed;
            row.st5 = st5.Trimmed;
            row.st6 = st6.Trimmed;
            row.st7 = st7.Trimmed;

            // Defaults for a new send line: pri_new 1, pri_del 0, and codes 10, 60, 10 and 0 that
            // match the WHERE clauses of ZpusobDorTxt, DruhZasTxt, DruhZasZachTxt and TypObsObTxt.
            row.pri_del = new GInt16(0);
            row.pri_new = new GInt16(1);
            row.zpusob_dor = new GInt16(10);
            row.druh_zas = new GInt16(60);
            row.druh_zas_zach = new GInt16(10);
            row.typ_obs_ob = new GInt16(0);
            // The first row filled triggers these lookups; later rows reuse the cached texts.
            row.zpusob_dor_txt = ZpusobDorTxt;
            row.druh_zas_txt = DruhZasTxt;
            row.druh_zas_zach_txt = DruhZasZachTxt;
            row.typ_obs_ob_txt = TypObsObTxt;
            // Both flags start at 0, and the receipt id and note start as empty strings.
            row.s_orig = new GInt16(0);
            row.s_dor = new GInt16(0);
            row.id_dorucenky = new GString("");
            row.poznamka = new GString("");
            row.id_ds = id_ds;
            row.id_gex = id_gex;
            row.dat_akt_rob = dat_akt_rob;
            row.dat_akt_ros = dat_akt_ros;
            row.priz_isu = priz_isu;
        }

        /// <summary>
        /// Nacte defaultni radek pro zadaneho dotceneho
        /// </summary>
        /// <param name="idEsu"></param>
        /// <param name="lic"></param>
        /// <param name="poradi"></param>
        /// <param name="inoutRow"></param>
        /// <returns></returns>
        public SeznamOdeslaniDataSet.SeznamOdeslaniRow GetDefaultRow(GString idEsu, GString lic, GInt16 poradi, SeznamOdeslaniDataSet.SeznamOdeslaniRow inoutRow)
        {
            // Passes newTransaction true, so the call runs in a reinitialised server context and
            // disconnects at the end.
            return GetDefaultRow(idEsu, lic, poradi, inoutRow, true);
        }

        /// <summary>
        /// Nacte defaultni radek pro zadaneho dotceneho
        /// transakce
        /// </summary>
        /// <param name="idEsu"></param>
        /// <param name="lic"></param>
        /// <param name="poradi"></param>
        /// <param name="inoutRow"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public SeznamOdeslaniDataSet.SeznamOdeslaniRow GetDefaultRow(GString idEsu, GString lic, GInt16 poradi, SeznamOdeslaniDataSet.SeznamOdeslaniRow inoutRow, bool newTransaction)
        {
            // Checks run before the try, so argument errors reach the caller unwrapped. idEsu must
            // be non-empty. lic and poradi are checked only as references and may hold null
            // values.
            if (idEsu == null || idEsu.IsNullOrEmpty)
                throw new GArgumentNullException(23400299, "idEsu");

            if (lic == null)
                throw new GArgumentNullException(23401582, "lic");

            if (poradi == null)
                throw new GArgumentNullException(23401583, "poradi");

            if (inoutRow == null)
                throw new GArgumentNullException(23401584, "inoutRow");

            try
            {

                // The reinit sits inside the try, so the finally still disconnects if it fails.
                if (newTransaction)
                    base.ReinitServerContext();

                // Only the three key fields are set. ixs_esu_puv keeps whatever the caller's row
                // held, and the gindesu retry uses that value.
                inoutRow.ixs_esu = idEsu;
                inoutRow.lic_zast = lic;
                inoutRow.por_zast = poradi;

                DoctiDetailDotcenehoSubjektu(inoutRow);

                // Returns the same row object the caller passed in, now filled.
                return inoutRow;
            }
            catch (Exception ex) { throw new GWflServerException(23401585, 23421182, ex, new string[] { }); }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Historie odeslani
        /// <summary>
        /// Nacte historickou tabulku odeslani
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="poradi"></param>
        /// <returns></returns>
        public SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable SeznamHistorieOdeslani(GString ixp, GString lic, GInt32 poradi)
        {
            // Passes newTransaction true: the context is reinitialised, and disconnected in the
            // finally.
            return SeznamHistorieOdeslani(ixp, lic, poradi, true);
        }

        /// <summary>
        /// Nacte historickou tabulku odeslani
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="poradi"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable SeznamHistorieOdeslani(GString ixp, GString lic, GInt32 poradi, bool newTransaction)
        {
            // validace vstupnich parametru
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23401577, "ixp");

            // lic and poradi must be non-null references but may hold null values. ixp must also
            // be non-empty.
            if (lic == null)
                throw new GArgumentNullException(23401578, "lic");

            if (poradi == null)
                throw new GArgumentNullException(23401579, "poradi");

            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable tableFirst = new SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable();

                // UNION merges live wflhprj rows with wflhprjxx rows and drops rows identical in
                // all four columns. Each side joins ginszmp on zmenu_prov = ixs_zmp to get
                // nazev_rf and nazev_su.
                string sql = @"SELECT wflhprj.zmena_txt, wflhprj.dat_zmena, ginszmp.nazev_rf, ginszmp.nazev_su 
                 FROM vas.wflhprj wflhprj, vas.ginszmp ginszmp 
                 WHERE wflhprj.ixp = ? AND 
                       wflhprj.lic = ? AND 
                       wflhprj.por_cislo = ? AND
                       wflhprj.zmenu_prov = ginszmp.ixs_zmp

                 UNION

                 SELECT wflhprjxx.zmena_txt, wflhprjxx.dat_zmena, ginszmp.nazev_rf, ginszmp.nazev_su
                 FROM  vas.wflhprjxx wflhprjxx, vas.ginszmp ginszmp
                 WHERE wflhprjxx.ixp = ? AND
                       wflhprjxx.lic = ? AND
                       wflhprjxx.por_cislo = ? AND
                       wflhprjxx.zmenu_prov = ginszmp.ixs_zmp";


                // The SQL has six placeholders, so ixp, lic and poradi are passed twice: first for
                // the wflhprj branch, then for wflhprjxx. Reordering the SQL requires reordering
                // this array.
                Database.SQL.FillDataTable(tableFirst, sql,
                    new IGDbType[] { ixp, lic, poradi, ixp, lic, poradi });

         
                // A UNION without ORDER BY has no defined row order. The DataView sorts on
                // dat_zmena, ascending by default, and the copy loop puts rows into a new table in
                // that order. Changes dated 3, 1 and 2 return as 1, 2, 3.
                DataView dataView = new DataView(tableFirst);
                dataView.Sort = "dat_zmena";
                SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable tableSecond = new SeznamHistorieOdeslaniDataSet.SeznamHistorieOdeslaniDataTable();

                foreach (DataRowView rowView in dataView)
                {
                    // ItemArray copies the values by position. Both tables are the same typed
                    // table, so their column layouts line up.
                    tableSecond.Rows.Add(rowView.Row.ItemArray);
                }

                return tableSecond;
            }
            catch (Exception ex) { throw new GWflServerException(23500201, 23500201, ex, new string[] { }); }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region Hromadne odeslani

        /// <summary>
        /// Provede hromadne odeslani
        /// </summary>
        /// <param name="ixpDatZmenaArr"></param>
        /// <param name="lic"></param>
        /// <param name="zpusobDor"></param>
        /// <param name="druhZas"></param>
        /// <param name="druhZasZach"></param>
        /// <param name="idDorucenky"></param>
        /// <param name="ixsEsu"></param>
        /// <param name="licZast"></param>
        /// <param name="porZast"></param>
        /// <param name="st0"></param>
        /// <param name="st1"></param>
        /// <param name="st2"></param>
        /// <param name="st3"></param>
        /// <param name="st4"></param>
        /// <param name="st5"></param>
        /// <param name="st6"></param>
        /// <param name="st7"></param>
        /// <param name="esuTxt"></param>
        /// <param name="zastTxt"></param>
        /// <param name="poznamka"></param>
        /// <param name="typObsOb"></param>
        /// <param name="odeslatJakoOriginaly"></param>
        /// <param name="sdruzitZasilky"></param>
        /// <param name="generovatIdZasilky"></param>
        /// <returns></returns>
        public GGroupResult HromadneOdeslani(GIxpDatZmena[] ixpDatZmenaArr, GString lic, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString idDorucenky, GString ixsEsu,
                                             GString licZast, GInt16 porZast, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7,
                                             GString esuTxt, GString zastTxt, GString poznamka, GInt16 typObsOb, bool odeslatJakoOriginaly, bool sdruzitZasilky, bool generovatIdZasilky)
        {
            // Passes newConnect true, so this call opens its own server context and disconnects
            // when finished.
            return HromadneOdeslani(ixpDatZmenaArr, lic, zpusobDor, druhZas, druhZasZach, idDorucenky, ixsEsu, licZast,
                porZast, st0, st1, st2, st3, st4, st5, st6, st7, esuTxt, zastTxt,
                poznamka, typObsOb, odeslatJakoOriginaly, sdruzitZasilky,
                generovatIdZasilky, true);
        }

        /// <summary>
        /// Provede hromadne odeslani
        /// </summary>
        /// <param name="ixpDatZmenaArr"></param>
        /// <param name="lic"></param>
        /// <param name="zpusobDor"></param>
        /// <param name="druhZas"></param>
        /// <param name="druhZasZach"></param>
        /// <param name="idDorucenky"></param>
        /// <param name="ixsEsu"></param>
        /// <param name="licZast"></param>
        /// <param name="porZast"></param>
        /// <param name="st0"></param>
        /// <param name="st1"></param>
        /// <param name="st2"></param>
        /// <param name="st3"></param>
        /// <param name="st4"></param>
        /// <param name="st5"></param>
        /// <param name="st6"></param>
        /// <param name="st7"></param>
        /// <param name="esuTxt"></param>
        /// <param name="zastTxt"></param>
        /// <param name="poznamka"></param>
        /// <param name="typObsOb"></param>
        /// <param name="odeslatJakoOriginaly"></param>
        /// <param name="sdruzitZasilky"></param>
        /// <param name="generovatIdDorucenky"></param>
        /// <param name="newConnect"></param>
        /// <returns></returns>
        public GGroupResult HromadneOdeslani(GIxpDatZmena[] ixpDatZmenaArr, GString lic, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString idDorucenky, GString ixsEsu,
                                             GString licZast, GInt16 porZast, GString st0, GString st1, GString st2, GString st3, GString st4, GString st5, GString st6, GString st7,
                                             GString esuTxt, GString zastTxt, GString poznamka, GInt16 typObsOb, bool odeslatJakoOriginaly, bool sdruzitZasilky, bool generovatIdDorucenky, bool newConnect)
        {
            // Used after each successful save to queue that item for printing.
            GSsltode dbsslotde = new GSsltode();
            // Delivery method, kind, handling and envelope type must hold values, and the subject
            // id and text must be non-empty. These checks throw before any context is opened.
            if (zpusobDor == null || zpusobDor.IsNull)
                throw new GArgumentNullException(23400661);

            if (druhZas == null || druhZas.IsNull)
                throw new GArgumentNullException(23400662);

            if (druhZasZach == null || druhZasZach.IsNull)
                throw new GArgumentNullException(23400663);

            if (typObsOb == null || typObsOb.IsNull)
                throw new GArgumentNullException(23400691);

            if (ixsEsu == null || ixsEsu.IsNullOrEmpty)
                throw new GArgumentNullException(23400664);
 
            if (esuTxt == null || esuTxt.IsNullOrEmpty)
                throw new GArgumentNullException(23400665);

            // A null representative lic or order is replaced by a new GString(5) or GInt16, so
            // callers may omit them.
            if (licZast == null)
                licZast = new GString(5);

            if (porZast == null)
                porZast = new GInt16();

        

            GGroupResult result = new GGroupResult();

            if (newConnect)
                base.ReinitServerContext();
            try
            {
                if (sdruzitZasilky)
                {
                    // Combining is refused up front for zpusobDor 20, 50, 55, 60, 70, 80 and 90.
                    // With any of these and sdruzitZasilky true, nothing is saved.
                    if (zpusobDor == (short)20
                        || zpusobDor == (short)50
                        || zpusobDor == (short)55
                        || zpusobDor == (short)60
                        || zpusobDor == (short)70
                        || zpusobDor == (short)80
                        || zpusobDor == (short)90)
                        throw new GNonFatalException(23400690, 23420054, new object[0]);
                }
                // For zpusobDor 55, MailSubjektu must return a non-empty value for this subject,
                // lic and order, and TestAdministraceEVypravny must pass. Either failure stops the
                // call before any document is saved.
                if (zpusobDor == (short)55)
                {
                    if (MailSubjektu(ixsEsu, licZast, (GInt32)porZast).IsNullOrEmpty)
                        throw new GNonFatalException(23400666, 23420041, new object[] { ixsEsu.BaseValueTrimmed });

                    if (!TestAdministraceEVypravny())
                        throw new GNonFatalException(23400667, 23420042, new object[] { });
                }
                // id dorucenky se negeneruje, kontrola zadaneho id dorucenky
                if (!generovatIdDorucenky)
                {
                    // With a supplied id, an empty value is rejected only for druhZasZach 20, 30,
                    // 31, 40 and 41. A non-empty id must pass ValidateIxs, and that same id is
                    // then used for every document in the batch.
                    if (idDorucenky == null || idDorucenky.IsNullOrEmpty)
                    {
                        if (druhZasZach.Value == 30
                            || druhZasZach.Value == 31
                            || druhZasZach.Value == 40
                            || druhZasZach.Value == 41
                            || druhZasZach.Value == 20)
                            throw new GNonFatalException(23400668, 23420044, new object[] { });
                    }
                    else if (!GValidation.ValidateIxs((string)idDorucenky))
                        throw new GNonFatalException(23400669, 23420045, new object[] { });
                }
                // Filled for each document through the out parameters of
                // UlozitOpravitOdeslatZasilku, then passed to the print queue and to combining.
                GString ixsSzrsvat = new GString(5);
                GInt32 porCislo = new GInt32();
                GString ixsSltpro = new GString(50);
                // bPrvni marks the first item passed to combining and fixes ixsSltpro. bPrvniNavrh
                // marks the first item queued for printing. iNactenoDat counts items passed to
                // combining.
                bool bPrvni = true;
                bool bPrvniNavrh = true;
                int iNactenoDat = 0;
                foreach (GIxpDatZmena row in ixpDatZmenaArr)
                {
                    // When generating, each document gets a fresh id, replacing the previous
                    // iteration's value.
                    if(generovatIdDorucenky)
                        idDorucenky = GenerujIdDorucenky();

                    // Pokusni o ulozeni odesilacky
                    try
                    {
                        // Saves an item for this document with the shared delivery settings.
                        // odeslatJakoOriginaly becomes 1 or 0, and the document's row.DatZmena is
                        // passed along. The item's porCislo and ixsSzrsvat come back through the
                        // out parameters.
                        UlozitOpravitOdeslatZasilku(
                            row.Ixp,
                            lic,
                            new GInt32(0),
                            odeslatJakoOriginaly ? new GInt16(1) : new GInt16(0),
                            zpusobDor,
                            druhZas,
                            druhZasZach,
                            GString.Null,
                            idDorucenky,
                            ixsEsu,
                            licZast,
                            porZast,
                            st0, st1, st2, st3, st4, st5, st6, st7,
                            esuTxt,
                            zastTxt,
                            new GDateTime(),
                            new GDateTime(),
                            new GDateTime(),
                            poznamka,
                            typObsOb,
                            new GString(50),
                            new GString(50),
                            new GString(50),
                            new GString(50),
                            new GDateTime(),
                            row.DatZmena,
                            true,
                            false,
                            true,
                            new GString(50),
                            false,
                            out porCislo,
                            out ixsSzrsvat,
                            false);

                        // vloz navrh
                        dbsslotde.VlozZasilkuProTisk(row.Ixp, ixsSzrsvat, porCislo, bPrvniNavrh);
                        // Cleared only after a successful queue. If the first document fails
                        // non-fatally, the next successful one is still treated as the first.
                        bPrvniNavrh = false;
                        // Commits per document, so a later failure cannot undo items already
                        // committed.
                        Database.Commit();
                    }
                    catch (GNonFatalException ex)
                    {
                        // zrus ulozenou zasilku
                        Database.Rollback();
                        // A non-fatal error rolls back only this document, is recorded with its
                        // ixp and short message, and the loop continues. The caller sees these
                        // failures only in the returned GGroupResult.
                        result.Add(new GGroupResultItem(row.Ixp, ex.ShortMessage));
                        continue;
                    }
                    catch (Exception)
                    {
                        // vyhod ET
                        Database.Rollback();
                        // Any other error rolls back the current document and ends the batch; the
                        // outer catch wraps it in a GWflServerException.
                        throw;
                    }



                    if (sdruzitZasilky)
                    {
                        try
                        {
                            // predej zasilku do sdruzovaciho modulu
                            GSsltpro dbTpro = new GSsltpro();
                            // The item is added to combining, with bPrvni true only for the first
                            // item passed.
                            dbTpro.PridejZasilku(row.Ixp, ixsSzrsvat, porCislo, bPrvni, false);
                            Database.Commit();
                            // generuj id zprav. pro sslpro
                            if (bPrvni)
                            {
                                // The group id concatenates the first item's trimmed ixp, trimmed
                                // ixsSzrsvat and porCislo. For example, ixp D1, ixsSzrsvat S2 and
                                // porCislo 7 give D1S27.
                                ixsSltpro.DbValue = row.Ixp.BaseValueTrimmed + ixsSzrsvat.BaseValueTrimmed + porCislo.ToString();
                                bPrvni = false;
                            }
                            iNactenoDat++;
                        }
                        catch (Exception ex)
                        {
                            Database.Rollback();
                            result.Add(new GGroupResultItem(row.Ixp, ex.Message));
                            sdruzitZasilky = false;
                            // The rethrow leaves the method, so the caller gets the exception
                            // rather than the result. Items committed earlier stay committed. A
                            // non-fatal exception passes through unchanged, while others are
                            // wrapped.
                            throw;
                        }
                    }
                }
                // znova overit, ze mam sdruzovat zasilky
                if (sdruzitZasilky && iNactenoDat > 1)
                {
                    // Merging runs only when at least two items were passed to combining. It uses
                    // rezim 1 on the current connection (newTransaction false), and its boolean
                    // result is ignored.
                    try
                    {
                        // odesli data do modulu pro slouceni a proved slouceni
                        HromadneSdruzitZasilkyZSsltpro(ixsSltpro, new GInt16(1), false);
                        Database.Commit();
                    }
                    catch (Exception ex)
                    {
                        Database.Rollback();
                        throw new GWflServerException(23400685, 23420050, ex, new string[] { });
                    }
                }
                // Holds only the non-fatal failures. An empty result means each document was saved
                // and committed, and an empty input array gives an empty result with nothing
                // saved.
                return result;
            }
            catch (GNonFatalException) { throw; } // zachovam pouze non-fatalni vyjimky, vsechny ostatni se prevezmou do obalujici vyjimky GWflServerException
            catch (Exception ex) { throw new GWflServerException(23400684, 23420049, ex, new string[] { }); }
            finally
            {
                if (newConnect)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Slouceni zasilek.
        /// </summary>
        /// <param name="sxsSdruzene"></param>
        /// <param name="rezim"></param>
        /// <returns></returns>
        public bool HromadneSdruzitZasilkyZSsltpro(GString sxsSdruzene, GInt16 rezim)
        {
            // Passes newTransaction true, so the procedure call gets its own reinitialised context
            // and a disconnect afterwards.
            return HromadneSdruzitZasilkyZSsltpro(sxsSdruzene, rezim, true);
        }

        /// <summary>
        /// Slouceni zasilek.
        /// </summary>
        /// <param name="sxsSdruzene"></param>
        /// <param name="rezim"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public bool HromadneSdruzitZasilkyZSsltpro(GString sxsSdruzene, GInt16 rezim, bool newTransaction)
        {
            // The group id must be non-empty and rezim must hold a value; both checks run before
            // any context is opened.
            if (sxsSdruzene == null || sxsSdruzene.IsNullOrEmpty)
                throw new GArgumentNullException(23400679);

            if (rezim == null || rezim.IsNull)
                throw new GArgumentNullException(23400680);

            if (newTransaction)
                base.ReinitServerContext();

            // The procedure object is bound to this Database. Its o_lok_err output supplies the
            // message text for wrapped errors.
            gspg_spoj_obal_01 sp = new gspg_spoj_obal_01(Database);
            try
            {
                // Arguments go in procedure order: the session's LogPorCislo, 1 or 0 according to
                // newTransaction, the group id, and rezim.
                sp.SetInParams(SessionInfo.LogPorCislo, newTransaction ? new GInt16(1) : new GInt16(0), sxsSdruzene, rezim);
                sp.Execute();
            }
            catch (GFatalSplException fspEx)
            {
                // SqlErr -6 is turned into a return value of true instead of an error, in both the
                // fatal and non-fatal paths.
                if (fspEx.SqlErr == -6)
                    return true;
                // Any other fatal error is wrapped with an inner exception whose message is the
                // procedure's trimmed o_lok_err. The group id is the message argument.
                throw new GWflServerException(23400675, 23420048, new Exception((string)sp.o_lok_err.Trimmed, fspEx), new string[] { sxsSdruzene.BaseValueTrimmed });
            }
            catch (GNonFatalSplException nspEx)
            {
                if (nspEx.SqlErr == -6)
                    return true;
                // A non-fatal procedure error stays a GNonFatalException, with the procedure's
                // UserErrorText as its message argument.
                throw new GNonFatalException(23400676, 23400000, new Exception((string)sp.o_lok_err.Trimmed, nspEx), new object[] { nspEx.UserErrorText });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23400677, 23420048, ex, new string[] { sxsSdruzene.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
            // Normal completion returns false; only SqlErr -6 produces true.
            return false;
        }


        #endregion
    }
}
