/*
 * Reads and writes the file records held in vas.wflsixb and the ser_cislo-numbered rows of
 * vas.wflhixb. It covers check-out and check-in state, moving priz_plat_ver and priz_arch_ver
 * between versions, parent links, the conversion type, hashes and a few other columns, plus
 * helpers for temporary files and stream copying. Several write helpers update the same columns in
 * wflsixb and then in wflhixb, and treat any row count other than one as failure. GetCheckInfo
 * reads check-out state, and CanCheckDocument enforces it before SetCheckIn and SetCheckOut write.
 * Methods taking doCommit or doEndTrans end the transaction on dbs themselves; the others leave
 * commit or rollback to their caller.
 */
namespace Telvovio.Ele.Server
{
    using Telvovio.Ele.Interface;
    using Telvovio.Ele.Server.SPL;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.Database;
    using System;
    using System.IO;

    public partial class GEle : GTransCommitAppLogic, IGEle, IGObject
    {
        protected bool mbDebugOutput = false;
        protected string msDebugFileName = string.Empty;
        private bool DoIxsUloCheck = true;
        private int TestDownloadBytesLength;
        private bool DoPhysicallyDeletedCheck;

        public GEle()
        {
            this.mbDebugOutput = false;
            this.msDebugFileName = string.Empty;
        }

        /// <summary>
        /// Loads the whole file into a new MemoryStream, which the caller owns. The using block
        /// closes the file before returning. A missing file makes the FileStream constructor throw
        /// before anything is copied.
        /// </summary>
        private MemoryStream FileToStream(string sourcefile)
        {
            MemoryStream stream = new MemoryStream();
            using (FileStream stream2 = new FileStream(sourcefile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                stream2.Seek(0L, SeekOrigin.Begin);
                this.CopyStream(stream2, stream);
            }
            // CopyStream leaves the target positioned at its end, so the stream is rewound here
            // and callers can read it from the first byte.
            stream.Seek(0L, SeekOrigin.Begin);
            return stream;
        }

        /// <summary>
        /// Copies in 4096-byte chunks until Read returns 0. For example, a 10000-byte source is
        /// written as 4096, 4096 and 1808 bytes. A seekable source is rewound first, so all of it
        /// is copied whatever its current position. A non-seekable source is copied from where it
        /// stands. The target is neither rewound nor flushed.
        /// </summary>
        private void CopyStream(Stream source, Stream target)
        {
            if (source.CanSeek)
            {
                source.Seek(0L, SeekOrigin.Begin);
            }
            byte[] buffer = new byte[0x1000];
            int count = 0;
            while ((count = source.Read(buffer, 0, 0x1000)) > 0)
            {
                target.Write(buffer, 0, count);
            }
        }

        /// <summary>
        /// Runs the gsp_getfileinfo procedure for one ixb, ser_cislo and log_por_cislo, then
        /// replaces the dataset's TableOfResult with its outputs. Inputs are copied through
        /// DbValue, so null values reach the procedure as nulls. Returns true only when v_err_code
        /// is 0. The error details stay in the result row either way.
        /// </summary>
        private bool call_sp_getfileinfo(ref GFInfoDataset aFInfoDS, GString a_ixb, GInt32 a_ser_cislo, GInt32 a_log_por_cislo)
        {
            gsp_getfileinfo gspgetfileinfo = new gsp_getfileinfo(base.Database);
            gspgetfileinfo.a_ixb.DbValue = a_ixb.DbValue;
            gspgetfileinfo.a_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            gspgetfileinfo.a_ser_cislo.DbValue = a_ser_cislo.DbValue;
            gspgetfileinfo.Execute();
            // Arguments go in order: v_err_code fills ngorerror, v_sql_err fills nsqlerrornative
            // and v_isam_err fills the parameter named nsqlpos.
            this.SetFileInfoResultToTable(ref aFInfoDS, (string)gspgetfileinfo.v_filegroups, (int)gspgetfileinfo.v_err_code, (int)gspgetfileinfo.v_sql_err, (int)gspgetfileinfo.v_isam_err, (string)gspgetfileinfo.v_err_txt);
            return (gspgetfileinfo.v_err_code.Value == 0);
        }

        /// <summary>
        /// Finds the ixb whose wflsixb row has this ixs_ulo, then runs CanCheckDocument on it.
        /// Returns true only when a row exists and the check passes. If no row is found, the result
        /// is false and ixbout is an empty GString(12). Any exception also gives false, including
        /// the GException CanCheckDocument raises for a document held by someone else. In that case
        /// ixbout already holds the ixb that was found.
        /// </summary>
        private bool CanCheckDocumentIxsUlo(GDatabase dbs, GString ixsUlo, GString ixs_zmp_current, out GString ixbout)
        {
            ixbout = new GString(12);
            bool canCheck = false;
            try
            {
                IGDbType[] args = new IGDbType[] { ixsUlo };
                IGDbType[] types = new IGDbType[] { new GString(12) };
                if (dbs.SQL.SelectImmediate("Select ixb from vas.wflsixb where ixs_ulo=? ", args, types))
                {
                    ixbout = (GString)types[0];
                    this.CanCheckDocument(dbs, ixbout, ixs_zmp_current);
                    canCheck = true;
                }
            }
            catch
            {
                canCheck = false;
            }
            return canCheck;
        }

        /// <summary>
        /// Throws GException 24200128 when the wflsixb row has priz_check 1 and a non-empty
        /// ixs_fun_check that differs, after trimming, from the current one. For example, status 1
        /// with check "ABC  " and current "ABC" passes, while current "XYZ" throws. Status 0 passes
        /// for any holder. A null or empty ixb skips the check, but a missing row still fails
        /// inside GetCheckInfo.
        /// </summary>
        private void CanCheckDocument(GDatabase dbs, GString ixb, GString ixs_fun_current)
        {
            GInt16 status = new GInt16(0);
            GString ixs_fun_check = new GString(12);
            GDateTime date_check = new GDateTime();
            if ((ixb != null) && !ixb.IsNullOrEmpty)
            {
                this.GetCheckInfo(dbs, ixb, ref status, ref ixs_fun_check, ref date_check);
                if ((!ixs_fun_check.IsNullOrEmpty && !status.IsNull) && ((status.Value == 1) && (ixs_fun_current.Trimmed.Value != ixs_fun_check.Trimmed.Value)))
                {
                    throw new GException(24200128);
                }
            }
        }

        /// <summary>
        /// Moves priz_plat_ver and priz_arch_ver from the second-highest ser_cislo row of an ixb to
        /// the highest one, then zeroes them on the second-highest. With rows 1, 2 and 3, row 3
        /// takes row 2's values and row 2 gets 0, 0. Each update must touch exactly one row. Every
        /// failure is wrapped in GException 24200174. The early returns write nothing and do not
        /// commit.
        /// </summary>
        private void CopyPrizPlatAndPrizArch(GServerContext context, GDatabase dbs, GString ixb, bool doCommit)
        {
            MyLog(context.Log, new GString("Method CopyPrizPlatArch [start]"));
            try
            {
                GInt32 a = new GInt32(-1);
                GInt32 b = new GInt32(-1);
                IGDbType[] args = null;
                IGDbType[] types = null;
                args = new IGDbType[] { ixb };
                types = new IGDbType[] { new GInt32() };
                MyLog(context.Log, new GString("Method CopyPrizPlatArch [SELECT MAX(ser_cislo)]"));
                if (!dbs.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE IXB=?", args, types))
                {
                    throw new Exception("[SELECT MAX(ser_cislo)]");
                }
                // The value is copied out through DbValue because the types array is reused as the
                // output of the next query.
                a.DbValue = types[0].DbValue;
                args = new IGDbType[] { ixb, a };
                MyLog(context.Log, new GString("Method CopyPrizPlatArch [SELECT MAX(ser_cislo-1)]"));
                // The second query is bound to a, so it finds the highest ser_cislo strictly below
                // it, here called b.
                if (dbs.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE IXB=? AND ser_cislo<?", args, types))
                {
                    b.DbValue = types[0].DbValue;
                }
                else
                {
                    b.DbValue = null;
                }
                if (a.IsNull || b.IsNull)
                {
                    return;
                }
                // Nothing is moved when neither version number is positive; a document with a
                // single version gets a null b from the second query and returns at the check
                // above.
                if ((a.Value <= 0) && (b.Value <= 0))
                {
                    return;
                }
                MyLog(context.Log, new GString("Method CopyPrizPlatArch [SELECT MAX(priz_plat_ver, priz_arch_ver for ser_cislo-1)]"));
                args = new IGDbType[] { ixb, b };
                types = new IGDbType[] { new GInt32(), new GInt32() };
                if (!dbs.SQL.SelectImmediate("SELECT priz_plat_ver, priz_arch_ver FROM vas.wflhixb WHERE IXB=? and SER_CISLO=?", args, types))
                {
                    throw new Exception("[SELECT MAX(priz_plat_ver, priz_arch_ver for ser_cislo-1)]");
                }
                // The two values are taken out of the result array before any update runs, so both
                // updates below use the values of row b as read.
                GInt32 platVerotajni = (GInt32)types[0];
                GInt32 isArchive = (GInt32)types[1];
                MyLog(context.Log, new GString("Method CopyPrizPlatArch [Update vas.wflhixb for ser_cislo)]"));
                if (dbs.SQL.Execute("Update vas.wflhixb SET priz_plat_ver=?, priz_arch_ver=? WHERE ixb=? AND ser_cislo=?", new IGDbType[] { platVerotajni, isArchive, ixb, a }) != 1)
                {
                    throw new Exception("[Update vas.wflhixb for ser_cislo)]");
                }
                MyLog(context.Log, new GString("Method CopyPrizPlatArch [Update vas.wflhixb for ser_cislo-1)]"));
                if (dbs.SQL.Execute("Update vas.wflhixb SET priz_plat_ver=0, priz_arch_ver=0 WHERE ixb=? AND ser_cislo=?", new IGDbType[] { ixb, b }) != 1)
                {
                    throw new Exception("[Update vas.wflhixb for ser_cislo-1)]");
                }
                MyLog(context.Log, new GString("Method CopyPrizPlatArch [OK]"));
                if (doCommit)
                {
                    dbs.Commit();
                }
            }
            catch (Exception exception)
            {
                // Rollback happens only when this method owns the transaction. Otherwise the
                // updates already run stay pending for the caller to end.
                if (doCommit)
                {
                    dbs.Rollback();
                }
                throw new GException(24200174, exception);
            }
        }

        /// <summary>
        /// Deletes one wflsixb row for each ixs_ulo, in array order, and stops at the first delete
        /// that does not remove exactly one row. An empty array returns true. A repeated ixs_ulo
        /// finds nothing the second time and returns false. Rows deleted before a failure are not
        /// rolled back here.
        /// </summary>
        private bool DeleteChildFilesInSixb(GDatabase dbs, GString[] IxsUloSet)
        {
            bool allDeleted = true;
            foreach (GString str in IxsUloSet)
            {
                if (dbs.SQL.Execute("Delete from vas.wflsixb where ixs_ulo = ?", new IGDbType[] { str }) != 1)
                {
                    allDeleted = false;
                    break;
                }
            }
            return allDeleted;
        }

        /// <summary>
        /// Fills ELEFileInfo from the row with its ixs_ulo, reading wflsixb first and wflhixb only
        /// when wflsixb has no match. When checkActivity is true, only rows with aktivita 100
        /// qualify. Returns false when neither table matches. Any exception is wrapped in
        /// GException 24400019/24450021 with the method name.
        /// </summary>
        private bool GetFileDataByIxsUlo(bool checkActivity, GEleFileInfo ELEFileInfo)
        {
            try
            {
                bool rowFound = false;
                string selectColumns = "SELECT ixb, typ_soub, typ_zip, soubor, soubor_pri, popis, velikost, id_dms";
                string whereClause = "WHERE aktivita = 100 AND ixs_ulo = ?";
                if (!checkActivity)
                {
                    whereClause = "WHERE ixs_ulo = ?";
                }
                IGDbType[] args = new IGDbType[] { ELEFileInfo.ixs_ulo };
                GString ixb = ELEFileInfo.ixb;
                GString typ_soub = ELEFileInfo.typ_soub;
                GInt16 typ_zip = ELEFileInfo.typ_zip;
                GString soubor = ELEFileInfo.soubor;
                GString soubor_pri = ELEFileInfo.soubor_pri;
                GString popis = ELEFileInfo.popis;
                GInt64 velikost = ELEFileInfo.velikost;
                GString id_dms = ELEFileInfo.id_dms;
                IGDbType[] types = new IGDbType[] { ixb, typ_soub, typ_zip, soubor, soubor_pri, popis, velikost, id_dms };
                // Both queries share one column list and one where clause, so the fallback fills
                // the same eight holders in the same order.
                string sSelect = selectColumns + " FROM vas.wflsixb " + whereClause;
                string sSelectHist = selectColumns + " FROM vas.wflhixb " + whereClause;
                rowFound = base.Database.SQL.SelectImmediate(sSelect, args, types);
                if (!rowFound)
                {
                    rowFound = base.Database.SQL.SelectImmediate(sSelectHist, args, types);
                }
                if (rowFound)
                {
                    ELEFileInfo.ixb = ixb;
                    ELEFileInfo.typ_soub = typ_soub;
                    ELEFileInfo.typ_zip = typ_zip;
                    ELEFileInfo.soubor = soubor;
                    ELEFileInfo.soubor_pri = soubor_pri;
                    ELEFileInfo.popis = popis;
                    ELEFileInfo.velikost = velikost;
                    ELEFileInfo.id_dms = id_dms;
                }
                return rowFound;
            }
            catch (Exception exception)
            {
                throw new GException(24400019, 24450021, exception, new object[] { "GetFileDataByIxsUlo" });
            }
        }

        /// <summary>
        /// Creates a temporary file in the system temp directory, named with the prefix "ELE_" plus
        /// the session's LogPorCislo and "_". For example, LogPorCislo 57 gives the prefix
        /// "ELE_57_". Creation errors are logged, with the GException long message when present,
        /// and then rethrown. A null or blank returned name is turned into an Exception.
        /// </summary>
        protected string GetTempFile(GServerContext context)
        {
            string tempFile = "";
            try
            {
                MyLog(context.Log, new GString("     - GetTempFile - calling : new CreateTempFile()"));
                string logPorCisloText = "";
                if (context != null)
                {
                    logPorCisloText = context.GetSessionInfo().LogPorCislo.ToString();
                }
                tempFile = GTempFiles.CreateTempFile(Path.GetTempPath(), "ELE_" + logPorCisloText + "_", "tme");
            }
            catch (Exception exception)
            {
                MyLog(context.Log, new GString("     - Error creating temporary file " + exception.Message));
                if (exception is GException)
                {
                    MyLog(context.Log, new GString("                    Long message : " + ((GException)exception).LongMessage));
                }
                throw exception;
            }
            if ((tempFile == null) || (tempFile.Trim().Length == 0))
            {
                MyLog(context.Log, new GString("     - Error creating temporary file (throw exception)"));
                throw new Exception("Error creating temporary file");
            }
            return tempFile;
        }
        /// <summary>
        /// Clears both parameter tables, then fills WFLCPRM with every wflcprm row and WFLTPRM with
        /// the wfltprm rows for this log_por_cislo, sorted by por_cislo. Any load error gives
        /// false, possibly with a table partly filled.
        /// </summary>
        private bool SelectFileInfoData(ref GFInfoDataset aFInfoDS, GInt32 a_log_por_cislo)
        {
            bool paramsLoaded = false;
            aFInfoDS.WFLCPRM.Clear();
            aFInfoDS.WFLTPRM.Clear();
            try
            {
                base.FillDataTable(aFInfoDS.WFLCPRM, "SELECT par_gr, par_gr_txt FROM vas.wflcprm", new IGDbType[0]);
                base.FillDataTable(aFInfoDS.WFLTPRM, "SELECT par_gr, por_cislo, par_name, par_value FROM vas.wfltprm WHERE log_por_cislo = ? ORDER BY por_cislo", new IGDbType[] { a_log_por_cislo
});
                paramsLoaded = true;
            }
            catch
            {
                paramsLoaded = false;
            }
            finally
            {
                // This delete runs whether or not the load succeeded, so the wfltprm rows for a
                // log_por_cislo can be read only once. An exception from the delete escapes the
                // method. No commit is made here.
                base.Database.SQL.Execute("DELETE FROM vas.wfltprm WHERE log_por_cislo = ?", new IGDbType[] { a_log_por_cislo });
            }
            return paramsLoaded;
        }

        /// <summary>
        /// Checks a document in. It first verifies the caller may do so, then reads the current
        /// check-out holder and date from wflsixb. It copies them onto the second-highest ser_cislo
        /// row of wflhixb with the check-in date, and finally clears priz_check in wflsixb. A null
        /// or empty ixb does nothing.
        /// </summary>
        private void SetCheckIn(GServerContext context, GDatabase dbs, GString ixb, GString ixs_fun_current, GDateTime datecheck, bool doCommit)
        {
            MyLog(context.Log, new GString("SetCheckIn [ixb: " + ixb.BaseValue + " ixs_fun_current:" + ixs_fun_current.BaseValue + "]"));
            if ((ixb != null) && !ixb.IsNullOrEmpty)
            {
                GInt32 a_ser_cislo = new GInt32();
                GInt32 serCislo = new GInt32();
                // When datecheck is null, the current time is used. This one value becomes
                // dat_check_in in both tables.
                GDateTime date_out = new GDateTime((datecheck == null) ? DateTime.Now : datecheck.Value);
                IGDbType[] args = null;
                IGDbType[] types = null;
                GInt16 status = new GInt16();
                GString ixs_fun_check = new GString(12);
                GDateTime date_check = new GDateTime();
                MyLog(context.Log, new GString("             - CanCheckDocument"));
                this.CanCheckDocument(dbs, ixb, ixs_fun_current);
                MyLog(context.Log, new GString("             - GetCheckInfo"));
                this.GetCheckInfo(dbs, ixb, ref status, ref ixs_fun_check, ref date_check);
                MyLog(context.Log, new GString("                  [info_status:" + status.BaseValue + "]"));
                MyLog(context.Log, new GString("                  [info_ixs_fun_check:" + ixs_fun_check.BaseValue + "]"));
                MyLog(context.Log, new GString("                  [info_date_check:" + date_check.BaseValue + "]"));
                args = new IGDbType[] { ixb };
                types = new IGDbType[] { new GInt32() };
                MyLog(context.Log, new GString("             - SELECT MAX(ser_cislo)"));
                if (dbs.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE IXB=?", args, types))
                {
                    a_ser_cislo.DbValue = types[0].DbValue;
                    MyLog(context.Log, new GString("                  [SerCislo:" + a_ser_cislo.BaseValue + "]"));
                    args = new IGDbType[] { ixb, a_ser_cislo };
                    types = new IGDbType[] { new GInt32() };
                    MyLog(context.Log, new GString("             - SELECT MAX(ser_cislo) WHERE ser_cislo<?"));
                    // With rows 1 to 4, the first query gives 4 and this one gives 3, so row 3 is
                    // updated. When this query fails, GException 24200134 is raised. When the
                    // first one fails, the error is 24200131.
                    if (dbs.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE IXB=? AND ser_cislo<?", args, types))
                    {
                        serCislo.DbValue = types[0].DbValue;
                        MyLog(context.Log, new GString("                  [SerCislo:" + serCislo.BaseValue + "]"));
                        MyLog(context.Log, new GString("             - Update vas.wflhixb"));
                        // date_check holds the dat_check_out just read from wflsixb, so the
                        // wflhixb row receives the check-out date as it stood before this
                        // check-in.
                        int updatedHixb = dbs.SQL.Execute("Update vas.wflhixb SET ixs_fun_check=?, dat_check_out=?, dat_check_in=? WHERE ixb=? AND ser_cislo=?", new IGDbType[] { ixs_fun_current, date_check, date_out, ixb, serCislo
 });
                        MyLog(context.Log, new GString("                  [update rows count:" + updatedHixb.ToString() + "]"));
                        if (updatedHixb != 1)
                        {
                            if (doCommit)
                            {
                                dbs.Rollback();
                            }
                            throw new GException(24200129);
                        }
                    // With doCommit, the wflhixb update is committed here, before the wflsixb
                    // update. A later failure at the wflsixb step then rolls back only that step.
                    if (doCommit)
                    {
                        dbs.Commit();
                    }
                    }
                    else
                    {
                        throw new GException(24200134);
                    }
                }
                else
                {
                    throw new GException(24200131);
                }
                MyLog(context.Log, new GString("             - Update vas.wflsixb"));
                int updatedSixb = dbs.SQL.Execute("Update vas.wflsixb SET priz_check=0, ixs_fun_check=?, dat_check_in=?  WHERE ixb=?", new IGDbType[] { ixs_fun_current, date_out, ixb });
                MyLog(context.Log, new GString("                  [update rows count:" + updatedSixb.ToString() + "]"));
                if (updatedSixb != 1)
                {
                    if (doCommit)
                    {
                        dbs.Rollback();
                    }
                    throw new GException(24200130);
                }
                if (doCommit)
                {
                    dbs.Commit();
                }
            }
        }

        /// <summary>
        /// Checks a document out after CanCheckDocument. It sets priz_check to 1, records the
        /// holder and date, and clears dat_check_in. datecheck null means the current time. The
        /// same holder can check out again, which rewrites the date. Anything other than one
        /// updated row throws GException 24200132. No commit is made here.
        /// </summary>
        private void SetCheckOut(GDatabase dbs, GString ixb, GString ixsfun, GDateTime datecheck)
        {
            GDateTime date_check = new GDateTime((datecheck == null) ? DateTime.Now : datecheck.Value);
            this.CanCheckDocument(dbs, ixb, ixsfun);
            if (1 != dbs.SQL.Execute("Update vas.wflsixb SET priz_check=1, ixs_fun_check=?, dat_check_out=?, dat_check_in=NULL WHERE ixb=?", new IGDbType[] { ixsfun, date_check, ixb }))
            {
                throw new GException(24200132);
            }
        }

        /// <summary>
        /// Replaces TableOfResult with a single row. filegroups and err_txt are trimmed, so neither
        /// may be null.
        /// </summary>
        private void SetFileInfoResultToTable(ref GFInfoDataset aFInfoDS, string filegroups, int ngorerror, int nsqlerrornative, int nsqlpos, string err_txt)
        {
            aFInfoDS.TableOfResult.Clear();
            aFInfoDS.TableOfResult.AddTableOfResultRow(filegroups.Trim(), ngorerror, nsqlerrornative, nsqlpos, err_txt.Trim());
        }

        /// <summary>
        /// Updates the wfldude row keyed by ixs_ulo and por_cislo. A row count other than one
        /// throws 24200047 inside the try. The catch then wraps that, like any other exception, so
        /// callers receive GException 24200048 with the cause as inner exception.
        /// </summary>
        private void SetStavUd(GDatabase dbs, GInt16 s_ude, GDateTime dat_zmena, GString zmenu_prov, GString ixs_ulo, GInt32 por_cislo)
        {
            try
            {
                string sPrepareSqlCommand = "UPDATE VAS.wfldude SET s_ude = ?, dat_zmena = ?, zmenu_prov = ? WHERE ixs_ulo = ? AND por_cislo = ?";
                if (1 != dbs.SQL.Execute(sPrepareSqlCommand, new IGDbType[] { s_ude, dat_zmena, zmenu_prov, ixs_ulo, por_cislo }))
                {
                    throw new GException(24200047, 24200047, new object[0]);
                }
            }
            catch (Exception exception)
            {
                throw new GException(24200048, 24200048, exception, new object[0]);
            }
        }

        /// <summary>
        /// Sets or clears kov_typ_soub for an ixb in wflsixb and in one wflhixb row. Exceptions are
        /// logged and turned into false. When doEndTrans is true, success commits and failure rolls
        /// back.
        /// </summary>
        private bool SetFileConvertAndCommit(
            GServerContext context, GDatabase dbs, GString ixb, GInt32 sercisloIn, GString KovTypSoub, bool doEndTrans)
        {
            MyLog(context.Log, new GString("SetFileConvertAndCommit"));
            bool updateOk = true;
            GInt32 serCislo = new GInt32();
            try
            {
                // Without an explicit ser_cislo, the highest ser_cislo of the ixb is used. The
                // boolean result of that query is not checked.
                if ((sercisloIn == null) || sercisloIn.IsNull)
                {
                    MyLog(context.Log, new GString("      sercisloIn = null then (SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE IXB=?)"));
                    IGDbType[] types = new IGDbType[] { new GInt32() };
                    dbs.SQL.SelectImmediate("SELECT MAX(ser_cislo) FROM vas.wflhixb WHERE IXB=?", new IGDbType[] { ixb }, types);
                    serCislo.DbValue = types[0].DbValue;
                    MyLog(context.Log, new GString("      selected sercislo is : " + serCislo.ToString()));
                }
                else
                {
                    serCislo.DbValue = sercisloIn.DbValue;
                    MyLog(context.Log, new GString("      sercisloIn = " + serCislo.ToString()));
                }
                // A null KovTypSoub clears the column in both tables. Otherwise the value is
                // written. In both branches the wflhixb update runs only if the wflsixb update hit
                // exactly one row.
                if (KovTypSoub.IsNull)
                {
                    MyLog(context.Log, new GString("   KovTypSoub = null (clear)"));
                    MyLog(context.Log, new GString("      - update vas.wflsixb set kov_typ_soub = NULL where ixb = ? (ixb=" + ixb.ToString() + ")"));
                    if (updateOk)
                    {
                        updateOk = 1 == dbs.SQL.Execute("update vas.wflsixb set kov_typ_soub = NULL where ixb = ?", new IGDbType[] { ixb });
                    }
                    if (!updateOk)
                    {
                        MyLog(context.Log, new GString("      - error"));
                    }
                    else
                    {
                        MyLog(context.Log, new GString("      - ok"));
                    }
                    if (updateOk)
                    {
                        MyLog(context.Log, new GString("      - update vas.wflhixb set kov_typ_soub = NULL where ixb = ? and ser_cislo = ? (ixb=" + ixb.ToString() + ") (" + serCislo.ToString() + ")"));
                        updateOk = 1 == dbs.SQL.Execute("update vas.wflhixb set kov_typ_soub = NULL where ixb = ? and ser_cislo = ?", new IGDbType[] { ixb, serCislo });
                        if (!updateOk)
                        {
                            MyLog(context.Log, new GString("      - error"));
                        }
                        else
                        {
                            MyLog(context.Log, new GString("      - ok"));
                        }
                    }
                }
                else
                {
                    MyLog(context.Log, new GString("   KovTypSoub = null (update)"));
                    MyLog(context.Log, new GString("      - update vas.wflsixb set kov_typ_soub = ? where ixb = ? (KovTypSoub=" + KovTypSoub.ToString() + ", ixb=" + ixb.ToString() + ")"));
                    if (updateOk)
                    {
                        updateOk = 1 == dbs.SQL.Execute("update vas.wflsixb set kov_typ_soub = ? where ixb = ?", new IGDbType[] { KovTypSoub, ixb });
                    }
                    if (!updateOk)
                    {
                        MyLog(context.Log, new GString("      - error"));
                    }
                    else
                    {
                        MyLog(context.Log, new GString("      - ok"));
                    }
                    if (updateOk)
                    {
                        MyLog(context.Log, new GString("      - update vas.wflhixb set kov_typ_soub = ? where ixb = ? and ser_cislo = ?(KovTypSoub=" + KovTypSoub.ToString() + ", ixb=" + ixb.ToString() + ")"));
                        updateOk = 1 == dbs.SQL.Execute("update vas.wflhixb set kov_typ_soub = ? where ixb = ? and ser_cislo = ?", new IGDbType[] { KovTypSoub, ixb, serCislo });
                        if (!updateOk)
                        {
                            MyLog(context.Log, new GString("      - error"));
                        }
                        else
                        {
                            MyLog(context.Log, new GString("      - ok"));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MyLog(context.Log, new GString("      - EXCEPTION : " + exception.Message));
                if (exception is GException)
                {
                    MyLog(context.Log, new GString("                    Long message : " + (exception as GException).LongMessage));
                }
                updateOk = false;
            }
            if (doEndTrans)
            {
                if (updateOk)
                {
                    MyLog(context.Log, new GString("      - doEndTrans = true : COMMIT"));
                    dbs.Commit();
                }
                else
                {
                    MyLog(context.Log, new GString("      - doEndTrans = true : ROLLBACK"));
                    dbs.Rollback();
                }
            }
            return updateOk;
        }

        /// <summary>
        /// Sets ixs_ulo_nad and subdir for one ixs_ulo in wflsixb, then in wflhixb. Each update
        /// must match exactly one row, so an ixs_ulo with several wflhixb rows yields false.
        /// Exceptions give false. Without doEndTrans, a successful first update stays pending for
        /// the caller.
        /// </summary>
        private bool SetParentAndCommit(GDatabase dbs, GString IxsUloCurrent, GString IxsUloNad, GString Subdir, bool doEndTrans)
        {
            bool updateOk = true;
            try
            {
                if (updateOk)
                {
                    updateOk = 1 == dbs.SQL.Execute("update vas.wflsixb set ixs_ulo_nad = ?, subdir = ? where ixs_ulo = ?", new IGDbType[] { IxsUloNad, Subdir, IxsUloCurrent });
                }
                if (updateOk)
                {
                    updateOk = 1 == dbs.SQL.Execute("update vas.wflhixb set ixs_ulo_nad = ?, subdir = ? where ixs_ulo = ?", new IGDbType[] { IxsUloNad, Subdir, IxsUloCurrent });
                }
            }
            catch
            {
                updateOk = false;
            }
            if (doEndTrans)
            {
                if (updateOk)
                {
                    dbs.Commit();
                }
                else
                {
                    dbs.Rollback();
                }
            }
            return updateOk;
        }

        /// <summary>
        /// Writes priz_multi for one ixs_ulo, following the same rules as SetParentAndCommit:
        /// exactly one row per table, wflsixb first, exceptions mapped to false, and commit or
        /// rollback only when doEndTrans is true.
        /// </summary>
        private bool SetPrizMulti(GDatabase dbs, GString IxsUlo, GInt16 PrizMulti, bool doEndTrans)
        {
            bool updateOk = true;
            try
            {
                if (updateOk)
                {
                    updateOk = 1 == dbs.SQL.Execute("update vas.wflsixb set priz_multi = ? where ixs_ulo = ?", new IGDbType[] { PrizMulti, IxsUlo });
                }
                if (updateOk)
                {
                    updateOk = 1 == dbs.SQL.Execute("update vas.wflhixb set priz_multi = ? where ixs_ulo = ?", new IGDbType[] { PrizMulti, IxsUlo });
                }
            }
            catch
            {
                updateOk = false;
            }
            if (doEndTrans)
            {
                if (updateOk)
                {
                    dbs.Commit();
                }
                else
                {
                    dbs.Rollback();
                }
            }
            return updateOk;
        }

        /// <summary>
        /// Reads priz_check, ixs_fun_check and dat_check_out from the wflsixb row of an ixb into
        /// the caller's objects through DbValue. A missing row raises 24200127 inside the try, so
        /// callers receive GException 24200126 wrapping it, as they do for any other failure.
        /// </summary>
        private void GetCheckInfo(GDatabase dbs, GString ixb, ref GInt16 status, ref GString ixs_fun_check, ref GDateTime date_check)
        {
            try
            {
                string sSelect = "Select priz_check, ixs_fun_check, dat_check_out FROM vas.wflsixb WHERE ixb = ?";
                IGDbType[] args = new IGDbType[] { ixb };
                IGDbType[] types = new IGDbType[] { new GInt16(), new GString(12), new GDateTime() };
                if (dbs.SQL.SelectImmediate(sSelect, args, types))
                {
                    status.DbValue = types[0].DbValue;
                    ixs_fun_check.DbValue = types[1].DbValue;
                    date_check.DbValue = types[2].DbValue;
                }
                else
                {
                    throw new GException(24200127);
                }
            }
            catch (Exception exception)
            {
                throw new GException(24200126, exception);
            }
        }

        /// <summary>
        /// Appends each byte as uppercase hexadecimal digits through the {0:X} format. For example,
        /// bytes 0x1F and 0xA0 give "1FA0", and an empty array gives an empty string.
        /// </summary>
        private string BytesToHexaString(byte[] Buffer)
        {
            string str = string.Empty;
            foreach (byte oneByte in Buffer)
            {
                int byteValue = Convert.ToInt32(oneByte);
                str = str + string.Format("{0:X}", byteValue);
            }
            return str;
        }

        /// <summary>
        /// Writes the three hash and algorithm pairs to wflsulo, and the Sha1 and Sha2 pairs to
        /// wflsixb and wflhixb, all keyed by ixs_ulo. Row counts are not checked, so matching no
        /// rows is not an error. Any exception is wrapped in GException 24400041/24450034 with
        /// IxsUlo.
        /// </summary>
        internal void UpdateHash(GDatabase dbs, GString IxsUlo, GAllHashesInfo AllHashInfo)
        {
            try
            {
                dbs.SQL.Execute("UPDATE vas.wflsulo SET soubor_h = ?, alg_h = ?, soubor_h2 = ?, alg_h2 = ?, soubor_h3 = ?, alg_h3 = ?  where ixs_ulo = ?", new IGDbType[] { AllHashInfo.Sha1.Hash, AllHashInfo.Sha1.HashAlg, AllHashInfo.Sha2.Hash, AllHashInfo.Sha2.HashAlg, AllHashInfo.MD5.Hash, AllHashInfo.MD5.HashAlg, IxsUlo });
                dbs.SQL.Execute("UPDATE vas.wflsixb SET soubor_h = ?, alg_h = ?, soubor_h2 = ?, alg_h2 = ? where ixs_ulo = ?", new IGDbType[] { AllHashInfo.Sha1.Hash, AllHashInfo.Sha1.HashAlg, AllHashInfo.Sha2.Hash, AllHashInfo.Sha2.HashAlg, IxsUlo });
                dbs.SQL.Execute("UPDATE vas.wflhixb SET soubor_h = ?, alg_h = ?, soubor_h2 = ?, alg_h2 = ? where ixs_ulo = ?", new IGDbType[] { AllHashInfo.Sha1.Hash, AllHashInfo.Sha1.HashAlg, AllHashInfo.Sha2.Hash, AllHashInfo.Sha2.HashAlg, IxsUlo });
            }
            catch (Exception exception)
            {
                throw new GException(24400041, 24450034, exception, new object[] { IxsUlo });
            }
        }

        /// <summary>
        /// Builds one update of pronom_id, priz_system and, through AddNotBlank, ixs_ulo_elpod,
        /// keyed by ixs_ulo. It runs the same builder against wflsixb and then wflhixb. Each run
        /// must report exactly one row. A failure on the first table throws 24400042/24450035 and
        /// skips the second, which throws 24400043/24450036 on its own failure.
        /// </summary>
        private void UpdateSixbHixb(GServerContext ServerContext, GDatabase dbs, GString IxsUlo, GInt16 ProNomID, GInt16 PrizSystem, GString IxsUloElpod)
        {
            MyLog(ServerContext.Log, new GString("                  [ METHOD: 2024-12-04 UpdateSixbHixb ]  SET pronom_id = ?, priz_system = ? [,ixs_ulo_elpod = ?] where ixs_ulo = ?"));
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder.Add("pronom_id", ProNomID);
            builder.Add("priz_system", PrizSystem);
            builder.AddNotBlank("ixs_ulo_elpod", IxsUloElpod, true);
            builder.AddKey("ixs_ulo", IxsUlo);
            if (builder.RunUpdateGetRowsA(dbs, "vas.wflsixb", true) != 1)
            {
                throw new GException(24400042, 24450035, new object[] { IxsUlo });
            }
            if (builder.RunUpdateGetRowsA(dbs, "vas.wflhixb", true) != 1)
            {
                throw new GException(24400043, 24450036, new object[] { IxsUlo });
            }
        }
    }
}
