using System;

using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Rss.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Třída skupiny: Práce s detaily ÚJ.
    /// </summary>
    public class GWflsdcj : GWflCommon, IGWflsdcj
    {
        #region Metody rozhraní IGWflsdcj

        /// <summary>
        /// Metoda načte detail ÚJ.
        /// </summary>
        /// <param name="typKlice">Typ klíče.</param>
        /// <param name="klic">Hodnota klíče.</param>
        /// <returns>DetailCjRow</returns>
        public DetailCjDataSet.DetailCjRow NactiDetailCj(DetailCjKeyEnum typKlice, GString klic)
        {
            // The convenience overloads all pass newTransaction true, so each call opens its own
            // context and releases it when done.
            return this.NactiDetailCj(typKlice, klic, true);
        }

        /// <summary>
        /// Metoda načte detail ÚJ.
        /// </summary>
        /// <param name="typKlice">Typ klíče.</param>
        /// <param name="klic">Hodnota klíče.</param>
        /// <returns>DetailCjRow</returns>
        public DetailCjDataSet.DetailCjRow NactiDetailCj(DetailCjKeyEnum typKlice, GString klic, bool newTransaction)
        {
            if (klic == null || klic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401420, "klic");
            }

            DetailCjDataSet ds = new DetailCjDataSet();

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // Constraints are turned off so that the partial, joined projection can be loaded
                // into the typed table without constraint checks failing.
                ds.EnforceConstraints = false;

                string sql = "SELECT wflsdcj.ixs_cj,wflsdcj.sslden,wflsdcj.rok,wflsdcj.por_cislo,wflsdcj.cj,wflsdcj.ixp_init,wflsdcj.ixp_vyriz,wflsdcj.dat_evid,wflsdcj.dat_zmena_ixp_vyri,wflsdcj.dat_vyriz_do,wflsdcj.stav_cj,wflsdcj.dat_do,wflsdcj.nazev,wflsdcj.ixs_zmp_vyriz,wflsdcj.priz_akt_init,wflsdcj.dat_zmena,wflsdcj.zmenu_prov,wflsdcj.s_po_term,wflsdcj.ixp_spis,wflsdcj.zp_vyriz, (SELECT zp_vyriz_txt FROM vas.sslszvs sslszvs WHERE sslszvs.zp_vyriz = wflsdcj.zp_vyriz) AS zp_vyriz_txt,wflsdcj.cj_ext  FROM vas.wflsdcj wflsdcj WHERE ";
                GWhereBuilder where = new GWhereBuilder();
                where.Add("wflsdcj." + typKlice.ToString(), OperatorEnum.Equals, klic);
                // A document can appear as ixp_init in more than one row, so for this key only the
                // row flagged with priz_akt_init = 1 is taken. This keeps the row-count check at
                // one.
                if (typKlice == DetailCjKeyEnum.ixp_init)
                {
                    where.Add("priz_akt_init", OperatorEnum.Equals, new GInt16(1));
                }

                Database.SQL.FillDataTable(ds.DetailCj, sql + where.WhereQM, where.WhereValues);
                // The key must identify at most one row. More than one row in either table is
                // treated as an error, not resolved by picking one of them.
                if (ds.DetailCj.Rows.Count > 1)
                {
                    throw new GWflServerException(23401421, 23421137, typKlice.ToString(), klic.BaseValueTrimmed);
                }
                else if (ds.DetailCj.Rows.Count == 0)
                {
                    // When no row is found in wflsdcj, the same columns and the same where clause
                    // are queried against wflsdcjxx. An active record is therefore preferred, and
                    // the other table is consulted only on a miss.
                    ds.EnforceConstraints = false;
                    sql = "SELECT wflsdcj.ixs_cj,wflsdcj.sslden,wflsdcj.rok,wflsdcj.por_cislo,wflsdcj.cj,wflsdcj.ixp_init,wflsdcj.ixp_vyriz,wflsdcj.dat_evid,wflsdcj.dat_zmena_ixp_vyri,wflsdcj.dat_vyriz_do,wflsdcj.stav_cj,wflsdcj.dat_do,wflsdcj.nazev,wflsdcj.ixs_zmp_vyriz,wflsdcj.priz_akt_init,wflsdcj.dat_zmena,wflsdcj.zmenu_prov,wflsdcj.s_po_term,wflsdcj.ixp_spis,wflsdcj.zp_vyriz, (SELECT zp_vyriz_txt FROM vas.sslszvs sslszvs WHERE sslszvs.zp_vyriz = wflsdcj.zp_vyriz) AS zp_vyriz_txt,wflsdcj.cj_ext  FROM vas.wflsdcjxx wflsdcj WHERE ";
                    Database.SQL.FillDataTable(ds.DetailCj, sql + where.WhereQM, where.WhereValues);
                    if (ds.DetailCj.Rows.Count > 1)
                    {
                        throw new GWflServerException(23100110, 23421137, typKlice.ToString(), klic.BaseValueTrimmed);
                    }
                    else if (ds.DetailCj.Rows.Count == 0)
                    {
                        // A miss in both tables ends in an exception, so a returned row always
                        // exists.
                        throw new GWflServerException(23401422, 23421136, typKlice.ToString(), klic.BaseValueTrimmed);
                    }
                }
                // Trimming works on the first row only, which is the single row guaranteed by the
                // checks above.
                this.TrimDataRow(ds.DetailCj[0]);
            }
            catch (Exception e)
            {
                // Every failure, including the not-found and duplicate exceptions thrown just
                // above, is wrapped again here with the key type and value.
                throw new GWflServerException(23401424, 23400059, e, typKlice.ToString(), klic.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // The row is read after the finally block has run. It belongs to the in-memory
            // dataset, so it stays usable after the connection is released.
            return ds.DetailCj[0];
        }

        /// <summary>
        /// Metoda založí čj v ESS na základě vazeb na rss
        /// </summary>
        /// <param name="ixpPrim">Primární dokument</param>
        /// <param name="oRssNumber">Číslo RSS vazby</param>
        /// <param name="oRok">Rok založené čj</param>
        /// <param name="oSslden">sslden založené čj</param>
        /// <param name="oPorCislo">Pořadové číslo založené čj</param>
        public bool ZalozCjEss(GString ixpPrim, out GInt32 oRssNumber, out GInt32 oPorCislo, out GInt32 oRok, out GString oSslden)
        {
            try
            {
                if (ixpPrim == null || ixpPrim.IsNullOrEmpty)
                {
                    throw new GArgumentNullException(26230080, "ixpPrim");
                }

                Log.Debug("ZalozCjEss ixpPrim:{0}", ixpPrim);

                string sLogFile = null;
                // The log path is optional. When the database parameter is empty or only
                // whitespace, a null path is passed on to ProcessRss.
                string sLogWsPath = Configuration.GetDatabaseParameter("ssl_cjtvytlogws", "").Trim();
                if (!string.IsNullOrEmpty(sLogWsPath))
                {
                    sLogFile = sLogWsPath;
                    Log.Debug("ZalozCjEss LogPath:{0}", sLogFile);
                }

                //Musi byt na ID serveru, z jineho serveru to nejde -> nastavi pak id pisemnosti na null
                Type t = Assembly.Load("Telvovio.Rss.Server, PublicKeyToken=44b0e1e139828386").GetType("Telvovio.Rss.Server.GIczRssGetCjCaller", true, true);
                IGIczRssGetCjCaller caller = (IGIczRssGetCjCaller)Activator.CreateInstance(t);

                // Out parameters must be assigned before they are placed into the argument array.
                // They keep these null values and the empty journal string whenever ProcessRss
                // returns false.
                oRssNumber = GInt32.Null;
                oPorCislo = GInt32.Null;
                oRok = GInt32.Null;
                oSslden = new GString("");

                //nastavi Parametry187 (výstupní) , pomocí kterýho se dostanou hodnoty ven
                object[] ProcessRssParams = { ixpPrim.ToString(), sLogFile, oRssNumber, oPorCislo, oRok, oSslden };
                // ProcessRss is invoked through reflection with an argument array, so any values
                // it writes back to its out parameters land in this array and not in the local
                // variables. The outputs are read back from slots 2 to 5 only when it returns
                // true.
                object inter = t.GetMethod("ProcessRss").Invoke(caller, ProcessRssParams);

                // The reflected call returns an object. Its string form must parse as a boolean,
                // otherwise Boolean.Parse throws and the error is wrapped by the outer catch.
                bool bRet = Boolean.Parse(inter.ToString());
                Log.Debug("ZalozCjEss RetVal:{0}", inter);
                if (bRet)
                {
                    oRssNumber = (GInt32)ProcessRssParams[2];
                    oPorCislo = (GInt32)ProcessRssParams[3];
                    oRok = (GInt32)ProcessRssParams[4];
                    oSslden = (GString)ProcessRssParams[5];

                    Log.Debug("ZalozCjEss oRssNumber:{0} oPorCislo:{1} oRok:{2} oSslden:{3}", oRssNumber, oPorCislo, oRok, oSslden);
                }

                return bRet;
            }
            catch (Exception ex)
            {
                // ixpPrim may still be null here, because the null check sits inside this try, so
                // it is guarded before its trimmed value is read.
                throw new GWflServerException(26230079, 26235031, ex, ixpPrim == null ? null : ixpPrim.BaseValueTrimmed);
            }
        }

        /// <summary>
        /// Metoda založí čj na základě ixp.
        /// Vrací datum a čas založení.
        /// </summary>
        /// <param name="ixpPrim">Primární dokument</param>
        /// <param name="datZmena">Datum změny</param>
        /// <param name="rok">Rok</param>
        /// <param name="sslden">Deník</param>
        /// <param name="porCislo">Pořadové číslo v rámci roku a deníku.
        /// Může být 0, pak nebo bude přiděleno aplikací nebo běžným číslováním</param>
        /// <param name="oCj">Celé čj</param>
        /// <param name="oRok">Rok založené čj</param>
        /// <param name="oSslden">Deník (8)</param>
        /// <param name="oPorCislo">Pořadové číslo v rámci roku a deníku</param>
        /// <returns>GDateTime</returns>
        public GDateTime ZalozCj(GString ixpPrim, GDateTime datZmena, GInt16 rok, GString sslden, GInt32 porCislo, out GString oCj, out GInt16 oRok, out GString oSslden, out GInt32 oPorCislo)
        {
            return this.ZalozCj(ixpPrim, datZmena, rok, sslden, porCislo, out oCj, out oRok, out oSslden, out oPorCislo, true);
        }

        /// <summary>
        /// Metoda založí čj na základě ixp.
        /// Vrací datum a čas založení.
        /// </summary>
        /// <param name="ixpPrim">Primární dokument</param>
        /// <param name="datZmena">Datum změny</param>
        /// <param name="rok">Rok</param>
        /// <param name="sslden">Deník</param>
        /// <param name="porCislo">Pořadové číslo v rámci roku a deníku.
        /// Může být 0, pak nebo bude přiděleno aplikací nebo běžným číslováním</param>
        /// <param name="oCj">Celé čj</param>
        /// <param name="oRok">Rok založené čj</param>
        /// <param name="oSslden">Deník (8)</param>
        /// <param name="oPorCislo">Pořadové číslo v rámci roku a deníku</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>GDateTime</returns>
        public GDateTime ZalozCj(GString ixpPrim, GDateTime datZmena, GInt16 rok, GString sslden, GInt32 porCislo, out GString oCj, out GInt16 oRok, out GString oSslden, out GInt32 oPorCislo, bool newTransaction)
        {
            if (ixpPrim == null || ixpPrim.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401393, "ixpPrim");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(23401394, "datZmena");
            }
            // Only null references are rejected for rok, sslden and porCislo. Null values and a
            // zero porCislo are passed through to the procedure, which, according to the parameter
            // documentation, assigns the number in that case.
            if (rok == null)
            {
                throw new GArgumentNullException(23401395, "rok");
            }
            if (sslden == null)
            {
                throw new GArgumentNullException(23401396, "sslden");
            }
            if (porCislo == null)
            {
                throw new GArgumentNullException(23401397, "porCislo");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            // These debug lines log the configuration parameters the numbering procedure depends
            // on, next to the requested journal, so an unexpected number can be traced.
            Log.Debug("ZalozCj:ZalozCj 23900728/1 g_sslden_cj: {0}", Configuration.GetParameter("g_sslden_cj"));
            Log.Debug("ZalozCj:ZalozCj 23900728/2 g_ssl_subrada_cj: {0}", Configuration.GetParameter("g_ssl_subrada_cj"));
            Log.Debug("ZalozCj:ZalozCj 23900728/3 g_typden_cj: {0}", Configuration.GetParameter("g_typden_cj"));
            Log.Debug("ZalozCj:ZalozCj 23900728/4 g_vice_den_cj: {0}", Configuration.GetParameter("g_vice_den_cj"));
            Log.Debug("ZalozCj:ZalozCj 23900728/5 sslden: {0}", sslden);

            gspg_wflcj_make_01 splZalcj = new gspg_wflcj_make_01(this.Database);
            try
            {
                // ComMode derives the commit mode from newTransaction, so that committing is
                // presumably left to the caller when the call continues an outer transaction.
                splZalcj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpPrim, datZmena, rok, sslden, porCislo);
                splZalcj.Execute();

            }
            catch (GFatalSplException splExc)
            {
                // Each failure path rolls back before rethrowing, so a failed stored procedure
                // call leaves nothing half-written in the current transaction, even when the
                // caller owns that transaction.
                Database.Rollback();
                // The text of o_lok_err, reported by the procedure, becomes the inner message, so
                // the procedure's own local error description is kept.
                throw new GWflServerException(23401385, 23421128, new Exception(splZalcj.o_lok_err.Trimmed, splExc), ixpPrim.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                // A non-fatal procedure error is rethrown as GNonFatalException carrying the
                // user-facing text. Batch callers such as HromadneVyrizeniCj catch this type and
                // record the failure per item without stopping the batch.
                throw new GNonFatalException(23401386, 23400000, new Exception(splZalcj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401387, 23421128, exc, ixpPrim.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // The output values are read only after a successful Execute. Any exception has
            // already left the method, so they are never taken from a failed call.
            oCj = splZalcj.o_cj.Trimmed;
            oRok = splZalcj.o_rok;
            oSslden = splZalcj.o_sslden.Trimmed;
            oPorCislo = splZalcj.o_por_cislo;
            return splZalcj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda vyhledá ixs pro zadaný deník, rok a pořadové číslo.
        /// </summary>
        /// <param name="denik">Deník.</param>
        /// <param name="rok">Rok.</param>
        /// <param name="porCislo">Pořadové číslo v roce a deníku.</param>
        /// <remarks>
        /// Pokud je iXPro požadovaná čj v ESSu/ARCH, iX se normálně vrátí. Pokud čj v ESSu/ARCH neexistuje, metoda vrátí NULL.
        /// Pokud chyba, dostanete vyjimku.
        /// </remarks>
        /// <returns>Vrací ixs pro požadovanou čj nebo NULL, pokud čj v DB neexistuje</returns>
        public GString GetIxsFromCj(GString denik, GInt16 rok, GInt32 porCislo)
        {
            return this.GetIxsFromCj(denik, rok, porCislo, true);
        }

        /// <summary>
        /// Metoda vyhledá ixs pro zadaný deník, rok a pořadové číslo.
        /// </summary>
        /// <param name="denik">Deník.</param>
        /// <param name="rok">Rok.</param>
        /// <param name="porCislo">Pořadové číslo v roce a deníku.</param>
        /// <remarks>
        /// Pokud je iX pro požadovanou čj v ESSu/ARCH, iX se normálně vrátí. Pokud čj v ESSu/ARCH neexistuje, metoda vrátí NULL.
        /// Pokud chyba, dostanete vyjimku.
        /// </remarks>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Vrací ixs pro požadovanou čj v ESSu/ARCH nebo NULL, pokud čj v ESSu/ARCH neexistuje</returns>
        public GString GetIxsFromCj(GString denik, GInt16 rok, GInt32 porCislo, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // GetIxsFromCj(false. ..): hleda v ESSu, GetIxsFromCj(true. ..): hleda v ARCHIVu
                GString ixs = this.GetIxsFromCj(false, denik, rok, porCislo, false);
                // Only a null result triggers the archive search, so a match in the active table
                // always wins.
                if (ixs.IsNull)
                {
                    ixs = this.GetIxsFromCj(true, denik, rok, porCislo, false);
                }
                return ixs;
            }
            catch (Exception ex)
            {
                // denik, rok and porCislo are dereferenced here even though this overload does not
                // validate them. A null argument therefore surfaces as a failure inside this
                // catch.
                throw new GWflServerException(23401571, 23421178, ex, denik.BaseValueTrimmed, rok.ToString(), porCislo.ToString());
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
        /// Metoda vyhledá ixs pro zadaný deník, rok a pořadové číslo.
        /// </summary>
        /// <param name="archivni">True=úložiště ARCHIV, false= úložiště ESS</param>
        /// <param name="denik">Deník.</param>
        /// <param name="rok">Rok.</param>
        /// <param name="porCislo">Pořadové číslo v roce a deníku.</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Vrací ixs pro požadovanou čj (v ESSu nebo ARCH) nebo NULL, pokud čj v DB neexistuje</returns>
        public GString GetIxsFromCj(bool archivni, GString denik, GInt16 rok, GInt32 porCislo, bool newTransaction)
        {
            if (denik == null || denik.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401574, "denik");
            }
            if (rok == null || rok.IsNull)
            {
                throw new GArgumentNullException(23401575, "rok");
            }
            if (porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401576, "porCislo");
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // The buffer holds 12 characters and is created as a nullable value, so it stays
                // null when the select below is skipped.
                GString ixs = new GString(12, true);
                string tableName;
                if (archivni)
                {
                    // The table name is taken from a fixed pair of literals and never from caller
                    // input, so concatenating it into the SQL text is limited to these two names.
                    tableName = "wflsdcjxx";
                }
                else
                {
                    tableName = "wflsdcj";
                }

                // The identifier is read only when exactly one row matches. Zero matches, or more
                // than one, leave ixs unset, and its trimmed null value is returned instead of an
                // exception being thrown.
                if (this.Database.SQL.SelectCount("SELECT Count(*) FROM vas." + tableName + " WHERE sslden = ? AND rok = ? AND por_cislo = ?", denik, rok, porCislo) == 1)
                {
                    this.Database.SQL.SelectImmediate("SELECT ixs_cj FROM vas." + tableName + " WHERE sslden = ? AND rok = ? AND por_cislo = ?", new IGDbType[] { denik, rok, porCislo }, new IGDbType[] { ixs });
                }
                return ixs.Trimmed;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401573, 23421178, ex, denik.BaseValueTrimmed, rok.ToString(), porCislo.ToString());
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
        /// Metoda najde poslední založenou čj v zadáném deníku
        /// </summary>
        /// <param name="denik">Deník</param>
        public GString PosledniCjVDeniku(GString denik)
        {
            return this.PosledniCjVDeniku(denik, true);
        }

        /// <summary>
        /// Metoda najde poslední založenou čj v zadáném deníku
        /// </summary>
        /// <param name="denik">Deník</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        public GString PosledniCjVDeniku(GString denik, bool newTransaction)
        {
            if (denik == null || denik.IsNullOrEmpty)
            {
                throw new GArgumentNullException(26230073, "denik");
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                GString celeCj = new GString(50, true);
                // MAX over the cj text compares strings, not sequence numbers. The result is the
                // largest full number in that ordering, or null when the journal holds no rows.
                this.Database.SQL.SelectImmediate("SELECT MAX(cj) FROM vas.wflsdcj WHERE sslden = ?", new IGDbType[] { denik }, new IGDbType[] { celeCj });

                return celeCj.Trimmed;
            }
            catch (Exception ex)
            {
                throw new GWflServerException(26230074, 26235029, ex, denik.BaseValueTrimmed);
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
        /// Metoda načte ixp nadřazeného čj dokumentu.
        /// </summary>
        /// <param name="ixp">Ixp předmětu svázaného s čj nebo vyřizujícího čj.</param>
        /// <returns>Vrací ixp čj dokumentu.</returns>
        public GString NactiIxpDokumentuVazanehoPrezCj(GString ixp)
        {
            return this.NactiIxpDokumentuVazanehoPrezCj(ixp, true);
        }

        /// <summary>
        /// Metoda načte ixp nadřazeného čj dokumentu.
        /// </summary>
        /// <param name="ixp">Ixp předmětu svázaného s čj nebo vyřizujícího čj.</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Vrací ixp čj dokumentu.</returns>
        public GString NactiIxpDokumentuVazanehoPrezCj(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                // Whether the document is archived decides which pair of tables is queried. This
                // check runs with newTransaction false, inside the current context.
                bool bArchiv = (new GWflsixp().GetStatusPisemnosti(ixp, false) == (GInt16)Telvovio.Ginis.DbModel.GWflcumpEnum.Enum.Presunuty_do_xx_tabulek);

                // Nacte vazbu cj (priz_vazba_cj : vypadá, že typ INT = chybný název)
                GInt16 priznakVazby = new GInt16();
                string strSql = "SELECT wflspid.priz_cj  FROM vas.wflspid wflspid WHERE wflspid.ixp = ?";
                if (bArchiv)
                {
                    // Replace swaps every occurrence of the name, including the table alias and
                    // the column qualifier. The archive query therefore stays consistent as a
                    // whole.
                    strSql = strSql.Replace("wflspid", "wflspidxx");
                }
                this.Database.SQL.SelectImmediate(strSql, new GDbType[] { ixp }, new IGDbType[] { priznakVazby });

                // Nacte ixp cj dokumentu
                GString ixpDoc = new GString(12);
                // Which side of the link the document sits on decides the lookup. An initiating
                // document returns the settling one, and a settling document returns the
                // initiating one.
                if (priznakVazby == (GInt16)WflcpcjEnum.DokumentJePrimarnim)
                {
                    // For the initiating side, only the active row, priz_akt_init = 1, is used,
                    // because one document can have several rows.
                    strSql = "SELECT ixp_vyriz  FROM vas.wflsdcj  WHERE ixp_init = ? AND priz_akt_init = 1";
                    if (bArchiv)
                    {
                        strSql = strSql.Replace("wflsdcj", "wflsdcjxx");
                    }
                    this.Database.SQL.SelectImmediate(strSql, new GDbType[] { ixp }, new IGDbType[] { ixpDoc });
                }
                else if (priznakVazby == (GInt16)WflcpcjEnum.DokumentJeSecundarnim)
                {
                    strSql = "SELECT ixp_init  FROM vas.wflsdcj  WHERE ixp_vyriz = ?";
                    if (bArchiv)
                    {
                        strSql = strSql.Replace("wflsdcj", "wflsdcjxx");
                    }
                    this.Database.SQL.SelectImmediate(strSql, new GDbType[] { ixp }, new IGDbType[] { ixpDoc });
                }
                // When the flag is neither Init nor Vyriz, no query runs and the empty
                // 12-character buffer is returned.
                return ixpDoc;
            }
            catch (Exception ex)
            {
                // ixp is not validated up front, so a null ixp turns into an exception thrown from
                // inside this catch.
                throw new GWflServerException(23401580, 23421180, ex, ixp.BaseValueTrimmed);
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
        /// Metoda nastaví vyřizující dokument aktulního čj dokumentu. Dokument se stává vyřizujícím.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="ixpVyriz">Ixp nového dokumentu</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime NastavVyrizujiciDokumentCj(GString ixpInit, GString ixpVyriz)
        {
            return this.NastavVyrizujiciDokumentCj(ixpInit, ixpVyriz, true);
        }

        /// <summary>
        /// Metoda nastaví vyřizující dokument aktulního čj dokumentu. Dokument se stává vyřizujícím.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="ixpVyriz">Ixp nového dokumentu</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime NastavVyrizujiciDokumentCj(GString ixpInit, GString ixpVyriz, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401425, "ixpInit");
            }
            if (ixpVyriz == null || ixpVyriz.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401426, "ixpVyriz");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_set_01 splSetCj = new gspg_wflcj_set_01(this.Database);
            try
            {
                splSetCj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, ixpVyriz);
                splSetCj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(23401390, 23421129, new Exception(splSetCj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(23401391, 23400000, new Exception(splSetCj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401392, 23421129, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return splSetCj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda odebere vyřizující dokument aktulního čj dokumentu. Dokument se stává nevyřizujícím.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="ixpVyriz">Ixp nového dokumentu</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime OdeberVyrizujiciDokumentCj(GString ixpInit, GString ixpVyriz)
        {
            return this.OdeberVyrizujiciDokumentCj(ixpInit, ixpVyriz, true);
        }

        /// <summary>
        /// Metoda odebere vyřizující dokument aktulního čj dokumentu. Dokument se stává nevyřizujícím.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="ixpVyriz">Ixp nového dokumentu</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime OdeberVyrizujiciDokumentCj(GString ixpInit, GString ixpVyriz, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401427, "ixpInit");
            }
            if (ixpVyriz == null || ixpVyriz.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401428, "ixpVyriz");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_rem_01 splRemCj = new gspg_wflcj_rem_01(this.Database);
            try
            {
                splRemCj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, ixpVyriz);
                splRemCj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(23401398, 23421130, new Exception(splRemCj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(23401399, 23400000, new Exception(splRemCj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401400, 23421130, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return splRemCj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda nastaví vyřizovací záznam v jednacím protokolu a vyřídí jej.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="datZmena">Datum změny prep původního dokumentu</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak)
        {
            return this.VyridCj(ixpInit, datZmena, zpVyriz, datVyriz, vyrizPozn, ixsFunSchval, ixsFunResitel, spisPl, spisZnak, true);
        }

        /// <summary>
        /// Metoda nastaví vyřizovací záznam v jednacím protokolu a vyřídí jej.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="datZmena">Datum změny prep původního dokumentu</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401542, "ixpInit");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(23401543, "datZmena");
            }
            if (zpVyriz == null)
            {
                throw new GArgumentNullException(23401544, "zpVyriz");
            }
            // datVyriz is the only value besides ixpInit that must also be non-null in content.
            // The other arguments reject only a null reference and may carry null values through
            // to the procedure.
            if (datVyriz == null || datVyriz.IsNull)
            {
                throw new GArgumentNullException(23401545, "datVyriz");
            }
            if (vyrizPozn == null)
            {
                throw new GArgumentNullException(23401546, "vyrizPozn");
            }
            if (ixsFunSchval == null)
            {
                throw new GArgumentNullException(23401549, "ixsFunSchval");
            }
            if (ixsFunResitel == null)
            {
                throw new GArgumentNullException(23401548, "ixsFunResitel");
            }
            if (spisPl == null)
            {
                throw new GArgumentNullException(23401541, "spisPl");
            }
            if (spisZnak == null)
            {
                throw new GArgumentNullException(23401550, "spisZnak");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_vyri_02 splVyricj = new gspg_wflcj_vyri_02(this.Database);
            try
            {
                splVyricj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, datZmena, zpVyriz, (GDate)datVyriz, vyrizPozn,
                    ixsFunSchval, ixsFunResitel, spisPl, spisZnak);
                splVyricj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(23401538, 23421133, new Exception(splVyricj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(23401539, 23400000, new Exception(splVyricj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401540, 23421133, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return splVyricj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda nastaví vyřizovací záznam v jednacím protokolu a vyřídí jej.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="datZmena">Datum změny prep původního dokumentu</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <param name="skartZnak">Skartační znak</param>
        /// <param name="skartLhuta">Skartační lhuta</param>
        /// <param name="rokSpoUda">Rok spočadatelné události</param>
        /// <param name="popisSpoUda">Popis spočadatelné události</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, GString skartZnak, GInt16 skartLhuta, GInt16 rokSpoUda,
            GString popisSpoUda)
        {
            return this.VyridCj(ixpInit, datZmena, zpVyriz, datVyriz, vyrizPozn, ixsFunSchval, ixsFunResitel, spisPl, spisZnak, skartZnak,
                skartLhuta, rokSpoUda, popisSpoUda, true);
        }

        /// <summary>
        /// Metoda nastaví vyřizovací záznam v jednacím protokolu a vyřídí jej.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="datZmena">Datum změny prep původního dokumentu</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <param name="skartZnak">Skartační znak</param>
        /// <param name="skartLhuta">Skartační lhuta</param>
        /// <param name="rokSpoUda">Rok spočadatelné události</param>
        /// <param name="popisSpoUda">Popis spočadatelné události</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, GString skartZnak, GInt16 skartLhuta, GInt16 rokSpoUda,
            GString popisSpoUda, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900288, "ixpInit");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(21900289, "datZmena");
            }
            if (zpVyriz == null)
            {
                throw new GArgumentNullException(21900290, "zpVyriz");
            }
            if (datVyriz == null || datVyriz.IsNull)
            {
                throw new GArgumentNullException(21900291, "datVyriz");
            }
            if (vyrizPozn == null)
            {
                throw new GArgumentNullException(21900292, "vyrizPozn");
            }
            if (ixsFunSchval == null)
            {
                throw new GArgumentNullException(21900293, "ixsFunSchval");
            }
            if (ixsFunResitel == null)
            {
                throw new GArgumentNullException(21900294, "ixsFunResitel");
            }
            if (spisPl == null)
            {
                throw new GArgumentNullException(21900295, "spisPl");
            }
            if (spisZnak == null)
            {
                throw new GArgumentNullException(21900296, "spisZnak");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_vyri_03 splVyricj = new gspg_wflcj_vyri_03(this.Database);
            try
            {
                splVyricj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, datZmena, zpVyriz, (GDate)datVyriz, vyrizPozn,
                    ixsFunSchval, ixsFunResitel, spisPl, spisZnak, skartZnak, skartLhuta, rokSpoUda, popisSpoUda);
                splVyricj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(21900285, 23421133, new Exception(splVyricj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(21900286, 23400000, new Exception(splVyricj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(21900287, 23421133, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return splVyricj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda nastaví vyřizovací záznam v jednacím protokolu a vyřídí jej.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="datZmena">Datum změny prep původního dokumentu</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <param name="skartZnak">Skartační znak</param>
        /// <param name="skartLhuta">Skartační lhuta</param>
        /// <param name="rokSpoUda">Rok spočadatelné události</param>
        /// <param name="popisSpoUda">Popis spočadatelné události</param>
        /// <param name="ulozenoListu">Číslo listu úložného místa příslušejícího spise</param>
        /// <param name="ulozenoNlPriloh">Číslo listu úložného místa příslušejícího přílohám spisu</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, GString skartZnak, GInt16 skartLhuta, GInt16 rokSpoUda,
            GString popisSpoUda, GInt32 ulozenoListu, GString ulozenoNlPriloh)
        {
            // The variant with storage-sheet parameters is used only when the database meets the
            // minimum version. Otherwise ulozenoListu and ulozenoNlPriloh are silently dropped,
            // and the procedure without them is called.
            if (ServerContext.TestMinDbVersion(388, 3, 52))
            {
                return this.VyridCj(ixpInit, datZmena, zpVyriz, datVyriz, vyrizPozn, ixsFunSchval, ixsFunResitel, spisPl, spisZnak, skartZnak,
                    skartLhuta, rokSpoUda, popisSpoUda, ulozenoListu, ulozenoNlPriloh, true);
            }
            else
            {
                return this.VyridCj(ixpInit, datZmena, zpVyriz, datVyriz, vyrizPozn, ixsFunSchval, ixsFunResitel, spisPl, spisZnak, skartZnak,
                    skartLhuta, rokSpoUda, popisSpoUda, true);
            }
        }

        /// <summary>
        /// Metoda nastaví vyřizovací záznam v jednacím protokolu a vyřídí jej.
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu</param>
        /// <param name="datZmena">Datum změny prep původního dokumentu</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <param name="skartZnak">Skartační znak</param>
        /// <param name="skartLhuta">Skartační lhuta</param>
        /// <param name="rokSpoUda">Rok spočadatelné události</param>
        /// <param name="popisSpoUda">Popis spočadatelné události</param>
        /// <param name="ulozenoListu">Číslo listu úložného místa příslušejícího spise</param>
        /// <param name="ulozenoNlPriloh">Číslo listu úložného místa příslušejícího přílohám spisu</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime VyridCj(GString ixpInit, GDateTime datZmena, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak, GString skartZnak, GInt16 skartLhuta, GInt16 rokSpoUda,
            GString popisSpoUda, GInt32 ulozenoListu, GString ulozenoNlPriloh, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(21900732, "ixpInit");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(21900731, "datZmena");
            }
            if (zpVyriz == null)
            {
                throw new GArgumentNullException(21900730, "zpVyriz");
            }
            if (datVyriz == null || datVyriz.IsNull)
            {
                throw new GArgumentNullException(21900729, "datVyriz");
            }
            if (vyrizPozn == null)
            {
                throw new GArgumentNullException(21900728, "vyrizPozn");
            }
            if (ixsFunSchval == null)
            {
                throw new GArgumentNullException(21900727, "ixsFunSchval");
            }
            if (ixsFunResitel == null)
            {
                throw new GArgumentNullException(21900726, "ixsFunResitel");
            }
            if (spisPl == null)
            {
                throw new GArgumentNullException(21900725, "spisPl");
            }
            if (spisZnak == null)
            {
                throw new GArgumentNullException(21900724, "spisZnak");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_vyri_04 splVyricj = new gspg_wflcj_vyri_04(this.Database);
            try
            {
                splVyricj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, datZmena, zpVyriz, (GDate)datVyriz, vyrizPozn,
                    ixsFunSchval, ixsFunResitel, spisPl, spisZnak, skartZnak, skartLhuta, rokSpoUda, popisSpoUda, ulozenoListu, ulozenoNlPriloh);
                splVyricj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(21900733, 23421133, new Exception(splVyricj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(21900734, 23400000, new Exception(splVyricj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(21900735, 23421133, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // The returned change date is the new concurrency value for the document, and callers
            // use it on their next change.
            return splVyricj.o_dat_zmena;
        }
        /// <summary>
        /// Metoda vyřídí spisy svázané s předměty
        /// </summary>
        /// <param name="ixpDatZmenaArr">Pole s informacemi o předmětech, které se mají vyřídit</param>
        /// <param name="zpVyriz">Způsob vyřízení</param>
        /// <param name="datVyriz">Datum vyřízení</param>
        /// <param name="vyrizPozn">Pozn. o vyřízení dokumentu</param>
        /// <param name="ixsFunSchval">Ix funkce schvalovatele</param>
        /// <param name="ixsFunResitel">Ix funkce řešitele</param>
        /// <param name="spisPl">Spisový plán</param>
        /// <param name="spisZnak">Spisová značka</param>
        /// <returns>GIGroupResult</returns>
        public IGGroupResult HromadneVyrizeniCj(GIxpDatZmena[] ixpDatZmenaArr, GString zpVyriz, GDateTime datVyriz, GString vyrizPozn,
            GString ixsFunSchval, GString ixsFunResitel, GString spisPl, GString spisZnak)
        {
            // A null array makes the foreach throw. The resulting exception is wrapped by the
            // outer catch.
            try
            {
                GGroupResult ggr = new GGroupResult();

                // Each item runs in its own context, reinitialised before it and disconnected
                // after it. One item's failure therefore does not roll back items already settled.
                foreach (GIxpDatZmena igdz in ixpDatZmenaArr)
                {
                    try
                    {
                        //výsledek pro předmět > typ předmětu je sním svázanej spis(initiator)
                        this.ReinitServerContext();
                        GDetWflspid wflspid = new GDetWflspid();
                        GWflsdcj wflsdcj = new GWflsdcj();
                        GString spisIxp = igdz.Ixp;
                        GDateTime datZmenaSpisu = igdz.DatZmena;
                        // When the caller supplies no change date, the latest one is read so that
                        // the concurrency check in the procedure gets a current value.
                        if (datZmenaSpisu.IsNull)
                        {
                            datZmenaSpisu = this.DatumPosledniZmenyPisemnosti(igdz.Ixp, false);
                        }

                        // When the item is the settling document, the file is settled through its
                        // initiating document. The change date is then re-read for that document,
                        // and any date the caller supplied is discarded.
                        if (wflspid.GetPrizCj(igdz.Ixp) == (GInt16)WflcpcjEnum.DokumentJeSecundarnim)
                        {
                            GString notUsed = GString.Null;
                            spisIxp = wflsdcj.GetIxpInit(wflspid.GetIxsCj(igdz.Ixp), out notUsed);
                            datZmenaSpisu = this.DatumPosledniZmenyPisemnosti(spisIxp, false);
                        }

                        this.VyridCj(spisIxp, datZmenaSpisu, zpVyriz, datVyriz, vyrizPozn, ixsFunSchval, ixsFunResitel, spisPl, spisZnak, true);
                        // The result stays keyed by the item the caller passed in, even when the
                        // settled document was its initiating one. An empty message marks success.
                        ggr.Add(new GGroupResultItem(igdz.Ixp, string.Empty));
                    }
                    catch (GNonFatalException nfExc)
                    {
                        ggr.Add(new GGroupResultItem(igdz.Ixp, nfExc.ShortMessage));
                    }
                    finally
                    {
                        this.CondDbDisconnect();
                    }
                }
                return ggr;
            }
            catch (Exception exc)
            {
                throw new GWflServerException(23401616, 23421201, exc);
            }
        }
        /// <summary>
        /// Metoda zruší vyřízení aktulního čj dokumentu.
        /// </summary>
        /// <param name="ixpInit">
        /// Ixp aktuálního čj dokumentu v jednacím protokolu (musí být vyřízen).
        /// </param>
        /// <param name="datZmena">Datum změny aktuálního čj dokumentu v jednacím protokolu.</param>
        /// <param name="duvod">Kód důvodu pro zrušení vyřízení.</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime ZrusVyrizeniCj(GString ixpInit, GDateTime datZmena, GString duvod)
        {
            return this.ZrusVyrizeniCj(ixpInit, datZmena, duvod, true);
        }

        /// <summary>
        /// Metoda zruší vyřízení aktulního čj dokumentu.
        /// </summary>
        /// <param name="ixpInit">
        /// Ixp aktuálního čj dokumentu v jednacím protokolu (musí být vyřízen).
        /// </param>
        /// <param name="datZmena">Datum změny aktuálního čj dokumentu v jednacím protokolu.</param>
        /// <param name="duvod">Kód důvodu pro zrušení vyřízení.</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Datum změny čj dokumentu.</returns>
        public GDateTime ZrusVyrizeniCj(GString ixpInit, GDateTime datZmena, GString duvod, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401429, "ixpInit");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(23401430, "datZmena");
            }
            if (duvod == null)
            {
                throw new GArgumentNullException(23401431, "duvod");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_uvyri_01 splZrucj = new gspg_wflcj_uvyri_01(this.Database);
            try
            {
                splZrucj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, datZmena, duvod);
                splZrucj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(23401409, 23421134, new Exception(splZrucj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(23401410, 23400000, new Exception(splZrucj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401411, 23421134, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // This change date comes from the procedure after the settlement is undone, and the
            // next operation on this number needs it.
            return splZrucj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda znovu eviduje aktualní čj dokument (expedované čj).
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu.</param>
        /// <param name="datZmena">Datum změny původního dokumentu.</param>
        /// <param name="rok">Rok znovu přidělovaného čj.</param>
        /// <param name="sslden">Deník znovu přidělovaného čj.</param>
        /// <param name="porCislo">Pořadové číslo znovu přidělovaného čj.</param>
        /// <param name="oCj">Celé čj.</param>
        /// <param name="oRok">Rok založené čj.</param>
        /// <param name="oSslden">Deník založené čj.</param>
        /// <param name="oPorCislo">Pořadové číslo založené čj.</param>
        /// <returns>Vrací datum a čas založení.</returns>
        public GDateTime PreevidujCj(GString ixpInit, GDateTime datZmena, GInt16 rok, GString sslden, GInt32 porCislo, out GString oCj,
            out GInt16 oRok, out GString oSslden, out GInt32 oPorCislo)
        {
            return this.PreevidujCj(ixpInit, datZmena, rok, sslden, porCislo, out oCj, out oRok, out oSslden, out oPorCislo, true);
        }

        /// <summary>
        /// Metoda znovu eviduje aktualní čj dokument (expedované čj).
        /// </summary>
        /// <param name="ixpInit">Ixp původního dokumentu.</param>
        /// <param name="datZmena">Datum změny původního dokumentu.</param>
        /// <param name="rok">Rok znovu přidělovaného čj.</param>
        /// <param name="sslden">Deník znovu přidělovaného čj.</param>
        /// <param name="porCislo">Pořadové číslo znovu přidělovaného čj.</param>
        /// <param name="oCj">Celé čj.</param>
        /// <param name="oRok">Rok založené čj.</param>
        /// <param name="oSslden">Deník založené čj.</param>
        /// <param name="oPorCislo">Pořadové číslo založené čj.</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Vrací datum a čas založení.</returns>
        public GDateTime PreevidujCj(GString ixpInit, GDateTime datZmena, GInt16 rok, GString sslden, GInt32 porCislo, out GString oCj,
            out GInt16 oRok, out GString oSslden, out GInt32 oPorCislo, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401551, "ixpInit");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(23401552, "datZmena");
            }
            if (rok == null)
            {
                throw new GArgumentNullException(23401553, "rok");
            }
            if (sslden == null)
            {
                throw new GArgumentNullException(23401554, "sslden");
            }
            if (porCislo == null)
            {
                throw new GArgumentNullException(23401555, "porCislo");
            }

            // Unlike the other operations, the context is reinitialised inside the try here. A
            // failure during reinitialisation is therefore rolled back and wrapped like a
            // procedure error.
            gspg_wflcj_chang_01 splChangecj = new gspg_wflcj_chang_01(this.Database);
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                splChangecj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, datZmena, rok, sslden, porCislo);
                splChangecj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(23401556, 23421176, new Exception(splChangecj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(23401557, 23400000, new Exception(splChangecj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401558, 23421176, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            oCj = splChangecj.o_cj.Trimmed;
            oRok = splChangecj.o_rok;
            oSslden = splChangecj.o_sslden.Trimmed;
            oPorCislo = splChangecj.o_por_cislo;
            return splChangecj.o_dat_zmena;
        }

        /// <summary>
        /// Metoda provede storno aktuálního čj dokumentu.
        /// </summary>
        /// <param name="ixpInit">Ixp aktuálního čj dokumentu v jednacím protokolu.</param>
        /// <param name="datZmena">Datum změny aktuálního čj dokumentu v jednacím protokolu.</param>
        /// <param name="duvod">Důvod storna.</param>
        /// <returns>Vrací datum a čas založení.</returns>
        public GDateTime StornujCj(GString ixpInit, GDateTime datZmena, GString duvod)
        {
            return this.StornujCj(ixpInit, datZmena, duvod, true);
        }

        /// <summary>
        /// Metoda provede storno aktuálního čj dokumentu.
        /// </summary>
        /// <param name="ixpInit">Ixp aktuálního čj dokumentu v jednacím protokolu.</param>
        /// <param name="datZmena">Datum změny aktuálního čj dokumentu v jednacím protokolu.</param>
        /// <param name="duvod">Důvod storna.</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Vrací datum a čas založení.</returns>
        public GDateTime StornujCj(GString ixpInit, GDateTime datZmena, GString duvod, bool newTransaction)
        {
            if (ixpInit == null || ixpInit.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401562, "ixpInit");
            }
            if (datZmena == null)
            {
                throw new GArgumentNullException(23401560, "datZmena");
            }
            if (duvod == null)
            {
                throw new GArgumentNullException(23401561, "duvod");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            gspg_wflcj_sto_02 splStornocj = new gspg_wflcj_sto_02(this.Database);
            try
            {
                // The fixed value "USER" is always passed as the last procedure argument for a
                // cancellation started through this method.
                splStornocj.SetInParams(SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixpInit, datZmena, duvod, new GString("USER"));
                splStornocj.Execute();
            }
            catch (GFatalSplException splExc)
            {
                Database.Rollback();
                throw new GWflServerException(23401566, 23421177, new Exception(splStornocj.o_lok_err.Trimmed, splExc), ixpInit.BaseValueTrimmed);
            }
            catch (GNonFatalSplException splnExc)
            {
                Database.Rollback();
                throw new GNonFatalException(23401564, 23400000, new Exception(splStornocj.o_lok_err.Trimmed, splnExc), splnExc.UserErrorText);
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GWflServerException(23401565, 23421177, exc, ixpInit.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // The date returned is the change date set by the cancellation procedure.
            return splStornocj.o_dat_zmena;
        }
        #endregion

        #region Pomocné metody

        /// <summary>
        /// Metoda načte ixp čj dokumentu dle ixp vyřizovacího dokumentu (je nutné hledat pro případ editace vyřizovacího dokumentu).
        /// </summary>
        /// <param name="ixsCj">Ix spisu čj dokumentu.</param>
        /// <param name="ixpVyriz">Ixp skutečně vyřizovacího dokumentu.</param>
        /// <returns>Vrací ixp čj dokumentu.</returns>
        public GString GetIxpInit(GString ixsCj, out GString ixpVyriz)
        {
            return this.GetIxpInit(ixsCj, out ixpVyriz, true);
        }

        /// <summary>
        /// Metoda načte ixp čj dokumentu dle ixp vyřizovacího dokumentu (je nutné hledat pro případ editace vyřizovacího dokumentu).
        /// </summary>
        /// <param name="ixsCj">Ix spisu čj dokumentu.</param>
        /// <param name="ixpVyriz">Ixp skutečně vyřizovacího dokumentu.</param>
        /// <param name="newTransaction">True, prubeh metody je bran jako nova transakce (default nastaveni je true);
        ///                              false, prubeh metody je bran jako pokracovani v rozeslane transakci
        ///                              (v parametru tak muze byt zadana hodnota i pro concurency hledikla).</param>
        /// <returns>Vrací ixp čj dokumentu.</returns>
        public GString GetIxpInit(GString ixsCj, out GString ixpVyriz, bool newTransaction)
        {
            if (ixsCj == null || ixsCj.IsNullOrEmpty)
            {
                // This check throws without passing the argument name, unlike the other argument
                // checks in this class.
                throw new GArgumentNullException(21900063);
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            GString ixpInit = new GString(12, true);
            GString prepIxpVyriz = new GString(12, true);
            try
            {
                // The active record is searched first, then the archive. The exception is thrown
                // only when neither select returns a row, and it is then wrapped again by the
                // catch below.
                if (!Database.SQL.SelectImmediate("SELECT ixp_init, ixp_vyriz  FROM vas.wflsdcj  WHERE  priz_akt_init = 1 AND ixs_cj = ? "
                    , new GDbType[] { ixsCj }, new GDbType[] { ixpInit, prepIxpVyriz })
                    && !Database.SQL.SelectImmediate("SELECT ixp_init, ixp_vyriz FROM vas.wflsdcjxx  WHERE  priz_akt_init = 1 AND ixs_cj = ? "
                        , new GDbType[] { ixsCj }, new GDbType[] { ixpInit, prepIxpVyriz }))
                {
                    throw new GWflServerException(21900064, 23410003);
                }
            }
            catch (Exception exc)
            {
                throw new GWflServerException(21900065, 21900008, exc, ixsCj.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            // The out value is assigned only after the lookup succeeds. On failure the method
            // exits through an exception instead.
            ixpVyriz = prepIxpVyriz;
            return ixpInit;
        }

        #endregion
    }
}
