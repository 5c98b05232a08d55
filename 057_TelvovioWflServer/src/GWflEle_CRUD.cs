using System;
using System.Data;
using System.IO;

//using Telvovio.Database.SQLBuilder;
using Telvovio.Diagnostics;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
//using Telvovio.Ele.Server.Util;
using Telvovio.General;
using Telvovio.Gin.Interface;
//using Telvovio.Support.ContextDB;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Wfl.Server.Util;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// partial class pro EPodatelna
    /// </summary>
    public partial class GWflEle : GWflCommon, IGWflEle
    {
        #region StavUzamceniEDokumentu

        /// <summary>
        /// Zjisti stav uzamceni dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikator elektronickeho dokumentu (wfl_ixb.ixb)</param>
        /// <param name="ixsUlo">Identifikator univerzalniho loga (wfl_ixb.ixs_ulo)</param>
        /// <returns>Stav uzamceni elektronickeho dokumentu</returns>
        public StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GString ixsUlo, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23402487, "ixb");
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
                throw new GArgumentNullException(23401625, "ixsUlo");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GInt16 prizCheck = new GInt16();
                GString ixsFunZamecnika = new GString(12);
                GDateTime datCheckIn = new GDateTime();
                // If no state row exists, prizCheck keeps its default value; no error is raised
                // for a missing row.
                Database.SQL.SelectImmediate(
                    "SELECT priz_check, ixs_fun_check " +
                    "FROM vas.wflsixb " +
                    "WHERE ixb=? AND ixs_ulo=?",
                    new IGDbType[] { ixb, ixsUlo },
                    new IGDbType[] { prizCheck, ixsFunZamecnika });

                // A zero flag means unlocked, regardless of who is stored as the last holder.
                if (prizCheck.BaseValue == 0)
                    return StavUzamceniEnum.Odemcen;

                // Both sides are trimmed before they are compared, because the account column is
                // fixed width (12).
                if (ixsFunZamecnika.BaseValueTrimmed == SessionInfo.IxsFun.BaseValueTrimmed)
                {
                    return StavUzamceniEnum.UzamcenAktualniFunkci;
                }
                else
                {
                    return StavUzamceniEnum.UzamcenCiziFunkci;
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401620, GMessages.INVOKING_METHOD_FAILED, e, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Zjisti stav uzamceni dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikator elektronickeho dokumentu (wfl_ixb.ixb)</param>
        /// <param name="verze">Verze dokumentu</param>
        /// <param name="ixsFunZamecnika">Funkcni ucet uzivatele, ktery drzi dokument v editaci</param>
        /// <returns>Stav uzamceni elektronickeho dokumentu</returns>
        public Interface.StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GInt32 verze, out GString ixsFunZamecnika)
        {
            return StavUzamceniEDokumentu(ixb, verze, out ixsFunZamecnika, true);
        }

        /// <summary>
        /// Zjisti stav uzamceni dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikator elektronickeho dokumentu (wfl_ixb.ixb)</param>
        /// <param name="verze">Verze dokumentu</param>
        /// <param name="ixsFunZamecnika">Funkcni ucet uzivatele, ktery drzi dokument v editaci</param>
        /// <param name="newTransaction">Urcuje, zda se ma provest ve vlastni transakci.</param>
        /// <returns>Stav uzamceni elektronickeho dokumentu</returns>
        public Interface.StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GInt32 verze, out GString ixsFunZamecnika, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // ixs_ulo is looked up without its own transaction, so the connection stays with
                // this method until the finally block.
                GString ixsUlo = IxsUloEDokumentu(ixb, verze, false);
                return StavUzamceniEDokumentu(ixb, ixsUlo, out ixsFunZamecnika, false);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Zjisti stav uzamceni dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikator elektronickeho dokumentu (wfl_ixb.ixb)</param>
        /// <param name="ixsUlo">Identifikator univerzalniho loga (wfl_ixb.ixs_ulo)</param>
        /// <param name="ixsFunZamecnika">Funkcni ucet uzivatele, ktery drzi dokument v editaci</param>
        /// <returns>Stav uzamceni elektronickeho dokumentu</returns>
        public Interface.StavUzamceniEnum StavUzamceniEDokumentu(GString ixb, GString ixsUlo, out GString ixsFunZamecnika, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(29500118, "ixb");
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
                throw new GArgumentNullException(29500119, "ixsUlo");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GInt16 prizCheck = new GInt16();
                GString ixsFunCheck = new GString(12);
                GDateTime datCheckIn = new GDateTime();
                Database.SQL.SelectImmediate(
                    "SELECT priz_check, ixs_fun_check " +
                    "FROM vas.wflsixb " +
                    "WHERE ixb=? AND ixs_ulo=?",
                    new IGDbType[] { ixb, ixsUlo },
                    new IGDbType[] { prizCheck, ixsFunCheck });

                ixsFunZamecnika = ixsFunCheck;
                // ixsFunZamecnika is filled before the flag is checked, so an unlocked document
                // may still report its last holder.
                if (prizCheck.BaseValue == 0)
                    return StavUzamceniEnum.Odemcen;
                else if (ixsFunCheck.BaseValueTrimmed == SessionInfo.IxsFun.BaseValueTrimmed)
                    return StavUzamceniEnum.UzamcenAktualniFunkci;
                else
                    return StavUzamceniEnum.UzamcenCiziFunkci;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500120, GMessages.INVOKING_METHOD_FAILED, e, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Zjisti stav uzamceni dokumentu.
        /// </summary>
        /// <param name="prizCheck">Priznak uzamceni dokumentu</param>
        /// <param name="ixsFunCheck">Funkcni ucet uzivatele, ktery drzi dokument v editaci</param>
        /// <returns>Stav uzamceni elektronickeho dokumentu</returns>
        public Interface.StavUzamceniEnum StavUzamceniEDokumentu(GInt16 prizCheck, GString ixsFunCheck)
        {
            // A missing or null flag counts as unlocked; ixsFunCheck is read only when the flag is
            // nonzero.
            if (prizCheck == null || prizCheck.IsNull)
                return StavUzamceniEnum.Odemcen;

            if (prizCheck.BaseValue == 0)
                return StavUzamceniEnum.Odemcen;
            else if (ixsFunCheck.BaseValueTrimmed == SessionInfo.IxsFun.BaseValueTrimmed)
                return StavUzamceniEnum.UzamcenAktualniFunkci;
            else
                return StavUzamceniEnum.UzamcenCiziFunkci;
        } 
        #endregion

        #region OdemkniEDokument
        public bool OdemkniEDokument(GString ixb, GInt32 verze)
        {
            return OdemkniEDokument(ixb, verze, true);
        }

        public bool OdemkniEDokument(GString ixb, GInt32 verze, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The history record is written only when a lock was actually released, so
                // unlocking a document that was not locked leaves no trace in the file history.
                bool odemceno = OdemkniEDokumentDleIxb(ixb, false);
                if (odemceno)
                {
                    GString ixp = GetIxpDleIxb(ixb, false);
                    // A document with no ixp has no file to record history in, and the history
                    // step is skipped.
                    if (!ixp.IsNullOrEmpty)
                    {
                        // The version passed by the caller selects the row whose file name and
                        // ixs_ulo go into the history; a null version uses the current version.
                        GFileIXBGorDatasetDataSet.WFL_IXBRow ixb_row = DetailEDokumentu2(ixb, verze, false);
                        string soubor = ixb_row.SOUBOR;
                        GWflhpis m_hpis = new GWflhpis();
                        // The file name is cut to 254 characters before it goes into the history
                        // record; the codes 330 and 1250 are passed unchanged.
                        m_hpis.PridejZmenuDoHistorie(ixp, new GInt16(330), new GInt16(1250), GString.Left(soubor, 254), ixb_row.IXS_ULO, false);
                    }
                }

                if (newTransaction)
                    Database.Commit();

                return odemceno;
            }
            catch (Exception)
            {
                // Rollback runs even when newTransaction is false, so a failure here also rolls
                // back a transaction the caller opened.
                Database.Rollback();
                throw;
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Odemkne dokument v tabulce vas.wflsixb, pri zpusobu prace primo v dokumentu.
        /// </summary>
        /// <param name="ixsUlo">Identifikace jednoznacneho loga dokumentu</param>
        /// <param name="newTransaction">Urcuje, zda se ma transakce ukoncit.</param>
        /// <returns>true v pripade uspechu, jinak false</returns>
        [Obsolete("nepoužívat")]
        public bool OdemkniEDokument(GString ixsUlo, bool newTransaction)
        {
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
                throw new GArgumentNullException(23401626, "ixsUlo");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The ixb list is read before the UPDATE, because the UPDATE clears priz_check and
                // the same filter would then match nothing.
                DataTable ixbs = new DataTable();
                Database.SQL.FillDataTable(ixbs,
                    "SELECT ixb " +
                    " FROM vas.wflsixb WHERE " +
                    "    ixs_ulo = ? " +
                    "    AND priz_check = 1 " +
                    "   AND ixs_fun_check = ?",
                    ixsUlo, SessionInfo.IxsFun);

                // odemkne dokument
                int odemknuto = Database.SQL.Execute(
                    "UPDATE vas.wflsixb SET " +
                    "    priz_check = 0, " +
                    "   dat_check_in = " + Database.DBConst.Sysdate + " " +
                    "WHERE " +
                    "    ixs_ulo = ? " +
                    "    AND priz_check = 1 " +
                    "   AND ixs_fun_check = ?",
                    ixsUlo, SessionInfo.IxsFun);

                foreach (DataRow dr in ixbs.Rows)
                {
                    // zmeni zaznam v historii elektronickych dokumentu
                    GString ixb = GString.Parse(dr["ixb"]);
                    GInt32 verze = new GInt32();
                    // The history row to update is the one with the highest ser_cislo for the
                    // document.
                    Database.SQL.SelectImmediate(
                        "SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE ixb = ?",
                        ixb,
                        verze);
                    Database.SQL.Execute(
                        "UPDATE vas.wflhixb SET " +
                        "    ixs_fun_check = ?, " +
                        "    dat_check_in = " + Database.DBConst.Sysdate + ", " +
                        "   dat_check_out = (SELECT wflsixb.dat_check_out FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = ? ) " +
                        "WHERE " +
                        "    ixb = ? AND " +
                        "    ser_cislo = ?",
                        SessionInfo.IxsFun, ixb, ixb, verze);
                }

                if (newTransaction)
                    Database.Commit();

                // Returns true if at least one state row was unlocked; when there are no rows it
                // returns false and no error is raised.
                return odemknuto > 0;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(23401621, GMessages.REINITIALIZING_FAILED, e, ixsUlo.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Odemkne dokument v tabulce vas.wflsixb, pri zpusobu prace primo v dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikator elektronickeho dokumentu (wfl_ixb.ixb)</param>
        /// <param name="newTransaction">Urcuje, zda se ma transakce ukoncit.</param>
        /// <returns>true v pripade uspechu, jinak false</returns>
        public bool OdemkniEDokumentDleIxb(GString ixb, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(21900779, "ixb");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Same pattern as the ixs_ulo variant: the rows to update in history are collected
                // before the lock flag is cleared.
                DataTable ixbs = new DataTable();
                Database.SQL.FillDataTable(ixbs,
                    "SELECT ixb" +
                    "  FROM vas.wflsixb WHERE" +
                    "    ixb = ? " +
                    "    AND priz_check = 1 " +
                    "   AND ixs_fun_check = ?",
                    ixb, SessionInfo.IxsFun);

                // odemkne dokument
                int odemknuto = Database.SQL.Execute(
                    "UPDATE vas.wflsixb SET" +
                    "    priz_check = 0," +
                    "   dat_check_in = " + Database.DBConst.Sysdate + " " +
                    " WHERE" +
                    "    ixb = ? " +
                    "    AND priz_check = 1 " +
                    "   AND ixs_fun_check = ?",
                    ixb, SessionInfo.IxsFun);

                foreach (DataRow dr in ixbs.Rows)
                {
                    // zmeni zaznam v historii elektronickych dokumentu
                    GString ixbTmp = GString.Parse(dr["ixb"]);
                    GInt32 verze = new GInt32();
                    Database.SQL.SelectImmediate(
                        "SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE ixb = ?",
                        ixbTmp,
                        verze);
                    Database.SQL.Execute(
                        "UPDATE vas.wflhixb SET" +
                        "    ixs_fun_check = ?," +
                        "    dat_check_in = " + Database.DBConst.Sysdate + "," +
                        "   dat_check_out = (SELECT wflsixb.dat_check_out FROM vas.wflsixb wflsixb WHERE wflsixb.ixb = ? ) " +
                        " WHERE" +
                        "    ixb = ? AND" +
                        "    ser_cislo = ?",
                        SessionInfo.IxsFun, ixbTmp, ixbTmp, verze);
                }
                
                if (newTransaction)
                    Database.Commit();

                // The boolean reports whether the lock was released by this call; callers use it
                // to decide about the history entry.
                return odemknuto > 0;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(21900778, GMessages.REINITIALIZING_FAILED, e, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion

        #region EDokumentInfo

        /// <summary>
        /// Vrati informace o elektronickem dokumentu.
        /// </summary>
        /// <param name="ixb">Identifikator elektronickeho dokumentu (wfl_ixb.ixb)</param>
        /// <param name="verze">Verze souboru, neni-li zadana, vraci se aktualni verze dokumentu</param>
        /// <returns>Informace o elektronickem dokumentu</returns>
        public GFInfoDataset EDokumentInfo(GString ixb, GInt32 verze)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23401062, "ixb");
            if (verze == null)
                throw new GArgumentNullException(23401063, "verze");

            // A null version is resolved to the latest one here, so GetFileInfo always receives a
            // concrete version.
            if (verze.IsNull)
                verze = PosledniVerzeEDokumentu(ixb, true);

            GFInfoDataset result = m_oEle.GetFileInfo(ixb, verze,
                SessionInfo.LogPorCislo, false);

            return result;
        }

        /// <summary>
        /// Ziskani metadat dokumentu - aktualni verze nebo konkretni dle serioveho cisla
        /// </summary>
        /// <param name="ixb">Ixb dokumentu</param>
        /// <param name="verze">Seriove cislo dokumentu, prip. null</param>
        /// <returns>Datova struktura s informacemi</returns>
        public DataTable EDokumentInfoNew(GString ixb, GInt32 verze)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23402215, "ixb");
            if (verze == null)
                throw new GArgumentNullException(23402216, "verze");

            if (verze.IsNull)
                verze = PosledniVerzeEDokumentu(ixb, true, true);

            DataTable dt = m_oEle.GetFileInfoNew(ixb, verze, SessionInfo.LogPorCislo);
            return dt;
        }
        #endregion

        #region SeznamEDokumentuVazanychNa*
        /// <summary>
        /// Vrati informace o svazanych elektronickych dokumentech na zadany PID.
        /// </summary>
        /// <param name="ixp">Identifikator PID (wfl_ixp.ixp)</param>
        /// <returns>Svazane elektronicke dokumenty na zadany PID</returns>
        public GFileIXPSDataset SeznamEDokumentuVazanychNaPid(GString ixp, GELEConst.TypElpEnum TypElp, bool newTransaction)
        {
            GFileIXPSDataset result = null;

            // The context is set up outside try, so a failure here is not wrapped and does not
            // reach the disconnect in finally.
            if (newTransaction)
                ReinitServerContext();

            try
            {
                result = m_oEle.GetFileVersions(ixp, TypElp, GELEConst.ElpWflRelation.WFLPx, ref moStrLastError, false);

                // The WFLSE_X table is trimmed before it is returned; a null result from
                // GetFileVersions ends up as GWflServerException.
                TrimDataTable(result.WFLSE_X);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401072, 23421026, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return result;
        }

        /// <summary>
        /// Vrati informace o svazanych elektronickych dokumentech na zadany SPIS.
        /// </summary>
        /// <param name="ixs">Identifikator SPIS (wfl_ixs.ixs)</param>
        /// <returns>Svazane elektronicke dokumenty na zadany SPIS</returns>
        public GFileIXPSDataset SeznamEDokumentuVazanychNaIxs(GString ixs, GELEConst.TypElpEnum TypElp)
        {
            return SeznamEDokumentuVazanychNaIxs(ixs, TypElp, true);
        }

        /// <summary>
        /// Vrati informace o svazanych elektronickych dokumentech na zadany SPIS.
        /// </summary>
        /// <param name="ixs">Identifikator SPIS (wfl_ixs.ixs)</param>
        /// <param name="newTransaction">Urcuje, zda se ma provest ve vlastni transakci.</param>
        /// <returns>Svazane elektronicke dokumenty na zadany SPIS</returns>
        public GFileIXPSDataset SeznamEDokumentuVazanychNaIxs(GString ixs, GELEConst.TypElpEnum TypElp, bool newTransaction)
        {
            GFileIXPSDataset result = null;

            if (newTransaction)
                ReinitServerContext();

            try
            {
                result = m_oEle.GetFileVersions(ixs, TypElp, GELEConst.ElpWflRelation.WFLRx, ref moStrLastError, false);

                TrimDataTable(result.WFLSE_X);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402231, 23421379, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return result;
        }
        #endregion

        #region DetailEDokumentu
        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane verzi
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <param name="verze">pozadovana verze elektronickeho dokumentu</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu2(GString ixb, GInt32 verze)
        {
            return DetailEDokumentu2(ixb, verze, true);
        }

        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane verzi bez regulariz
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <param name="verze">pozadovana verze elektronickeho dokumentu</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu2(GString ixb, GInt32 verze, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(26230022, "ixb");
            if (verze == null)
                throw new GArgumentNullException(26230023, "verze");

            if (newTransaction)
                ReinitServerContext();

            try
            {
                if (verze.IsNull)
                {   // neni zadana verze
                    // A null version means the current version; it is delegated with
                    // newTransaction false so that this method's finally block owns the
                    // disconnect.
                    return DetailAktualniVerzeEDokumentu2(ixb, false);
                }

                GFileIXBGorDatasetDataSet dataSet = SeznamVerziElektronickehoDokumentu(ixb,
                    GELEConst.GetIXBSetEnum.ALL_WITHOUT_LINK, false);
                    
                foreach (GFileIXBGorDatasetDataSet.WFL_IXBRow row in dataSet.WFL_IXB)
                {
                    // Matches on SER_CISLO only, and the first matching row wins; any later row
                    // with the same number is ignored.
                    if (row.SER_CISLO == verze)
                    {
                        TrimDataRow(row);
                        return row;
                    }
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(26230020,
                    GMessages.EDOC_INFO_FAILED, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            // doslo k systemove chybe - zdanlive spatna cast kodu / kontrola kodu!!!
            throw new GWflServerException(26230021,
                GMessages.ELE_FILE_INFO_NOT_FOUND, ixb.BaseValueTrimmed, verze.ToString());
        }


        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane verzi (bez regularizace) / pokud verze je null, detail posledni verze, ktera je aktivni
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <param name="verze">pozadovana verze elektronickeho dokumentu, pokud neni zadana, je vratano negativni cislo pro zjisteni posledni verze</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu3(GString ixb, GInt32 verze)
        {
            return DetailEDokumentu3(ixb, verze, true);
        }

        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane verzi bez regulariz
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <param name="verze">pozadovana verze elektronickeho dokumentu, pokud neni zadana, je vratano negativni cislo pro zjisteni posledni verze</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu3(GString ixb, GInt32 verze, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(21900397, "ixb");
            if (verze == null)
                throw new GArgumentNullException(21900394, "verze");

            if (newTransaction)
                ReinitServerContext();

            GFileIXBGorDatasetDataSet dataSet;
            GFileIXBGorDatasetDataSet.WFL_IXBRow rTmp = null;
            // Starts at -1 so that any active version, including 0, beats it on the first
            // comparison. Example: active rows with SER_CISLO 1 and 3 and an inactive 4 give 3.
            GInt32 iMaxVerze = new GInt32(-1);   // MaxVerze potrebuju, abychom brali vzdycky max verzi, ktera je aktivni
            try
            {
                dataSet = SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.ALL_WITHOUT_LINK, false);
                
                foreach (GFileIXBGorDatasetDataSet.WFL_IXBRow row in dataSet.WFL_IXB)
                {
                    if (verze.IsNull)
                    {   // nebyla zadana verze, bereme max, ktera je aktivni
                        // Only rows with AKTIVITA 100 count as active; the highest SER_CISLO among
                        // them wins, and the row is returned without TrimDataRow.
                        if (row.SER_CISLO > iMaxVerze && row.AKTIVITA == 100)
                        {
                            rTmp = row;
                            iMaxVerze = row.SER_CISLO;
                        }
                        // With no version given, every row is scanned and the exact-match branch
                        // below is never reached.
                        continue;
                    }

                    if (row.SER_CISLO == verze)
                    {
                        TrimDataRow(row);
                        return row;
                    }
                }
                // If no row is active, or no row matches the given version, control falls through
                // to the not-found exception after the finally block.
                if (rTmp != null) // nacetla se max verze dokumentu, ktera je aktivni
                    return rTmp;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900395, GMessages.EDOC_INFO_FAILED, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            // doslo k systemove chybe - zdanlive spatna cast kodu / kontrola kodu!!!
            throw new GWflServerException(21900396, GMessages.ELE_FILE_INFO_NOT_FOUND, ixb.BaseValueTrimmed, verze.ToString());
        }

        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane verzi bez regulariz
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu3(GString ixb, GString ixsUlo)
        {
            return DetailEDokumentu3(ixb, ixsUlo, true);
        }

        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane verzi bez regulariz
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu3(GString ixb, GString ixsUlo, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(21900639, "ixb");
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
                throw new GArgumentNullException(21900640, "ixsUlo");

            if (newTransaction)
                ReinitServerContext();

            GFileIXBGorDatasetDataSet dataSet;
            try
            {
                dataSet = SeznamVerziElektronickehoDokumentu(ixb, GELEConst.GetIXBSetEnum.ALL_WITHOUT_LINK, false);

                foreach (GFileIXBGorDatasetDataSet.WFL_IXBRow row in dataSet.WFL_IXB)
                    {
                        if (row.IXS_ULO == ixsUlo)
                        {
                            TrimDataRow(row);
                            return row;
                        }
                    }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900641, GMessages.EDOC_INFO_FAILED, e);
            }
            finally
            { 
                if (newTransaction)
                    CondDbDisconnect();
            }

            // doslo k systemove chybe - zdanlive spatna cast kodu / kontrola kodu!!!
            throw new GWflServerException(21900642, GMessages.ELE_FILE_INFO_NOT_FOUND, ixb.BaseValueTrimmed, ixsUlo.ToString());
        }

        /// <summary>
        /// vrati detail elektronickeho dokumentu v dane aktualni verzi
        /// </summary>
        /// <param name="ixsUlo">ixs_ulo elektronickeho dokumentu</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu(GString ixsUlo)
        {
            return DetailEDokumentu(ixsUlo, true);
        }

        /// <summary>
        /// Vrati detail elektronickeho dokumentu v dane aktualni verzi
        /// </summary>
        /// <param name="ixsUlo">ixs_ulo elektronickeho dokumentu</param>
        /// <returns>detail elektronickeho dokumentu v dane verzi</returns>
        public GFileIXBGorDatasetDataSet.WFL_IXBRow DetailEDokumentu(GString ixsUlo, bool newTransaction)
        {
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
                throw new GArgumentNullException(29500486, "ixsUlo");

            try
            {
                GFileIXBGorDatasetDataSet.WFL_IXBRow row = null;

                if (newTransaction)
                    ReinitServerContext();

                GString ixb = new GString(12);
                GInt32 verze = new GInt32();
                // Takes the ixb and version of the history row with this ixs_ulo; if no row is
                // found, row stays null and the non-fatal error below is raised after the commit.
                if (Database.SQL.SelectImmediate(
                    "SELECT ixb, ser_cislo FROM vas.wflhixb WHERE ixs_ulo = ?",
                    new IGDbType[] { ixsUlo },
                    new IGDbType[] { ixb, verze }))
                {
                    row = DetailEDokumentu2(ixb, verze, false);
                }

                if (newTransaction)
                    Commit();

                if (row == null)
                    throw new GNonFatalException(29500488, GMessages.WFL_CANNOT_GET_EDOC_DETAIL, ixsUlo);

                return row;
            }
            catch (GNonFatalException)
            {
                // Rollback only when this method owns the transaction; otherwise the caller's
                // transaction is left for the caller to handle.
                if (newTransaction)
                    Rollback();

                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                    Rollback();

                throw new GWflServerException(29500487, GMessages.EDOC_INFO_FAILED, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// vrati detaily vsech verzi elektronickeho dokumentu
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <returns>vsechny verze elektronickeho dokumentu</returns>
        public GFileIXBGorDatasetDataSet SeznamVerziElektronickehoDokumentu(GString ixb, GELEConst.GetIXBSetEnum ixbSetEnum)
        {
            return SeznamVerziElektronickehoDokumentu(ixb, ixbSetEnum, true);
        }

        /// <summary>
        /// Vrati detaily vsech verzi elektronickeho dokumentu.
        /// </summary>
        /// <param name="ixb">ixb elektronickeho dokumentu</param>
        /// <returns>vsechny verze elektronickeho dokumentu</returns>
        public GFileIXBGorDatasetDataSet SeznamVerziElektronickehoDokumentu(GString ixb, GELEConst.GetIXBSetEnum ixbSetEnum, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(29500114, "ixb");

            GFileIXBGorDatasetDataSet result = null;

            if (newTransaction)
                ReinitServerContext();

            try
            {
                result = m_oEle.GetFileGDataSet(Database, ixb, null,
                    ixbSetEnum, ref moStrLastError);
                // GetFileGDataSet is passed Database directly and may leave it disconnected, so
                // the context is rebuilt before further work on the same connection.
                if (!Database.Connected)
                    ReinitServerContext(); // getfilegdataset muze odpojit Database od databaze

                // Trimming runs on the returned dataset; if GetFileGDataSet returned null, this
                // throws and is reported as GWflServerException 29500113.
                TrimDataTable(result.WFL_IXB);
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500113, GMessages.EDOC_FAILED, e, ixb.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return result;
        }
        #endregion

        #region OtevriEDokument
        /// <summary>
        /// vrati id ulo ze zadaneho ixb a verze dokumentu
        /// </summary>
        /// <param name="ixb">identifikator elektronickeho dokumentu</param>
        /// <param name="verze">verze elektronickeho dokumentu, null pro poslednim verzi, ktera je aktivni</param>
        /// <returns></returns>
        public GString GetIxsUloEDokumentu(GString ixb, GInt32 verze)
        {
            return IxsUloEDokumentu(ixb, verze, true);
        }

        /// <summary>
        /// vrati id ulo ze zadaneho ixb a verze dokumentu bez TRIMu v InfoDatasetu
        /// </summary>
        /// <param name="ixb">identifikator elektronickeho dokumentu</param>
        /// <param name="verze">verze elektronickeho dokumentu, null pro poslednim verzi, ktera je aktivni</param>
        /// <returns></returns>
        public GString IxsUloEDokumentu(GString ixb, GInt32 verze, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(23401629, "ixb");
            if (verze == null)
                throw new GArgumentNullException(23401630, "verze");

            // The latest-version lookup gets newTransaction and may open and close its own
            // connection before the detail call.
            if (verze.IsNull)
                verze = PosledniVerzeEDokumentu(ixb, newTransaction);

            GFileIXBGorDatasetDataSet.WFL_IXBRow m_Row = DetailEDokumentu2(ixb, verze, newTransaction);
            return m_Row.IXS_ULO;
        }

        /// <summary>
        /// Id ulo of the active document (below) in its own transaction; without a version the latest active one.
        /// </summary>
        public GString IxsUloEDokumentuJenAktivni(GString ixb, GInt32 verze = null)
        {
            return IxsUloEDokumentuJenAktivni(ixb, verze ?? GInt32.Null, true);
        }

        /// <summary>
        /// vrati id ulo ze zadaneho ixb a verze dokumentu bez TRIMu v InfoDatasetu pokud je dokument aktivni jen aktivni
        /// </summary>
        /// <param name="ixb">identifikator elektronickeho dokumentu</param>
        /// <param name="verze">verze elektronickeho dokumentu, null pro poslednim verzi, ktera je aktivni</param>
        /// <returns></returns>
        public GString IxsUloEDokumentuJenAktivni(GString ixb, GInt32 verze, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
                throw new GArgumentNullException(21900785, "ixb");
            if (verze == null)
                throw new GArgumentNullException(21900784, "verze");

            // The extra true argument asks PosledniVerzeEDokumentu for the latest active version.
            if (verze.IsNull)
                verze = PosledniVerzeEDokumentu(ixb, true, newTransaction);
                      
            GFileIXBGorDatasetDataSet.WFL_IXBRow m_Row = DetailEDokumentu2(ixb, verze, newTransaction);
            return m_Row.IXS_ULO;
        }
        
        /// <summary>
        /// Otevre dokument
        /// </summary>
        /// <param name="fileName">jmeno otevirane souboru</param>
        /// <param name="ixsUlo">ixs_ulo otevirane souboru</param>
        /// <returns>Stream otevreneho souboru</returns>
        public Stream OtevriEDokument(GString ixb, GInt32 verze,
          out GString fileName, out GString ext, out GInt16 typZip, out GString ixsUlo)
        {
            return OtevriEDokument(ixb, verze, out fileName, out ext, out typZip, out ixsUlo, true);
        }

        /// <summary>
        /// Otevre dokument
        /// </summary>
        /// <param name="ixsUlo">ixs_ulo otevirane souboru</param>
        /// <param name="newTransaction">Urcuje, zda se ma provest ve vlastni transakci.</param>
        /// <returns>Stream otevreneho souboru</returns>
        internal Stream OtevriEDokument(GString ixsUlo, bool newTransaction)
        {
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
                throw new GArgumentNullException(29500870, "ixsUlo");

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                wflLog.Log("Stazeni dokumentu");

                // The stream is returned before finally disconnects, so reading it must not depend
                // on the connection staying open.
                return m_oEle.DownloadIxsUloLocal(Database, ixsUlo);
            }
            catch (GDocPhysicallyDeletedExc e)
            {
                throw new GNonFatalException(29500871, GMessages.WFL_CANNOT_DOWNLOAD_EDOC, e, ixsUlo.BaseValueTrimmed, e.Message);
            }
            catch (GEleDiskCanceledEx e)
            {
                throw new GNonFatalException(29500872, GMessages.WFL_CANNOT_DOWNLOAD_EDOC, e, ixsUlo.BaseValueTrimmed, e.Message);
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500873, GMessages.ELE_OPEN_DOC_FAILED, e, ixsUlo.BaseValueTrimmed, e.Message);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Otevre dokument
        /// </summary>
        /// <param name="ixb">Identifikator dokumentu</param>
        /// <param name="verze">Verze dokumentu</param>
        /// <param name="fileName">Jmeno otevirane souboru</param>
        /// <param name="ext">Pripona souboru</param>
        /// <param name="typZip">Identifikator Zipu</param>
        /// <returns>Stream otevreneho souboru</returns>
        protected Stream OtevriEDokument(GDatabase db, GString ixb, GInt32 verze,
            out GString fileName, out GString ext, out GInt16 typZip, out GString ixsUlo)
        {
            try
            {
                if (ixb == null || ixb.IsNullOrEmpty)
                    throw new GArgumentNullException(29500894, "ixb");
                if (verze == null)
                    throw new GArgumentNullException(29500895, "verze");

                GFileIXBGorDatasetDataSet.WFL_IXBRow ixbRow = null;
                Log.Info("Detail");
                // A null version fetches the set with links (ALL_WITH_LINK), a given version the
                // set without links; every matching row is trimmed.
                foreach (GFileIXBGorDatasetDataSet.WFL_IXBRow row in m_oEle.GetFileGDataSet(Database, ixb, null,
                    (verze == null || verze.IsNull) ? GELEConst.GetIXBSetEnum.ALL_WITH_LINK :
                        GELEConst.GetIXBSetEnum.ALL_WITHOUT_LINK, ref moStrLastError).WFL_IXB)
                {
                    if (verze == null || verze
                        .IsNull || row.SER_CISLO == verze.Value)
                    {
                        TrimDataRow(row);
                        ixbRow = row;
                    }
                }

                // The row picked by the loop above is always overwritten here, so the loop only
                // trims rows and fetches data. The returned detail comes from DetailEDokumentu2,
                // which for a null version falls back to the current version.
                ixbRow = DetailEDokumentu2(ixb, verze, false);
                fileName = ixbRow.SOUBOR;
                ext = ixbRow.TYP_SOUB;
                typZip = GInt16.Parse(ixbRow.TYP_ZIP);
                ixsUlo = ixbRow.IXS_ULO;
                Log.Info("Stazeni dokumentu");
                // Downloads through the caller's db, while the detail lookups above run on this
                // instance's Database; both must be usable at this point.
                return m_oEle.DownloadIxsUloLocal(db, ixsUlo);
            }
            catch (GDocPhysicallyDeletedExc e)
            {
                throw new GNonFatalException(29500301, GMessages.WFL_CANNOT_DOWNLOAD_EDOC, e, ixb.BaseValueTrimmed, e.Message);
            }
            catch (GEleDiskCanceledEx e)
            {
                throw new GNonFatalException(29500304, GMessages.WFL_CANNOT_DOWNLOAD_EDOC, e, ixb.BaseValueTrimmed, e.Message);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23402002, GMessages.ELE_OPEN_DOC_FAILED, e, ixb.BaseValueTrimmed, e.Message);
            }
        }

        /// <summary>
        /// Otevre dokument
        /// </summary>
        /// <param name="ixb">Identifikator dokumentu</param>
        /// <param name="verze">Verze dokumentu</param>
        /// <param name="fileName">Jmeno otevirane souboru</param>
        /// <param name="ext">Pripona souboru</param>
        /// <param name="typZip">Identifikator Zipu</param>
        /// <param name="newTransaction">Urcuje, zda se ma provest ve vlastni transakci.</param>
        /// <returns>Stream otevreneho souboru</returns>
        public Stream OtevriEDokument(GString ixb, GInt32 verze, out GString fileName, out GString ext, out GInt16 typZip, out GString ixsUlo, bool newTransaction)
        {
            try
            {
                if (ixb == null || ixb.IsNullOrEmpty)
                    throw new GArgumentNullException(23401038, "ixb");
                if (verze == null)
                    throw new GArgumentNullException(23401055, "verze");

                if (newTransaction)
                    ReinitServerContext();

                // Checks and context setup happen here; the protected overload receives Database
                // as db and does not manage the connection itself.
                return OtevriEDokument(Database, ixb, verze, out fileName, out ext, out typZip, out ixsUlo);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Otevre dokument do souboru
        /// </summary>
        /// <param name="ixb">identifikator dokumentu</param>
        /// <param name="verze">verze dokumentu</param>
        /// <returns>Stream otevreneho souboru</returns>
        public string OtevriEDokumentDoSouboru(GString ixb, GInt32 verze, out GString fileName, out GString ext, out GInt16 typZip, out GString ixsUlo)
        {
            return OtevriEDokumentDoSouboru(ixb, verze, out fileName, out ext, out typZip, out ixsUlo, true);
        }
        #endregion
    }
}
