/*
 * Reads and writes the workflow database records of electronic documents: attached documents, DMS
 * server and disk data, version numbers and counts, per-session scratch rows, and the recording of
 * a signature or time stamp on an original. Most methods share one shape. When newTransaction (or
 * newConnect) is true they call ReinitServerContext first and CondDbDisconnect in finally, so the
 * caller's connection is used otherwise. Reads go through Database.SQL.SelectImmediate, whose
 * input array fills the ? placeholders in order and whose output array receives the selected
 * columns in order. Failures are rethrown as GWflServerException or GException with numeric codes.
 * The signature path computes missing hashes, picks a typ_elp code and then calls one of two
 * stored procedures, chosen by database version.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Diagnostics;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle
    {
        #region GIN2 schopnosti                     
        #region IXB
        /// <summary>
        /// Lists the documents linked to the original ixbOrig. It takes wflvixb rows whose ixb_orig
        /// matches and joins each to the wflsixb row of its ixb_elp. Caller filters are applied
        /// first, then the fixed join and key conditions are added to the same builder.
        /// </summary>
        public SeznamNavazanychEDokumentuDataSet SeznamNavazanychEDokumentu(GString ixbOrig, GString ixsUloOrig, bool newTransaction, params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
        {
            // The check runs before any context is opened, so an empty key throws without touching
            // the connection.
            if (ixbOrig == null || ixbOrig.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401696, "ixbOrig");
            }
            try
            {
                if (newTransaction)
                {
                    // The reinit sits inside the try, so the finally's CondDbDisconnect is always
                    // paired with it, even when the query fails.
                    ReinitServerContext();
                }
                SeznamNavazanychEDokumentuDataSet dstSeznamNavazanychEDokumentu = new SeznamNavazanychEDokumentuDataSet();
                // The text deliberately ends with "WHERE "; the conditions come only from the
                // GWhereBuilder passed to FillDataTable, and velikost is read by a correlated
                // subquery on the same ixb_elp key as the join.
                string strSQL = @"SELECT
    wflvixb.ixb_orig,
    wflvixb.ixb_elp,
    wflsixb.priz_elp,
    wflsixb.soubor,
    wflvixb.typ_sgn,
    wflvixb.dat_zmena,
    wflvixb.zmenu_prov,
    (SELECT wflsixb.velikost FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = wflvixb.ixb_elp) AS velikost
   ,wflsixb.ixs_ulo
  FROM
    vas.wflvixb wflvixb,
    vas.wflsixb wflsixb
  WHERE ";
                // The builder starts with the caller's filters, already qualified by table alias,
                // so the fixed conditions below are combined with them.
                GWhereBuilder where = VytvorWhereSeznamuNavazanychDokumentu(filters);
                where.Add("wflvixb.ixb_elp=wflsixb.ixb");
                where.Add("wflvixb.ixb_orig", OperatorEnum.Equals, ixbOrig);
                where.Add("wflvixb.aktivita", OperatorEnum.Equals, new GInt16(100));
                // With no storage given, the subquery picks the highest ixs_ulo that wflsixb holds
                // for the original ixb; e.g. with rows 'A1' and 'B2' it keeps links whose
                // ixs_ulo_orig is 'B2'. Otherwise only the given storage matches.
                if (ixsUloOrig.IsNullOrEmpty)
                    where.Add("(wflvixb.ixs_ulo_orig = (SELECT Max(wflsixb1.ixs_ulo) FROM vas.wflsixb wflsixb1 WHERE wflsixb1.ixb = wflvixb.ixb_orig ) ) ");
                else
                    where.Add("wflvixb.ixs_ulo_orig", OperatorEnum.Equals, ixsUloOrig);


                // Rows come back ordered by dat_zmena, so earlier changes are listed first.
                FillDataTable(dstSeznamNavazanychEDokumentu.SeznamNavazanychEDokumentu, strSQL, where, " ORDER BY wflvixb.dat_zmena ");

                return dstSeznamNavazanychEDokumentu;
            }
            catch (Exception ex)
            {
                // Any failure, including one from FillDataTable, is wrapped with the trimmed
                // ixbOrig as the message argument; the finally still disconnects first when
                // newTransaction is set.
                throw new GWflServerException(23401695, 23421217, ex, new string[] { ixbOrig.BaseValueTrimmed });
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
        /// Turns each typed filter into a GWhere whose column is the FilterId name with a table
        /// alias. The ixs_ulo filter goes to wflsixb and every other id goes to wflvixb; e.g.
        /// FilterId ixs_ulo becomes "wflsixb.ixs_ulo". With no filters the builder is returned
        /// empty.
        /// </summary>
        GWhereBuilder VytvorWhereSeznamuNavazanychDokumentu(params GFilter<FilSeznamNavazanychEDokumentu>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilSeznamNavazanychEDokumentu> item in filters)
            {
                GWhere whereItem = new GWhere(item);
                if (item.FilterId == FilSeznamNavazanychEDokumentu.ixs_ulo)
                {
                    // ixs_ulo has to be qualified with wflsixb because it exists in the joined
                    // storage table, while the rest of the filter ids address wflvixb columns.
                    whereItem.Column = "wflsixb." + item.FilterId;
                }
                else
                {
                    whereItem.Column = "wflvixb." + item.FilterId;
                }

                where.Add(whereItem);
            }
            return where;
        }
        #endregion IXB

        #region ostatní
        /// <summary>
        /// informace o DMS serveru
        /// </summary>
        /// <param name="ixsUlz">servisni ulozeni</param>
        /// <param name="serverName">jmeno serveru</param>
        /// <param name="diskName">jmeno disku</param>
        /// <param name="ldb"> </param>        
        /// <param name="pdb"> </param>
        /// <param name="typSrv"> </param>
        /// <param name="prioritaSer"> identifikuje priority serveru</param>
        /// <param name="prioritaDis"> identifikuje priority disku</param>
        /// <param name="prizRO">priznak read only pro disk</param>
        protected void InformceODmsServeru(GString ixsUlz, out GString serverName, out GString diskName, out GString ldb, out GString pdb, out GInt16 typSrv, out GInt16 prioritaSer, out GInt16 prioritaDis, out GInt16 prizRo, bool newTransaction)
        {
            // All eight outputs are created before the query, with GString sizes 30, 30, 254 and
            // 30, so that every out parameter holds a fresh value before any early exit.
            serverName = new GString((ushort)30);
            diskName = new GString((ushort)30);
            ldb = new GString((ushort)254);
            pdb = new GString((ushort)30);
            typSrv = new GInt16();
            prioritaSer = new GInt16();
            prioritaDis = new GInt16();
            prizRo = new GInt16();

            // The reinit is outside the try, so a failure while opening the context is not wrapped
            // as a server exception.
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            bool found = false;
            try
            {
                // Finds the physical server and disk for the storage ixsUlz. Server and disk are
                // joined on server_name, both must have aktivita 100 and a positive priority. The
                // output array order must match the column order: the third column is priz_ro, so
                // prizRo is third.
                found = Database.SQL.SelectImmediate(@"SELECT wflsser.server_name_fyz,wflsdis.disk_name_fyz,wflsdis.priz_ro,wflsser.ldb,wflsser.pdb,wflsser.typ_srv,wflsser.priorita,wflsdis.priorita " +
                                                    " FROM " +
                                                    " vas.wflsser wflsser,vas.wflsdis wflsdis " +
                                                    " WHERE " +
                                                    " wflsser.server_name=wflsdis.server_name AND " +
                                                    " wflsdis.ixs_ulz= ? AND " +
                                                    " wflsser.aktivita =100 AND " +
                                                    " wflsdis.aktivita =100 AND " +
                                                    " wflsser.priorita > 0 AND " +
                                                    " wflsdis.priorita > 0 ", new IGDbType[] { ixsUlz }, new IGDbType[] { serverName, diskName, prizRo, ldb, pdb, typSrv, prioritaSer, prioritaDis });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401035, 23421012, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // The not-found check comes after the finally, so the connection is already released
            // when the error carrying ixsUlz is thrown.
            if (found == false)
            {
                throw new GWflServerException(23401047, 23421021, new string[] { ixsUlz.BaseValueTrimmed });
            }
        }

        /// <summary>
        /// Reads the type id and its name for document ixb through the chain wflsepx.ixp -&gt;
        /// wflspid.ixs_typ -&gt; sslstyp. The boolean result of SelectImmediate is not checked, so
        /// a caller gets no separate signal that no row was found.
        /// </summary>
        private void IxsPrizElpIxbEnum(GString ixb, out GString ixsTyp, out GString nazev, bool newTransaction)
        {

            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            // The outputs are assigned after the reinit, so if ReinitServerContext throws, the
            // method leaves before they are set.
            ixsTyp = new GString((ushort)12);
            nazev = new GString((ushort)50);


            try
            {
                Database.SQL.SelectImmediate(@"SELECT sslstyp.ixs_typ, sslstyp.nazev " +
                                    " FROM" +
                                    " vas.wflsepx wflsepx,vas.wflspid wflspid,vas.sslstyp sslstyp" +
                                    " WHERE" +
                                    " wflsepx.ixp=wflspid.ixp AND wflspid.ixs_typ=sslstyp.ixs_typ AND wflsepx.ixb=? ", new IGDbType[] { ixb }, new IGDbType[] { ixsTyp, nazev });
                // Returning inside the try still runs the finally, so the connection is released
                // on the success path as well.
                return;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401039, 23421014, ex, new String[] { ixb.BaseValueTrimmed });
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
        /// The public overload always works in its own transaction.
        /// </summary>
        public GInt16 GetTypPodepsaniElDokumentu(GString ixsUlo, GDateTime datZmena, out GString typSgnTxt)
        {

            return GetTypPodepsaniElDokumentu(ixsUlo, datZmena, out typSgnTxt, true);
        }
        /// <summary>
        /// Returns typ_sgn and its text for storage ixsUlo from the wflvixb rows changed at or
        /// before datZmena, joined to gincsgn for the text. typSgn starts at -1, and the select's
        /// boolean result is not inspected.
        /// </summary>
        private GInt16 GetTypPodepsaniElDokumentu(GString ixsUlo, GDateTime datZmena, out GString typSgnTxt, bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            GInt16 typSgn = new GInt16(-1);
            typSgnTxt = new GString((ushort)50);

            try
            {
                Database.SQL.SelectImmediate(@"SELECT wflvixb.typ_sgn, gincsgn.typ_sgn_txt " +
                                        " FROM vas.wflvixb wflvixb, vas.gincsgn gincsgn " +
                                        " WHERE wflvixb.ixs_ulo_orig=? AND " +
                                        " wflvixb.dat_zmena <=? AND " +
                                        " wflvixb.typ_sgn=gincsgn.typ_sgn ", new IGDbType[] { ixsUlo, datZmena }, new IGDbType[] { typSgn, typSgnTxt });
                return typSgn;
            }
            catch (Exception ex)
            {
                // Unlike its siblings, this method wraps failures in the base GException rather
                // than GWflServerException.
                throw new GException(23402496, 23421470, ex);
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
        /// Reads ktg_dms and nazev for an active (aktivita 100) wfldulz row of storage ixsUlz. The
        /// found flag is ignored, so the outputs simply stay as freshly created when nothing
        /// matches.
        /// </summary>
        private void KtgDmsZIxsUlz(GString ixsUlz, out GString ktgDms, out GString nazev, bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            ktgDms = new GString((ushort)50);
            nazev = new GString((ushort)50);

            try
            {
                Database.SQL.SelectImmediate("SELECT ktg_dms, nazev FROM vas.wfldulz wfldulz WHERE aktivita = 100 AND ixs_ulz = ?", new IGDbType[] { ixsUlz }, new IGDbType[] { ktgDms, nazev });
                return;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401041, 23421018, ex, new String[] { ixsUlz.BaseValueTrimmed });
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
        /// Maps the enum to the stored code: Externi 20, Elektronicky 0, Podpis 30, CasoveRazitko
        /// 50. Any value not listed also yields 30, the same as Podpis.
        /// </summary>
        protected GInt16 TypEleInt(TypElpEpxEnum typ)
        {
            switch (typ)
            {
                case TypElpEpxEnum.Externi:
                    return new GInt16(20);
                case TypElpEpxEnum.Elektronicky:
                    return new GInt16(0);
                case TypElpEpxEnum.Podpis:
                    return new GInt16(30);
                case TypElpEpxEnum.CasoveRazitko:
                    return new GInt16(50);
                default:
                    return new GInt16(30);
            }
        }

        /// <summary>
        /// Vrací name=value dvojice k daného el. dpokumentu
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        public Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow DetailAktualniVerzeEDokumentu2(GString ixb, bool newTransaction)
        {
            // The key is checked before the context is opened, so an empty ixb fails without a
            // database round trip.
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26230024, "ixb");
            }

            Ele.Interface.GFileIXBGorDatasetDataSet dstGorFileIXB = null;

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            try
            {
                // Loads the file data set for ixb in the IXB_NAME_VALUE form through m_oEle on
                // this Database; moStrLastError is passed by ref so the call can leave its error
                // text there.
                dstGorFileIXB = m_oEle.GetFileGDataSet(Database, ixb, null, Telvovio.Ele.Interface.GELEConst.GetIXBSetEnum.IXB_NAME_VALUE, ref moStrLastError);
                // If the call leaves Database disconnected, the context is re-initialised. With
                // newTransaction the finally then disconnects it again as usual.
                if (!Database.Connected)
                    this.ReinitServerContext();
            }
            catch (Exception ex)
            {
                throw new GWflServerException(26230019, 23421027, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // Exactly one WFL_IXB row is required; zero or several rows raise an error with the
            // trimmed ixb. The check is outside the try, so it is not rewrapped.
            if (dstGorFileIXB.WFL_IXB.Rows.Count != 1)
            {
                throw new GWflServerException(26230018, 23421022, new String[] { ixb.BaseValueTrimmed });
            }
            // The row is trimmed in place before it is handed back, so the caller receives trimmed
            // values.
            TrimDataRow(dstGorFileIXB.WFL_IXB[0]);
            return dstGorFileIXB.WFL_IXB[0];
        }



        /// <summary>
        /// Passes pouzeAktivni false, so the Max is taken over all wflhixb rows of ixb, active or
        /// not.
        /// </summary>
        protected GInt32 PosledniVerzeEDokumentu(GString ixb, bool newTransaction)
        {
            return PosledniVerzeEDokumentu(ixb, false/*pouze aktivní*/, newTransaction);
        }
        /// <summary>
        /// The latest active version, read in its own transaction.
        /// </summary>
        public GInt32 GetPosledniVerzeEDokumentu(GString ixb)
        {
            // Restricts to active versions and always runs in its own transaction.
            return PosledniVerzeEDokumentu(ixb, true, true);
        }

        /// <summary>
        /// Vrací poslední verzi daného el. dpokumentu
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        /// <param name="pouzeAktivni">Pokud je true, provádí se hledání mezi aktivními.</param>
        public GInt32 GetPosledniVerzeEDokumentu(GString ixb, bool pouzeAktivni, bool newTransaction = true)
        {
            return PosledniVerzeEDokumentu(ixb, pouzeAktivni, newTransaction);
        }

        /// <summary>
        /// Returns the highest ser_cislo recorded in wflhixb for ixb. For example, with versions 1,
        /// 2 and 3 where only 1 and 2 have aktivita 100, pouzeAktivni true gives 2 and false gives
        /// 3. When SelectImmediate reports no row, a new empty GInt32 is returned instead of the
        /// buffer.
        /// </summary>
        protected GInt32 PosledniVerzeEDokumentu(GString ixb, bool pouzeAktivni, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                // The check happens before the reinit, so a missing ixb never opens a connection.
                throw new GArgumentNullException(23401070);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }
            GInt32 serCislo = new GInt32();
            string strSql = "";
            if (pouzeAktivni)
            {
                strSql = "SELECT Max(ser_cislo) FROM vas.wflhixb wflhixb WHERE ixb = ? AND aktivita = 100";
            }
            else
            {
                strSql = "SELECT Max(ser_cislo) FROM vas.wflhixb wflhixb WHERE ixb = ?";
            }
            try
            {

                if (Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixb }, new IGDbType[] { serCislo }) == false)
                {
                    return new GInt32();
                }
                return serCislo;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401069, 23421025, ex);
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
        /// Pocet verzi souboru v rámci daného el. dokumentu
        /// </summary>
        /// <param name="ixb"></param>
        public GInt16 PocetVerziSouboru(GString ixb)
        {
            // Counts every version of ixb, active or not, in its own transaction.
            return PocetVerziSouboru(ixb, false, true);
        }
        public GInt16 PocetVerziSouboru(GString ixb, bool pouzeAkt)
        {
            return PocetVerziSouboru(ixb, pouzeAkt, true);
        }


        /// <summary>
        /// Counts the wflhixb rows of ixb. With pouzeAkt the query is swapped for one that also
        /// requires aktivita 100; e.g. 3 rows of which 1 is active give 3 or 1. The count is
        /// returned after the finally has released the connection.
        /// </summary>
        public GInt16 PocetVerziSouboru(GString ixb, bool pouzeAkt, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            GInt16 pocet = new GInt16();
            try
            {
                string strSql = "";
                strSql = "SELECT Count(*) FROM vas.wflhixb WHERE ixb = ?";

                if (pouzeAkt)
                {
                    strSql = "SELECT Count(*) FROM vas.wflhixb WHERE ixb = ? AND aktivita = 100 ";
                }

                Database.SQL.SelectImmediate(strSql, new IGDbType[] { ixb }, new IGDbType[] { pocet });
            }
            catch (Exception ex)
            {
                throw new GWflServerException(26230047, 26235021, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return pocet;
        }

        /// <summary>
        /// Vrací stream elektronického obrazu nebo elektronického dokumentu.
        /// </summary>
        /// <param name="ixp">ixp elektronického spisu</param>
        /// <param name="ixb">ixb elektronického dokumentu</param>
        /// <param name="typDokumentu">jedná se o spisový nebo elektronický dokument</param>
        /// <param name="fileName">jméno souboru </param>
        /// <returns>vrací stream s daty dokumentu nebo null pokud požadovaný dokument nebyl nalezen</returns>
        public System.IO.Stream GetStreamElDokumentu(GString ixp, string ixb, TypElpEpxEnum typDokumentu, out string fileName)
        {
            // fileNameGS starts as an empty GString, so when neither branch runs the trim below
            // still works: the result is a null stream and an empty file name.
            GString fileNameGS = new GString(string.Empty);
            System.IO.Stream retval = null;
            // An Elektronicky request opens the image of the spis ixp and ignores ixb, while an
            // Externi request opens document ixb and ignores ixp. Both pass GInt32.Null as the
            // version argument.
            if (typDokumentu == TypElpEpxEnum.Elektronicky)
            {
                var obrazek = new GWflElObraz();
                retval = obrazek.OtevreniElektronickehoObrazu(ixp, GInt32.Null, out fileNameGS);
            }
            else if (typDokumentu == TypElpEpxEnum.Externi)
            {
                // The document is opened on a separate GWflEle instance, not on this one.
                GWflEle EDokument = new GWflEle();
                retval = EDokument.OtevriEDokument(ixb, GInt32.Null, out fileNameGS);
            }
            fileName = fileNameGS.BaseValue.Trim();
            return retval;
        }

        #region Wfltdsr
        //Metoda pro nastavení hodnot zadaných dokumentů
        public bool WfltdsrPridej(GInt16 porCislo, GString ixsUlo, bool newConnect)
        {
            // Inserts one wfltdsr row keyed by the session's LogPorCislo together with porCislo
            // and ixsUlo. The result is always true; failures throw instead.
            bool retVal = true;

            if (newConnect)
            {
                this.ReinitServerContext();
            }
            try
            {

                Database.SQL.Execute(@"INSERT INTO 
vas.wfltdsr (log_por_cislo,por_cislo,ixs_ulo)  VALUES (?,?,?)",
                                    new IGDbType[] { SessionInfo.LogPorCislo, 
porCislo, 
ixsUlo });
                // Commit is called even when newConnect is false, so anything already pending on
                // the shared connection is committed together with this insert; on failure
                // Rollback undoes it before the wrapped exception is thrown.
                Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402210, 23421372, ex, new string[] { ixsUlo.Trimmed });
            }
            finally
            {
                if (newConnect)
                {
                    this.CondDbDisconnect();
                }
            }
            return retVal;
        }
        //Metoda pro vymazání záznamů
        public bool WfltdsrVymaz()
        {
            // Deletes the current session's rows in a connection of its own.
            return WfltdsrVymaz(true);
        }
        /// <summary>
        /// Removes every wfltdsr row of the session's LogPorCislo, committing at once and rolling
        /// back on failure. When the session has no rows, nothing is deleted and the result is
        /// still true.
        /// </summary>
        public bool WfltdsrVymaz(bool newConnect)
        {
            bool retVal = true;
            if (newConnect)
            {
                this.ReinitServerContext();
            }
            try
            {
                string strSql = @"DELETE FROM vas.wfltdsr 
 WHERE log_por_cislo = ? ";

                Database.SQL.Execute(strSql, new IGDbType[] { SessionInfo.LogPorCislo });
                Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402209, 23421371, ex, new string[] { "" });
            }
            finally
            {
                if (newConnect)
                {
                    this.CondDbDisconnect();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Same delete, commit and rollback pattern as WfltdsrVymaz, applied to the session's
        /// gintvla name/value rows.
        /// </summary>
        public bool GintvlaVymaz(bool newConnect)
        {
            bool retVal = true;
            if (newConnect)
            {
                this.ReinitServerContext();
            }
            try
            {
                string strSql = @"DELETE FROM vas.gintvla 
 WHERE log_por_cislo = ? ";

                Database.SQL.Execute(strSql, new IGDbType[] { SessionInfo.LogPorCislo });
                Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401890, 23421267, ex, new string[] { "" });
            }
            finally
            {
                if (newConnect)
                {
                    this.CondDbDisconnect();
                }
            }
            return retVal;
        }

        //Metoda pro přidání záznamů name = value
        public bool GintvlaPridej(bool newConnect, GString vlaName, GString vlaValue)
        {
            // Adds one name/value row for the session. Nothing here prevents a second row with the
            // same vlaName; GintvlaExistuje can check for one first. Like the other writers, it
            // commits immediately.
            bool retVal = true;

            if (newConnect)
            {
                this.ReinitServerContext();
            }
            try
            {

                Database.SQL.Execute(@"INSERT INTO 
vas.gintvla(log_por_cislo,vla_name,vla_value)  VALUES (?,?,?)",
                                    new IGDbType[] { SessionInfo.LogPorCislo, 
vlaName, 
vlaValue });
                Database.Commit();
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401891, 23421269, ex, new string[] { vlaName.Trimmed });
            }
            finally
            {
                if (newConnect)
                {
                    this.CondDbDisconnect();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Reports whether the session already holds a gintvla row named vlaNam, using COUNT(*)
        /// &gt; 0. It only reads, so nothing is committed.
        /// </summary>
        public bool GintvlaExistuje(bool newTransaction, GString vlaNam)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                string strSql = @"SELECT COUNT(*) ";
                strSql += @" FROM vas.gintvla gintvla";
                strSql += @" WHERE gintvla.log_por_cislo = ? AND vla_name = ?";

                return Database.SQL.SelectCount(strSql, new IGDbType[] { SessionInfo.LogPorCislo, vlaNam }) > 0;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401949, 23421289, ex);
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
        /// Kopíruje data z tabulky vazby - gintvla
        /// </summary>       
        public GDateTime GintvlaKopirujDoVlastnosti(GString a_ixp, GString a_ixs_for, bool newTransaction)
        {
            // Runs gspg_ssl_gintvla with the session's LogPorCislo, a por_cislo of 0, a_ixp and
            // a_ixs_for. Because that procedure gets the session key, it reaches the gintvla rows
            // that GintvlaPridej stores under the same LogPorCislo.
            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_ssl_gintvla proc = new gspg_ssl_gintvla(this.Database);
            try
            {
                proc.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), a_ixp, a_ixs_for);
                proc.Execute();
                // Commit happens only for a transaction opened here; otherwise committing is left
                // to the caller.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException ex)
            {
                throw new GWflServerException(23401892, 23421271, ex, new string[] { a_ixp.BaseValueTrimmed });
            }
            catch (GNonFatalSplException ex)
            {
                throw new GNonFatalException(23401893, 23400000, ex, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401894, 23421271, ex, new string[] { a_ixp.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            // The procedure's o_dat_zmena output is read after the finally, once the connection
            // has been released.
            return proc.o_dat_zmena;

        }
        #endregion

        /// <summary>
        /// Originálu nastaví priznak, že obsahuj podpis.
        /// </summary>
        /// <param name="ixbOri"></param>
        /// <param name="ixsCer"></param>
        /// <param name="elSoubor">Nový element stream dokumentu.</param>
        /// <param name="typPodpisu"> </param>
        /// <param name="prizVerif"> </param>
        /// <param name="stavVerif"> </param>
        /// <param name="prizVerifc"> </param>
        /// <param name="stavVerifc"> </param>
        /// <param name="huSign"> </param>
        /// <param name="prizSystem"> </param>
        /// <param name="ixsCerC"> </param>
        /// <param name="datOverRozh"> </param>
        /// <param name="prizSgnGin"> </param>
        /// <param name="datPodpis"> </param>
        /// <returns>Vrací true pokud OK, v opačném případě vyvolá výjimku</returns>
        public bool OznacZeJeDokumentPodepsanyUvnitr(GString ixbOri,
                                                              GString ixsCer,
                                                              System.IO.Stream elSoubor,
                                                              ElpCasRazitkoEnum typPodpisu,
                                                              GInt16 prizVerif,
                                                              GInt16 stavVerif,
                                                              GInt16 prizVerifc,
                                                              GInt16 stavVerifc,
                                                              GInt16 huSign,
                                                              GInt16 prizSystem,
                                                              GString ixsCerC,
                                                              GDateTime datOverRozh,
                                                              GPrizSgnGin prizSgnGin,
                                                              GDateTime datPodpis
            )
        {
            // Passes null hashes so the internal overload computes both, an Unspecified
            // verification time type, and true so the work runs and commits in its own
            // transaction.
            return OznacZeJeDokumentPodepsanyUvnitr(ixbOri,
                                                    ixsCer,
                                                    elSoubor,
                                                    GString.Null,
                                                    GString.Null,
                                                    GString.Null,
                                                    GString.Null,
                                                    typPodpisu,
                                                    prizVerif,
                                                    stavVerif,
                                                    prizVerifc,
                                                    stavVerifc,
                                                    huSign,
                                                    prizSystem,
                                                    ixsCerC,
                                                    datOverRozh,
                                                    prizSgnGin,
                                                    datPodpis,
                                                    Security.Service.GVerifiedToTimeType.Unspecified,
                                                    true);
        }


        internal bool OznacZeJeDokumentPodepsanyUvnitr(GString ixbOri,
                                                      GString ixsCer,
                                                      System.IO.Stream elSoubor,
                                                      GString hash1,
                                                      GString hash1AlgOid,
                                                      GString hash2,
                                                      GString hash2AlgOid,
                                                      ElpCasRazitkoEnum typPodpisu,
                                                      GInt16 prizVerif,
                                                      GInt16 stavVerif,
                                                      GInt16 prizVerifc,
                                                      GInt16 stavVerifc,
                                                      GInt16 huSign,
                                                      GInt16 prizSystem,
                                                      GString ixsCerC,
                                                      GDateTime datOverRozh,
                                                      GPrizSgnGin prizSgnGin,
                                                      GDateTime datPodpis,
                                                      Security.Service.GVerifiedToTimeType verifiedToTimeType,
                                                      bool newTransaction)
        {
            // Each hash is computed from elSoubor only when the caller did not supply it, and
            // ComputeHash also returns the matching algorithm OID through the out argument. A
            // supplied hash keeps whatever OID came with it.
            if (hash1.IsNullOrEmpty)
            {
                hash1 = ComputeHash(elSoubor, HashAlgEnum.SHA1, out hash1AlgOid);
            }

            if (hash2.IsNullOrEmpty)
            {
                hash2 = ComputeHash(elSoubor, HashAlgEnum.SHA256, out hash2AlgOid);
            }

            // typElp defaults to 2, which also covers Bez and any value not listed in the switch.
            GInt16 typElp = new GInt16(2);
            switch (typPodpisu)
            {
                case ElpCasRazitkoEnum.Bez:
                    typElp = new GInt16(2);
                    break;
                case ElpCasRazitkoEnum.Visible:
                    // verejne razitko
                    typElp = new GInt16(3);
                    break;
                case ElpCasRazitkoEnum.Hidden:
                    // The hidden stamp gets code 4 only on a database at version 380.4.28 or
                    // later; on older ones it falls back to 3, the same code as Visible.
                    if (ServerContext.TestMinDbVersion(380, 4, 28))
                    {// je to skryte razitko a db umi skryta razitka 20150324
                        typElp = new GInt16(4);
                    }
                    else
                    {// neni to skryte razitko nebo db nepodporuje skryta razitka - potom se chova jako verejne razitko
                        typElp = new GInt16(3);
                    }
                    break;
                default:
                    break;
            }

            // ixbOri is passed both as the original and as the signature document, because here
            // the signature is held inside the original itself.
            return UlozPodpisNeboRazitkoAVazbu(ixbOri, /* ixbOri*/
                                                       ixsCer, /* GString ixsCer,*/
                                                       ixbOri,/*GString ixbPodpis,*/
                                                       hash1, /*GString souborH,*/
                                                       hash1AlgOid,/*GString algH,*/
                                                       hash2, /*GString souborH2,*/
                                                       hash2AlgOid, /*GString algH2,*/
                                                       typElp, /* GInt16 typElp,*/
                                                       prizVerif, /* GInt16 prizVerif,*/
                                                       stavVerif,/* GInt16 stavVerif,*/
                                                       prizVerifc,/* GInt16 prizVerifc,*/
                                                       stavVerifc,/* GInt16 stavVerifc,*/
                                                       huSign, /*GInt16 huSajn*/
                                                       prizSystem/* GInt16 prizSystem*/,
                                                       ixsCerC,
                                                       datOverRozh,
                                                       prizSgnGin,
                                                       datPodpis,
                                                       verifiedToTimeType,
                                                       newTransaction
                                                  );
        }

        /// <summary>
        /// Stores a signature or time stamp and its link to the original by calling a
        /// version-specific stored procedure. Before that it logs the key inputs and replaces an
        /// empty ixsCer. It commits only when it opened the transaction itself. The result is
        /// always true; failures are thrown.
        /// </summary>
        private bool UlozPodpisNeboRazitkoAVazbu(GString ixbOri,
                                                 GString ixsCer,
                                                 GString ixbPodpis,
                                                 GString souborH,
                                                 GString algH,
                                                 GString souborH2,
                                                 GString algH2,
                                                 GInt16 typElp,
                                                 GInt16 prizVerif,
                                                 GInt16 stavVerif,
                                                 GInt16 prizVerifc,
                                                 GInt16 stavVerifc,
                                                 GInt16 huSajn,
                                                 GInt16 prizSystem,
                                                 GString ixsCerC,
                                                 GDateTime datOverRozh,
                                                 GPrizSgnGin prizSgnGin,
                                                 GDateTime datPodpis,
                                                 Security.Service.GVerifiedToTimeType datOverRozhTyp,
                                                 bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            // Logování
            wflLog.Log(this, "ixbOri" + ((object)(ixbOri)).ToString());
            // The arguments are cast to object before ToString is called, so the log gets the
            // object's own string form.
            wflLog.Log(this, "ixsCer" + ((object)(ixsCer)).ToString());
            wflLog.Log(this, "ixbPodpis" + ((object)(ixbPodpis)).ToString());
            wflLog.Log(this, "typElp" + ((object)(typElp)).ToString());

            if (ixsCer.IsNullOrEmpty)
            {
                // parametr ixs_cer ve vazbě wflvixb nesmí přijmout NULL - nemelo by se vubec stat.
                ixsCer = new GString("0000AWC0000A");
            }
            try
            {
                // Only databases older than 378.4.15 take this path. When either verification
                // state is UnableToVerifyCertificate, a wflcsve row for state 400 is inserted; the
                // NOT EXISTS keeps a repeated call from adding it again.
                if (!ServerContext.TestMinDbVersion(378, 4, 15))
                {
                    // 20140530 Tuhle divinu tady nechávám, protože dbsrvr udělá insert do této tabulky, akorát se mu v tabulce nevyplní stav_verif_txt a místr popisu se objeví id jako string
                    if (stavVerif == (short)Security.Service.CertificateVerification.UnableToVerifyCertificate ||
                        stavVerifc == (short)Security.Service.CertificateVerification.UnableToVerifyCertificate)
                    {
                        Database.SQL.Execute(@"INSERT INTO vas.wflcsve (stav_verif, stav_verif_txt, k_v, k_s ) " +
                                                " SELECT 400 ,'Nepodařilo se ověřit důvěryhodnost certifikátu'   ,  400 , ''" +
                                                " FROM vas.ginscas  " +
                                                " WHERE NOT EXISTS (SELECT stav_verif FROM vas.wflcsve WHERE stav_verif = 400)");
                    }
                }
                // pokud je vsechno v poradku pak je potreba ulozit porovnavaci razitko a ZIP, ktery ma datum podepisu pokud je k dispozici
                if (ServerContext.TestMinDbVersion(382, 4, 36))
                {
                    // A missing or implausible signing date is replaced by server time; e.g. a
                    // default value with year 1 falls below 1900 and becomes GetServerDateTime().
                    if (datPodpis == null || datPodpis.IsNull || datPodpis.Year < 1900)
                    { datPodpis = GetServerDateTime(); }

                    wflLog.Log(this, "gspg_wfl_zal_podp10");
                    gspg_wfl_zal_podp10 proc = new gspg_wfl_zal_podp10(this.Database);
                    // The arguments must follow the procedure's parameter order exactly. A
                    // datOverRozh before year 1900 is replaced by the current database time, and
                    // datOverRozhTyp and prizSgnGin are passed as their integer values.
                    proc.SetInParams(SessionInfo.LogPorCislo,                   //p_log_por_cislo
                                    new GInt16(0),                              //p_por_cislo
                                    ixbOri,                                     //p_ixbOri
                                    ixsCer,                                     //p_ixs_cer
                                    ixbPodpis,                                  //p_ixb
                                    SessionInfo.IxsZmp,                         //p_ixs_zmp
                                    souborH,                                    //p_soubor_h
                                    algH,                                       //p_alg_h
                                    typElp,                                     //p_typ_elp
                                    prizVerif,                                  //p_priz_verif
                                    stavVerif,                                  //p_stav_verif
                                    prizSystem,                                 //p_priz_system
                                    souborH2,                                   //p_soubor_h2
                                    algH2,                                      //p_alg_h2
                                    prizVerifc,                                 //p_priz_verifc
                                    stavVerifc,                                 //p_stav_verifc
                                    huSajn,                                     //p_hu_sajn
                                    ixsCerC,                                    //p_ixs_cerC
                                    (datOverRozh.Year < 1900) ? new GDateTime(GDatabaseDateTime.Now) : datOverRozh,       //p_dat_overRozh
                                    new GInt16((int)datOverRozhTyp),            //p_typ_overRozh
                                    datPodpis,                                  // p_dat_vytvoreni
                                    new GInt16((short)prizSgnGin),              // Priznak podpisu GIN
                                    SessionInfo.TypAg,                          // typ aplikace
                                    SessionInfo.IxsLpc,
                                    Configuration.GetDatabaseParameter(Wfl_Config.KeyGIN_ELE_FORELAU, Wfl_Config.GIN_ELE_FORELAU_DEFAULT));    // ixs pracoviště - kvuli konfiguraci el. forelau
                    proc.Execute();
                }
                else
                {
                    wflLog.Log(this, "gspg_wfl_zal_podp09");
                    // Older databases use procedure 09, whose argument list ends at the
                    // verification time type, so the signing date, GIN flag, application type,
                    // workplace and configuration value are not passed.
                    gspg_wfl_zal_podp09 proc = new gspg_wfl_zal_podp09(this.Database);
                    proc.SetInParams(SessionInfo.LogPorCislo,                   //p_log_por_cislo
                                    new GInt16(0),                              //p_por_cislo
                                    ixbOri,                                     //p_ixbOri
                                    ixsCer,                                     //p_ixs_cer
                                    ixbPodpis,                                  //p_ixb
                                    SessionInfo.IxsZmp,                         //p_ixs_zmp
                                    souborH,                                    //p_soubor_h
                                    algH,                                       //p_alg_h
                                    typElp,                                     //p_typ_elp
                                    prizVerif,                                  //p_priz_verif
                                    stavVerif,                                  //p_stav_verif
                                    prizSystem,                                 //p_priz_system
                                    souborH2,                                   //p_soubor_h2
                                    algH2,                                      //p_alg_h2
                                    prizVerifc,                                 //p_priz_verifc
                                    stavVerifc,                                 //p_stav_verifc
                                    huSajn,                                     //p_hu_sajn
                                    ixsCerC,                                    //p_ixs_cerC
                                    (datOverRozh.Year < 1900) ? new GDateTime(GDatabaseDateTime.Now) : datOverRozh,       //p_dat_overRozh
                                    new GInt16((int)datOverRozhTyp));           //p_typ_overRozh
                    proc.Execute();
                }
                // Commit only for a transaction opened here; with a caller's transaction,
                // committing is left to that caller.
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException ex)
            {
                throw new GWflServerException(23402390, 23421323, ex, new string[] { ixbOri.BaseValueTrimmed });
            }
            catch (GNonFatalSplException ex)
            {
                throw new GNonFatalException(23402391, ex.UserErrorText);
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402392, 23421323, ex, new string[] { ixbOri.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return true;
        }

        /// <summary>
        /// Získ priznak pro ulz jestli je ULZ veřejná
        /// </summary>
        /// <param name="ixsUlz"></param>
        public GInt16 GetPrizPub(GString ixsUlz)
        {
            // Reads the flag in a transaction of its own.
            return GetPrizPub(ixsUlz, true);
        }
        /// <summary>
        /// Získ priznak pro ulz jestli je ULZ veřejná
        /// </summary>
        /// <param name="ixsUlz"></param>
        public GInt16 GetPrizPub(GString ixsUlz, bool newTransaction)
        {
            // The key is checked before any context is opened. Inside, a GNonFatalException passes
            // through unchanged and other failures are wrapped with the trimmed ixsUlz. When no
            // wflsulz row matches, the freshly created GInt16 is returned.
            if (ixsUlz == null || ixsUlz.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401910, "ixsUlz");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GInt16 prizPub = new GInt16();
                Database.SQL.SelectImmediate("SELECT priz_pub FROM vas.wflsulz WHERE ixs_ulz=?", new IGDbType[] { ixsUlz }, new IGDbType[] { prizPub });
                return prizPub;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401909, 23421284, ex, new string[] { ixsUlz.BaseValueTrimmed });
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
        /// Získá aktuálni priznak signatury pro celý spis
        /// </summary>
        /// <param name="ixp"></param>
        ///  <param name="ixb"></param>
        /// <returns>Pokud se vrátí null, nejedná se o signaturu nebo se signatura nenachází v daně spise</returns>
        public GInt16 GetSSchvalDleIxb(GString ixp, GString ixb)
        {
            // Reads the flag in a transaction of its own.
            return GetSSchvalDleIxb(ixp, ixb, true);
        }

        /// <summary>
        /// Získá aktuálni priznak signatury pro celý spis
        /// </summary>
        /// <param name="ixp"></param>
        ///  <param name="ixb"></param>
        /// <returns>Pokud se vrátí null, nejedná se o signaturu nebo se signatura nenachází v daně spise</returns>
        public GInt16 GetSSchvalDleIxb(GString ixp, GString ixb, bool newTransaction)
        {
            // sSchval starts at 0 and is what the caller gets when the database is older than
            // 524.2.25, because then no query runs at all. Only ixb is validated; ixp is bound to
            // the query as given.
            GInt16 sSchval = new GInt16(0);
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900107, "ixb");
            }
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                // The wflsepx lookup by ixp and ixb runs only on version 524.2.25 or later. A
                // GNonFatalException is rethrown as is, and other failures are wrapped.
                if (ServerContext.TestMinDbVersion(524, 2, 25))
                {//dane chovani je pouze od 5.24.2.25
                    Database.SQL.SelectImmediate("SELECT s_schval FROM vas.wflsepx WHERE ixp=? AND ixb=?", new IGDbType[] { ixp, ixb }, new IGDbType[] { sSchval });
                }
                return sSchval;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(21900796, 21900135, ex);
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
        /// Vrací ixp dle daného IXB.
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        public GString GetIxpDleIxb(GString ixb, out GInt16 porCislo)
        {
            // Delegates with newTransaction true, so the lookup runs and disconnects in its own
            // context and returns porCislo through the out argument.
            return GetIxpDleIxb(ixb, true, out porCislo);
        }

        /// <summary>
        /// Vrací ixs (smlouvu) dle daného IXB.
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        public GString GetIxsDleIxb(GString ixb)
        {
            // Delegates with newTransaction true, so the lookup runs in its own context.
            return GetIxsDleIxb(ixb, true);
        }

        #endregion
        #endregion
    }
}
