/*
 * Reads file records and their versions from the vas schema, runs a file-info stored procedure,
 * and returns stored file content as streams or temp files. Public entry points either pair
 * ReinitServerContext with Commit, Rollback and CondDbDisconnect, all keyed on newTran, or create
 * their own GServerContext and release it with ConditionalDatabaseDisconnect in a finally block.
 * Overloads that take a GDatabase run on the caller's connection and leave commit and disconnect
 * to the caller. Current rows come from vas.wflsixb and history rows from vas.wflhixb, chosen by
 * GetIXBSetEnum. Downloads go through DownloadIxsUloLocal or DownloadIxsUloToFile, and some
 * callers first set the instance fields DoIxsUloCheck, DoPhysicallyDeletedCheck or
 * TestDownloadBytesLength.
 */
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server.SPL;
//using Telvovio.Ele.Server.VFS;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.Security.Service.Interface;
using Telvovio.Support.Database;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
//using static Telvovio.Ele.Server.SPL.pckg_wfl_srv;
//using static Telvovio.Ele.Server.SPL.pckg_wfl_srv.types;
//using static Telvovio.General.GTypes;

namespace Telvovio.Ele.Server
{
    public partial class GEle : GTransCommitAppLogic, IGEle
    {
        /// <summary>
        /// Returns DefValue when the wrapper is null or holds a database NULL, and the wrapped
        /// value otherwise; for example, a NULL GInt16 with DefValue 5 gives 5.
        /// </summary>
        private int GnValue(GInt16 gs, int DefValue)
        {
            if (gs == null) return DefValue;
            if (gs.IsNull) return DefValue;
            return gs.Value;
        }

        /// <summary>
        /// Treats a null wrapper, a database NULL and a whitespace-only string all as empty; for
        /// example, "  " trims to length 0 and gives true, while " a " gives false.
        /// </summary>
        private bool GsIsEmpty(GString gs)
        {
            if (gs == null) return true;
            if (gs.IsNull) return true;
            if (gs.Value.Trim().Length == 0) return true;
            return false;
        }

        /// <summary>
        /// Runs the procedure through call_sp_getfileinfo and loads the resulting rows with
        /// SelectFileInfoData only when that call returns true. Errors are not thrown: the
        /// transaction is rolled back and the message goes into the dataset with code -1 through
        /// SetFileInfoResultToTable, so callers must inspect the returned dataset for failure
        /// rather than catch an exception.
        /// </summary>
        public GFInfoDataset GetFileInfo(GString a_ixb, GInt32 a_ser_cislo, GInt32 a_log_por_cislo, bool newTran = false)
        {
            // The same newTran value goes to ReinitServerContext, Commit, Rollback and
            // CondDbDisconnect, so these four calls must stay in step if one of them changes.
            ReinitServerContext(newTran);
            GFInfoDataset ex = new GFInfoDataset();

            try
            {
                // ex is passed by ref so that both helpers work on the dataset that is finally
                // returned.
                if (call_sp_getfileinfo(ref ex, a_ixb, a_ser_cislo, a_log_por_cislo))
                {
                    SelectFileInfoData(ref ex, a_log_por_cislo);
                }
                // Reached only when neither helper threw, so a failed read never commits.
                Commit(newTran);
            }
            catch (Exception e)
            {
                Rollback(newTran);
                SetFileInfoResultToTable(ref ex, "", -1, 0, 0, e.Message);
            }
            finally
            {
                // Runs on both the success path and the error path.
                CondDbDisconnect(newTran);
            }
            return ex;
        }

        /// <summary>
        /// Wraps GetFileVersionsVykonna in the transaction pattern. On success, ErrorText is reset
        /// to empty and the dataset is returned after Commit. On any exception, the transaction is
        /// rolled back, ErrorText receives the exception message, and null is returned.
        /// </summary>
        public GFileIXPSDataset GetFileVersions(GString a_ix, GELEConst.TypElpEnum a_TypElp, GELEConst.ElpWflRelation a_WflRel, ref string ErrorText, bool newTran = false)
        {
            ReinitServerContext(newTran);
            GFileIXPSDataset result;
            try
            {
                result = GetFileVersionsVykonna(a_ix, a_TypElp, a_WflRel, ref ErrorText);
                ErrorText = "";
                Commit(newTran);
                // Returning from inside try still runs the finally block, so CondDbDisconnect
                // happens before the caller receives the result.
                return result;
            }
            catch (Exception e)
            {
                Rollback(newTran);
                ErrorText = e.Message;
                result = null;
            }
            finally
            {
                CondDbDisconnect(newTran);
            }
            return result;
        }

        /// <summary>
        /// Builds one select over vas.wflsesx or vas.wflsepx, chosen by a_WflRel. It aliases the
        /// key column to ix_ and fills constants for the columns that the chosen query does not
        /// read, so both shapes load into the single WFLSE_X table.
        /// </summary>
        private GFileIXPSDataset GetFileVersionsVykonna(GString a_ix, GELEConst.TypElpEnum a_TypElp, GELEConst.ElpWflRelation a_WflRel, ref string ErrorText)
        {
            GFileIXPSDataset ex = new GFileIXPSDataset();
            string text = "";
            ErrorText = "";
            // The WFLRx branch filters on ixs and returns 0 as s_sgn; the WFLPx branch filters on
            // ixp and returns 0 as typ_ag and st_utaj_id.
            if (a_WflRel == GELEConst.ElpWflRelation.WFLRx)
            {
                text = "select ixs as ix_, ixb, typ_elp, priz_ro, dat_zmena, zmenu_prov, aktivita, popis, 0 as s_sgn, typ_ag, st_utaj_id from vas.wflsesx where ixs = ? ";
            }
            else if (a_WflRel == GELEConst.ElpWflRelation.WFLPx)
            {
                text = "select ixp as ix_, ixb, typ_elp, priz_ro, dat_zmena, zmenu_prov, aktivita, popis, s_sgn, 0 as  typ_ag, 0 as  st_utaj_id from vas.wflsepx where ixp = ? ";
            }
            IGDbType[] args;
            // TypElpEnum.none means no typ_elp filter. Any other value appends "and typ_elp = ?"
            // and binds the enum's integer as a second parameter; for example, a member whose
            // integer is 3 filters on typ_elp = 3.
            if (a_TypElp == GELEConst.TypElpEnum.none)
            {
                // Parameters are positional, so the order in args must match the order of the ?
                // markers in text.
                args = new IGDbType[1];
                args[0] = new GString();
                args[0].DbValue = a_ix.DbValue;
            }
            else
            {
                args = new IGDbType[2];
                args[0] = new GString();
                args[0].DbValue = a_ix.DbValue;
                args[1] = new GInt32();
                args[1].DbValue = (int)a_TypElp;
                text += " and typ_elp = ?";
            }
            // WFLSE_X receives every matching row.
            Database.SQL.FillDataTableX(ex.WFLSE_X, text, args);
            return ex;
        }

        /// <summary>
        /// Opens its own GServerContext and database and delegates to the six-argument GetFile. Any
        /// exception becomes a null result with its message in ErrorText. No commit or rollback is
        /// issued, and the connection is released in finally.
        /// </summary>
        public GFileIXBDataset GetFile(GString a_ixb, GInt32 a_ser_cislo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            GServerContext gserverContext = new GServerContext();
            GDatabase database = gserverContext.GetDatabase();
            GFileIXBDataset gFileIXBDataset = new GFileIXBDataset();
            ErrorText = "";
            try
            {
                // The delegate returns null for an IXBSet value it does not handle, and that null
                // is passed straight back.
                gFileIXBDataset = GetFile(gserverContext, database, a_ixb, a_ser_cislo, IXBSet, ref ErrorText);
            }
            catch (Exception ex)
            {
                gFileIXBDataset = null;
                ErrorText = ex.Message;
            }
            finally
            {
                gserverContext.ConditionalDatabaseDisconnect(null);
            }
            return gFileIXBDataset;
        }

        /// <summary>
        /// Fills WFL_IXB according to IXBSet. AktualniVerze reads the current row from vas.wflsixb.
        /// SpecifickaVerze reads the history row in vas.wflhixb with the given ser_cislo.
        /// PosledniSpecif reads every history row, newest ser_cislo first. PosledniAktual does the
        /// same but keeps only rows with aktivita = 100. Any other value returns null instead of an
        /// empty dataset.
        /// </summary>
        public GFileIXBDataset GetFile(GServerContext context, GDatabase Database, GString a_ixb, GInt32 a_ser_cislo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            GFileIXBDataset gFileIXBDataset = new GFileIXBDataset();
            ErrorText = "";
            if (IXBSet == GELEConst.GetIXBSetEnum.AktualniVerze)
            {
                // The constant -1 as SER_CISLO gives the current row the same column set that the
                // history queries return.
                string SQL = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, -1 AS SER_CISLO, IXS_ULO_ELPOD FROM VAS.WFLSIXB WHERE IXB = ? ";
                Database.SQL.FillDataTable(gFileIXBDataset.WFL_IXB, SQL, new IGDbType[]
                {
                    a_ixb
                });
            }
            else
            {
                if (IXBSet == GELEConst.GetIXBSetEnum.SpecifickaVerze)
                {
                    // History queries return an empty string for KATEGORIE_EXP so the column still
                    // exists in WFL_IXB.
                    string SQL2 = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, '' AS KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, SER_CISLO, IXS_ULO_ELPOD FROM VAS.WFLHIXB WHERE IXB = ? AND SER_CISLO = ? ORDER BY SER_CISLO DESC";
                    Database.SQL.FillDataTable(gFileIXBDataset.WFL_IXB, SQL2, new IGDbType[]
                    {
                        a_ixb,
                        a_ser_cislo
                    });
                }
                else
                {
                    if (IXBSet == GELEConst.GetIXBSetEnum.PosledniSpecif)
                    {
                        // Returns all versions, so WFL_IXB[0] holds the highest SER_CISLO when any
                        // row exists.
                        string SQL3 = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, '' AS KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, SER_CISLO, IXS_ULO_ELPOD FROM VAS.WFLHIXB WHERE IXB = ? ORDER BY SER_CISLO DESC";
                        Database.SQL.FillDataTable(gFileIXBDataset.WFL_IXB, SQL3, new IGDbType[]
                        {
                            a_ixb
                        });
                    }
                    else
                    {
                        if (IXBSet == GELEConst.GetIXBSetEnum.PosledniAktual)
                        {
                            // Uses the same ordering restricted to aktivita = 100; when nothing
                            // matches, the caller gets an empty table, not null.
                            string SQL4 = "SELECT IXB, TYP_SOUB, TYP_ZIP, IXS_ULO, SOUBOR, DAT_ZMENA, ZMENU_PROV, SOUBOR_PRI, POPIS, VELIKOST, TYP_SRV, ID_DMS, KATEGORIE_INT, '' AS KATEGORIE_EXP, DAT_EXP, PRIZ_MULTI, IXB_NAD, AKTIVITA, PRIZ_ELP, ID_MAIL, IXS_CER, HU_SAJN, PRIZ_VERIF, POPIS_DMS, SER_CISLO, IXS_ULO_ELPOD FROM VAS.WFLHIXB WHERE IXB = ? AND AKTIVITA = 100 ORDER BY SER_CISLO DESC";
                            Database.SQL.FillDataTable(gFileIXBDataset.WFL_IXB, SQL4, new IGDbType[]
                            {
                                a_ixb
                            });
                        }
                        else
                        {
                            // This null is the only signal of an unrecognised IXBSet; no error
                            // text is set.
                            gFileIXBDataset = null;
                        }
                    }
                }
            }
            return gFileIXBDataset;
        }

        /// <summary>
        /// Standalone form of GetFileGDataSet: it opens its own connection, turns any exception
        /// into a null result with ErrorText set, and always disconnects in finally. Because the
        /// inner overload wraps failures in GException, ErrorText carries that wrapper's message.
        /// </summary>
        public GFileIXBGorDatasetDataSet GetFileGDataSet(GString a_ixb, GInt32 a_ser_cislo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            GServerContext gserverContext = new GServerContext();
            GDatabase database = gserverContext.GetDatabase();
            GFileIXBGorDatasetDataSet gFileIXBGorDatasetDataSet = new GFileIXBGorDatasetDataSet();
            ErrorText = "";
            try
            {
                gFileIXBGorDatasetDataSet = GetFileGDataSet(database, a_ixb, a_ser_cislo, IXBSet, ref ErrorText);
            }
            catch (Exception ex)
            {
                gFileIXBGorDatasetDataSet = null;
                ErrorText = ex.Message;
            }
            finally
            {
                gserverContext.ConditionalDatabaseDisconnect(null);
            }
            return gFileIXBGorDatasetDataSet;
        }

        /// <summary>
        /// Extended form of GetFile that fills GFileIXBGorDatasetDataSet with more columns:
        /// dat_mpd, pronom_id, the columns in colsCerLtv, IXS_ULO_ELPOD, and three correlated
        /// lookups keyed on ixs_ulo. The IXBSet branches match those of GetFile. Any exception is
        /// rethrown as a GException that keeps the original as its inner exception.
        /// </summary>
        public GFileIXBGorDatasetDataSet GetFileGDataSet(GDatabase Database, GString a_ixb, GInt32 a_ser_cislo, GELEConst.GetIXBSetEnum IXBSet, ref string ErrorText)
        {
            try
            {
                GServerContext gserverContext = new GServerContext();
                // Each fragment starts with a comma so it can be appended directly after the base
                // select list.
                string colsCerLtv = ", IXS_CER_C, HU_SAJN_C, PRIZ_PLAT_VER, PRIZ_ARCH_VER, STAV_LTV, DAT_MAX_CRL, DAT_KOMPLET_LTV ";
                string colIxsUloElpod = ", IXS_ULO_ELPOD ";
                string tableAlias = "wfl_hs_ixb";
                // tableAlias is the table alias given to the main table in every query below. These
                // correlated subqueries refer to it by name, so the alias and the FROM clause must
                // stay in step.
                string colZmenuProv = string.Format(", (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = {0}.ixs_ulo) AS ZMENU_PROV_WFLSULO ", tableAlias);
                // Chains two lookups: first the zmenu_prov of the matching wflsulo row, then the
                // nazev_rf for that value in ginszmp. As a scalar subquery, it yields NULL when no
                // row matches.
                string colZmenuProvTxt = string.Format(", (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = (SELECT zmenu_prov FROM vas.wflsulo sulo WHERE sulo.ixs_ulo = {0}.ixs_ulo) ) AS ZMENU_PROV_WFLSULO_TXT ", tableAlias);
                // As a scalar subquery, this must find at most one wflvulo row per ixs_ulo with
                // vlastnost_ulo = 2, or the database raises an error for the whole select.
                string colVisualSign = string.Format(", (SELECT hodnota_ulo FROM vas.wflvulo wflvulo WHERE wflvulo.vlastnost_ulo = 2 AND wflvulo.ixs_ulo = {0}.ixs_ulo) AS visual_sign ", tableAlias);
                GFileIXBGorDatasetDataSet gFileIXBGorDatasetDataSet = new GFileIXBGorDatasetDataSet();
                ErrorText = "";
                if (IXBSet == GELEConst.GetIXBSetEnum.AktualniVerze)
                {
                    // The fragments are joined in this exact order, with tableAlias placed
                    // directly after the table name so the subqueries resolve. For example, the
                    // tail reads " FROM vas.wflsixb wfl_hs_ixb  WHERE ixb = ? ".
                    string SQL = string.Concat(new string[]
                    {
                        "SELECT  ixb, typ_soub, typ_zip, ixs_ulo, soubor, dat_zmena, zmenu_prov, soubor_pri, popis, velikost, typ_srv, id_dms, kategorie_int,  kategorie_exp, dat_exp, priz_multi, ixb_nad, aktivita, priz_elp, id_mail, ixs_cer, hu_sajn, priz_verif, popis_dms, dat_mpd,  -1 as ser_cislo, pronom_id ",
                        colZmenuProv,
                        colZmenuProvTxt,
                        colVisualSign,
                        colsCerLtv,
                        colIxsUloElpod,
                        " FROM vas.wflsixb ",
                        tableAlias,
                        "  WHERE ixb = ? "
                    });
                    Database.SQL.FillDataTable(gFileIXBGorDatasetDataSet.WFL_IXB, SQL, new IGDbType[]
                    {
                        a_ixb
                    });
                    // The current row carries -1 as ser_cislo. When exactly one row was found,
                    // that value is replaced by the highest ser_cislo stored for this ixb in
                    // vas.wflhixb.
                    if (gFileIXBGorDatasetDataSet.WFL_IXB.Rows.Count == 1)
                    {
                        GInt32 gint = new GInt32();
                        IGDbType[] gildbTypes = new IGDbType[]
                        {
                            a_ixb
                        };
                        IGDbType[] types = new IGDbType[]
                        {
                            new GInt32()
                        };
                        // SelectImmediate binds a_ixb and writes the single result column into
                        // types[0]. If it returns false, SER_CISLO keeps -1.
                        if (Database.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE ixb = ?", gildbTypes, types))
                        {
                            gint.DbValue = types[0].DbValue;
                            gFileIXBGorDatasetDataSet.WFL_IXB[0].SER_CISLO = gint;
                        }
                    }
                }
                else
                {
                    if (IXBSet == GELEConst.GetIXBSetEnum.SpecifickaVerze)
                    {
                        // Unlike the current-row branch, history rows already carry their real
                        // ser_cislo, so no second query follows.
                        string SQL2 = string.Concat(new string[]
                        {
                            "SELECT  ixb, typ_soub, typ_zip, ixs_ulo, soubor, dat_zmena, zmenu_prov, soubor_pri, popis, velikost, typ_srv, id_dms, kategorie_int,  '' as kategorie_exp, dat_exp, priz_multi, ixb_nad, aktivita, priz_elp, id_mail, ixs_cer, hu_sajn, priz_verif, popis_dms, dat_mpd,  ser_cislo, pronom_id ",
                            colZmenuProv,
                            colZmenuProvTxt,
                            colVisualSign,
                            colsCerLtv,
                            colIxsUloElpod,
                            " FROM vas.wflhixb ",
                            tableAlias,
                            "  WHERE ixb = ? AND ser_cislo = ? ORDER BY ser_cislo DESC"
                        });
                        Database.SQL.FillDataTable(gFileIXBGorDatasetDataSet.WFL_IXB, SQL2, new IGDbType[]
                        {
                            a_ixb,
                            a_ser_cislo
                        });
                    }
                    else
                    {
                        if (IXBSet == GELEConst.GetIXBSetEnum.PosledniSpecif)
                        {
                            // Returns every version of the ixb, with the highest ser_cislo in the
                            // first row.
                            string SQL3 = string.Concat(new string[]
                            {
                                "SELECT  ixb, typ_soub, typ_zip, ixs_ulo, soubor, dat_zmena, zmenu_prov, soubor_pri, popis, velikost, typ_srv, id_dms, kategorie_int,  '' as kategorie_exp, dat_exp, priz_multi, ixb_nad, aktivita, priz_elp, id_mail, ixs_cer, hu_sajn, priz_verif, popis_dms, dat_mpd,  ser_cislo, pronom_id ",
                                colZmenuProv,
                                colZmenuProvTxt,
                                colVisualSign,
                                colsCerLtv,
                                colIxsUloElpod,
                                " FROM vas.wflhixb ",
                                tableAlias,
                                "  WHERE ixb = ? ORDER BY ser_cislo DESC"
                            });
                            Database.SQL.FillDataTable(gFileIXBGorDatasetDataSet.WFL_IXB, SQL3, new IGDbType[]
                            {
                                a_ixb
                            });
                        }
                        else
                        {
                            if (IXBSet == GELEConst.GetIXBSetEnum.PosledniAktual)
                            {
                                // Same as the previous branch, limited to rows with aktivita =
                                // 100.
                                string SQL4 = string.Concat(new string[]
                                {
                                    "SELECT  ixb, typ_soub, typ_zip, ixs_ulo, soubor, dat_zmena, zmenu_prov, soubor_pri, popis, velikost, typ_srv, id_dms, kategorie_int,  '' as kategorie_exp, dat_exp, priz_multi, ixb_nad, aktivita, priz_elp, id_mail, ixs_cer, hu_sajn, priz_verif, popis_dms, dat_mpd,  ser_cislo, pronom_id ",
                                    colZmenuProv,
                                    colZmenuProvTxt,
                                    colVisualSign,
                                    colsCerLtv,
                                    colIxsUloElpod,
                                    " FROM vas.wflhixb ",
                                    tableAlias,
                                    "  WHERE ixb = ? AND aktivita = 100 ORDER BY ser_cislo DESC"
                                });
                                Database.SQL.FillDataTable(gFileIXBGorDatasetDataSet.WFL_IXB, SQL4, new IGDbType[]
                                {
                                    a_ixb
                                });
                            }
                            else
                            {
                                // As in GetFile, an unrecognised IXBSet gives null rather than an
                                // empty dataset.
                                gFileIXBGorDatasetDataSet = null;
                            }
                        }
                    }
                }
                return gFileIXBGorDatasetDataSet;
            }
            catch (Exception innerException)
            {
                // The numeric codes are passed on unchanged; the original exception is available
                // only as InnerException.
                throw new GException(24400002, 24450002, innerException, new object[0]);
            }
        }

        /// <summary>
        /// Writes two start lines to the log of a GServerContext created here only for logging,
        /// then returns the result of GetFileInfo01, which opens its own context.
        /// </summary>
        public DataTable GetFileInfoNew(GString a_ixb, GInt32 a_ser_cislo, GInt32 a_log_por_cislo)
        {
            GServerContext gServerCtx = new GServerContext();

            MyLog(
                gServerCtx.Log,
                "Method GetFileInfoNew [start]");
            MyLog(
                gServerCtx.Log,
                "   - call [GetFileInfo01]");

            return GetFileInfo01(a_ixb, a_ser_cislo, a_log_por_cislo);
        }

        /// <summary>
        /// Runs gspg_getfileinfo. When its v_err_code is 0, it reads the name/value rows in
        /// vas.wfltprm for a_log_por_cislo, ordered by por_cislo. A nonzero code returns null
        /// without throwing, while an exception rolls back and is rethrown to the caller.
        /// </summary>
        public DataTable GetFileInfo00(GString a_ixb, GInt32 a_ser_cislo, GInt32 a_log_por_cislo)
        {
            DataTable aRes = null;

            GServerContext gServerCtx = new GServerContext();
            GDatabase Database = gServerCtx.GetDatabase();

            try
            {
                gspg_getfileinfo gsp_fileinfo =
                    new gspg_getfileinfo(
                        Database);

                // The argument order must follow this wrapper's SetInParams: the constant
                // GInt16(1) first, then a_log_por_cislo, a_ixb and a_ser_cislo.
                gsp_fileinfo.SetInParams(
                    new GInt16(1),
                    a_log_por_cislo,
                    a_ixb,
                    a_ser_cislo);

                gsp_fileinfo.Execute();

                // Only a zero error code leads to reading results; any other code leaves aRes
                // null.
                if (gsp_fileinfo.v_err_code.Value == 0)
                {
                    string sql = "";
                    sql += "Select por_cislo, par_name, par_value ";
                    sql += "from vas.wfltprm ";
                    sql += "where log_por_cislo=? ";
                    sql += "order by por_cislo";

                    // The rows come back as a plain DataTable with the columns por_cislo, par_name
                    // and par_value.
                    aRes = Database.SQL.GetDataTable(
                        sql,
                        new IGDbType[] { a_log_por_cislo });
                }

                // The commit runs only on success; nothing deletes the vas.wfltprm rows for this
                // log_por_cislo afterwards.
                Database.Commit();
            }
            catch
            {
                Database.Rollback();
                throw;
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }

            return aRes;
        }

        /// <summary>
        /// Follows the same flow as GetFileInfo00 through gspg_getfileinfo_01. After reading, it
        /// deletes the vas.wfltprm rows for a_log_por_cislo whether or not the procedure reported
        /// success, so a committed call leaves no rows under that key.
        /// </summary>
        public DataTable GetFileInfo01(
            GString a_ixb,
            GInt32 a_ser_cislo,
            GInt32 a_log_por_cislo)
        {
            DataTable aRes = null;

            GServerContext gServerCtx = new GServerContext();
            GDatabase Database = gServerCtx.GetDatabase();

            try
            {
                gspg_getfileinfo_01 gsp_fileinfo =
                    new gspg_getfileinfo_01(
                        Database);

                // Here a_log_por_cislo comes first and the constant GInt16(1) second, the reverse
                // of GetFileInfo00.
                gsp_fileinfo.SetInParams(
                    a_log_por_cislo,
                    new GInt16(1),
                    a_ixb,
                    a_ser_cislo);

                gsp_fileinfo.Execute();

                if (gsp_fileinfo.v_err_code.Value == 0)
                {
                    string sql = "";
                    sql += "Select por_cislo, par_name, par_value ";
                    sql += "from vas.wfltprm ";
                    sql += "where log_por_cislo=? ";
                    sql += "order by por_cislo";

                    // The read must come before the delete below; swapping them would return an
                    // empty table.
                    aRes = Database.SQL.GetDataTable(
                        sql,
                        new IGDbType[] { a_log_por_cislo });
                }

                //clean up
                Database.SQL.Execute(
                    "Delete from vas.wfltprm where log_por_cislo=? ",
                    new IGDbType[] { a_log_por_cislo });

                // The commit runs only on success and also persists the delete above.
                Database.Commit();
            }
            catch
            {
                // Rolling back also undoes the delete, so the wfltprm rows stay in place when
                // anything fails.
                Database.Rollback();
                throw;
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }

            return aRes;
        }

        //Informace o aktualnim souboru a jeho primych potomcich
        public DataTable GetChildInfo(
            GString Ixb,
            GInt32 SerCislo)
        {
            // The result has the columns ixs_ulo, filename, subdir, ismain and status. The first
            // row is the file itself with ismain true, and each later row is a child whose
            // ixs_ulo_nad equals that ixs_ulo, with ismain false. status is 0 in every row.
            DataTable aRes = new DataTable("ArchiveTable");

            GServerContext gServerCtx = new GServerContext();

            MyLog(gServerCtx.Log, "GetChildInfo(GString Ixb, GInt32 SerCislo)");

            GDatabase Database = gServerCtx.GetDatabase();

            try
            {
                aRes.Columns.Add("ixs_ulo", typeof(string));
                aRes.Columns.Add("filename", typeof(string));
                aRes.Columns.Add("subdir", typeof(string));
                aRes.Columns.Add("ismain", typeof(bool));
                aRes.Columns.Add("status", typeof(short));

                // These three fixed-size buffers (12, 150 and 150) receive every fetched row and
                // are reused on each fetch, so each row must be added to aRes before the next
                // fetch overwrites them.
                GString ixs_ulo = new GString(12);
                GString soubor = new GString(150);
                GString subdir = new GString(150);

                IGDbType[] ParValues;
                IGDbType[] ParValuesResult = new IGDbType[] { ixs_ulo, soubor, subdir };

                string sql = "";

                // A null or NULL SerCislo reads the current row from vas.wflsixb; a given serial
                // reads that version from vas.wflhixb.
                if (SerCislo == null || SerCislo.IsNull)
                {
                    ParValues = new IGDbType[] { Ixb };
                    sql = "Select ixs_ulo, soubor, subdir from vas.wflsixb where ixb = ?";
                }
                else
                {
                    ParValues = new IGDbType[] { Ixb, SerCislo };
                    sql = "Select ixs_ulo, soubor, subdir from vas.wflhixb where ixb = ? and ser_cislo = ?";
                }

                // If no row matches, the table stays empty with its columns defined and no child
                // query runs.
                if (Database.SQL.SelectImmediate(
                    sql,
                    ParValues,
                    ParValuesResult))
                {
                    aRes.Rows.Add(new object[] {
                        ixs_ulo.DbValue,
                        soubor.DbValue,
                        subdir.DbValue,
                        true,
                        Convert.ToInt16(0) });

                    // The parent's ixs_ulo is captured into a new GString here because the fetch
                    // loop below overwrites the ixs_ulo buffer.
                    ParValues = new IGDbType[] { new GString((string)ixs_ulo) };

                    if (SerCislo == null || SerCislo.IsNull)
                    {
                        sql = "Select ixs_ulo, soubor, subdir from vas.wflsixb where ixs_ulo_nad = ?";
                    }
                    else
                    {
                        // In history mode, children are matched on ixs_ulo_nad alone, without a
                        // ser_cislo condition.
                        sql = "Select ixs_ulo, soubor, subdir from vas.wflhixb where ixs_ulo_nad = ?";
                    }

                    Database.SQL.SelectPrepare(
                        sql,
                        ParValues);

                    // Passing ParValuesResult again makes each fetch write into the same three
                    // buffers read in the loop.
                    Database.SQL.SelectOpen(ParValuesResult);

                    while (Database.SQL.SelectFetch())
                    {
                        aRes.Rows.Add(new object[] {
                            ixs_ulo.DbValue,
                            soubor.DbValue,
                            subdir.DbValue,
                            false,
                            Convert.ToInt16(0) });
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged, including the GException long message when available, and are
                // not rethrown.
                MyLog(gServerCtx.Log, "  - exception : " + e.Message);

                if (e is GException)
                    MyLog(gServerCtx.Log, "                    Long message : " + (e as GException).LongMessage);

                // Clear removes the rows but keeps the columns, so on failure the caller gets an
                // empty table with the expected schema.
                aRes.Clear();
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }

            // The logged count is 0 after an exception, because the rows were cleared.
            MyLog(
                gServerCtx.Log,
                "  - selected rows : " + aRes.Rows.Count.ToString());

            return aRes;
        }

        /// <summary>
        /// Looks up the ixs_ulo of Ixb's current row and returns the ixs_ulo of every current row
        /// whose ixs_ulo_nad equals it. The result is an empty array when Ixb has no row or its
        /// ixs_ulo is null or empty; exceptions are logged and rethrown.
        /// </summary>
        public GString[] GetChildFilesOfIxb(GString Ixb)
        {
            GString[] aRes = { };

            GServerContext gServerCtx = new GServerContext();
            GDatabase db = gServerCtx.GetDatabase();

            try
            {
                GString ixs_ulo = new GString(12);

                IGDbType[] values = { Ixb };
                IGDbType[] results = { ixs_ulo };

                if (db.SQL.SelectImmediate(
                    "Select ixs_ulo from vas.wflsixb where ixb = ?",
                    values,
                    results))
                {
                    // Stops before the child query when the parent has no ixs_ulo, so an empty key
                    // is never used as a filter.
                    if (!(results[0] as GString).IsNullOrEmpty)
                    {
                        GString SelionResultIxsUlo = new GString(12);

                        db.SQL.SelectPrepare(
                            "Select ixs_ulo from vas.wflsixb where ixs_ulo_nad = ?",
                            new IGDbType[] { (GString)results[0] });

                        db.SQL.SelectOpen(new IGDbType[] { SelionResultIxsUlo });

                        while (db.SQL.SelectFetch(true))
                        {
                            // The array grows by one slot per fetched row; for example, three
                            // children give lengths 1, 2 and 3 in turn.
                            Array.Resize(
                                ref aRes,
                                aRes.Length + 1);

                            // A new GString is built from the buffer's text because the same
                            // buffer is overwritten by the next fetch.
                            aRes[aRes.Length - 1] = new GString((string)SelionResultIxsUlo);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MyLog(gServerCtx.Log, "  - exception : " + e.Message);
                throw;
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }

            return aRes;
        }

        // Stream IGEle.DownloadIxsUlo(GString IxsUlo)
        public Stream DownloadIxsUlo(GString IxsUlo)
        {
            // Returns the content for IxsUlo without check-out and issues no commit or rollback.
            // The finally block releases the connection after DownloadIxsUloLocal returns.
            GServerContext gServerCtx = new GServerContext();
            GDatabase Database = gServerCtx.GetDatabase();

            try
            {
                return DownloadIxsUloLocal(Database, IxsUlo, doCheckOut: false);
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }
        }

        // IGEle.DownloadIxsUloExtended
        public Stream DownloadIxsUloExtended(GString IxsUlo, out GString FileName, out GString FileExtension, bool newTran)
        {
            // Pairs with the Commit, Rollback and CondDbDisconnect below through newTran, and sets
            // up the instance Database used for the download.
            ReinitServerContext(newTran);

            try
            {
                // Takes soubor and soubor_pri from the current row with the lowest ixb among all
                // rows sharing this ixs_ulo, so the name is well defined when several ixb rows
                // point to the same content.
                var dto = SelectImmediateDto<GFileDto>("select soubor, soubor_pri from vas.wflsixb where ixb = (select min(ixb) from vas.wflsixb where ixs_ulo = ?)", new IGDbType[] { IxsUlo });
                FileName = dto.soubor;
                FileExtension = dto.soubor_pri;

                // Uses the instance Database set up by ReinitServerContext, not a new
                // GServerContext.
                var stream = DownloadIxsUloLocal(Database, IxsUlo, doCheckOut: false);

                Commit(newTran);

                return stream;
            }
            catch (Exception)
            {
                Rollback(newTran);
                throw;
            }
            finally
            {
                CondDbDisconnect(newTran);
            }
        }

        // Stream IGEle.DownloadIxsUlo(GString IxsUlo, bool DoCheckOut)
        public Stream DownloadIxsUlo(GString IxsUlo, bool DoCheckOut)
        {
            // Commit and Rollback run only when DoCheckOut is true; without check-out, this method
            // neither commits nor rolls back.
            GServerContext gServerCtx = new GServerContext();
            GDatabase Database = gServerCtx.GetDatabase();

            Stream aFile = null;

            try
            {
                aFile = DownloadIxsUloLocal(Database, IxsUlo, DoCheckOut);

                if (DoCheckOut)
                {
                    Database.Commit();
                }
            }
            catch (Exception e)
            {
                if (DoCheckOut)
                {
                    Database.Rollback();
                }

                throw e;
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }

            return aFile;
        }

        /// <summary>
        /// Shorthand for callers that already hold a GDatabase; it never checks out.
        /// </summary>
        public Stream DownloadIxsUloLocal(GDatabase Database, GString IxsUlo)
        {
            return DownloadIxsUloLocal(Database, IxsUlo, doCheckOut: false);
        }

        /// <summary>
        /// Sets the instance fields TestDownloadBytesLength and DoIxsUloCheck before delegating.
        /// The finally block resets TestDownloadBytesLength to 0 even on failure, while
        /// DoIxsUloCheck keeps the value passed in.
        /// </summary>
        public Stream TestDownload(GDatabase Database, GString IxsUlo, int testBytesLength, bool doIxsUloCheck)
        {
            try
            {
                TestDownloadBytesLength = testBytesLength;
                DoIxsUloCheck = doIxsUloCheck;

                return DownloadIxsUloLocal(Database, IxsUlo, doCheckOut: false);
            }
            finally
            {
                TestDownloadBytesLength = 0;
            }
        }

        // string IGEle.DownloadIxsUloForceToTemp
        public string DownloadIxsUloForceToTemp(GString IxsUlo)
        {
            // Differs from DownloadIxsUloToTemp only in first setting DoIxsUloCheck to false and
            // DoPhysicallyDeletedCheck to true on this instance. It returns the string produced by
            // DownloadIxsUloToFile, and both fields keep their new values after it returns.
            var gServerCtx = new GServerContext();
            var database = gServerCtx.GetDatabase();

            DoIxsUloCheck = false;
            DoPhysicallyDeletedCheck = true;

            try
            {
                return DownloadIxsUloToFile(database, gServerCtx, IxsUlo, doCheckOut: false);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }
        }

        // string IGEle.DownloadIxsUloToTemp
        public string DownloadIxsUloToTemp(GString IxsUlo)
        {
            // Uses whatever DoIxsUloCheck and DoPhysicallyDeletedCheck values this instance
            // already holds, including values left by an earlier DownloadIxsUloForceToTemp or
            // TestDownload call.
            var gServerCtx = new GServerContext();
            var database = gServerCtx.GetDatabase();

            try
            {
                return DownloadIxsUloToFile(database, gServerCtx, IxsUlo, doCheckOut: false);
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                gServerCtx.ConditionalDatabaseDisconnect();
            }
        }
    }
}
