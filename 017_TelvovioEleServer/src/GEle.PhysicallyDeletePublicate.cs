/*
 * Deletes stored documents and publishes files to a document store. Deletion first reads where the
 * document's file lives by joining the server, disk, path and file tables. It then asks the DMS
 * layer to delete the file and marks the wflsulo row with the deletion reason, agent, database
 * time and change id. If a file was really removed, it also takes one file off the path row's
 * count and adds the freed size back to the path and disk rows. Publishing copies an input stream
 * to a temp file, resolves the target server and disk, sets up a DMS object's local and remote
 * sides, uploads the file and writes a publication log row. Overloads without a context create
 * their own context and database, commit or roll back, and disconnect in a finally block;
 * overloads that take a context leave ending the transaction to the caller, except the physical
 * delete, which commits or rolls back itself when DoEndTrans is true.
 */
namespace Telvovio.Ele.Server
{
    #region Using Directives

    using System;
    using System.IO;
    using Telvovio.Support.Database;
    using Telvovio.Support.Dms;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Security.Service;
    using Telvovio.Ele.Interface;

    #endregion


    public partial class GEle : GTransCommitAppLogic, IGEle
    {
        #region DOCUMENT
        #region DOCUMENT DELETE

        // Check whether the document is marked as deleted
        private bool DocIsPhysicalyDeleted(GServerContext ServerContext, GDatabase dbs,
            GString IxsUlo,
            out GInt16 typ_duv_del, out GString typ_duv_del_txt,
            out GDateTime dat_del, out GInt16 typ_ag_del )
        {
            // Stays false unless a nonzero deletion reason is found and its text can be read.
            bool result = false;

            // The out values are created here and put into the column array below, so the select
            // fills these same instances; the caller reads them after the call.
            typ_duv_del = new GInt16(0);
            typ_duv_del_txt = new GString(160);
            dat_del = new GDateTime();
            typ_ag_del = new GInt16(0);
            // Read only to fill the column list; its value is not examined here.
            GInt16 aktivita = new GInt16(0);
             
            MyLog(ServerContext.Log, "[DocIsPhysicalyDeleted] - select vas.wflsulo");
            string sql = @"select aktivita, typ_duv_del, dat_del, typ_ag_del from vas.wflsulo WHERE ixs_ulo = ?";
            IGDbType[] parsel = {IxsUlo};
            IGDbType[] colsel = {aktivita, typ_duv_del, dat_del, typ_ag_del};
            
            // A false result means no wflsulo row exists for IxsUlo. This throws instead of
            // returning false, so an unknown document is an error, not "not deleted".
            if (dbs.SQL.SelectImmediate(sql, parsel, colsel))
            {
                // A null or zero reason counts as not deleted; the method returns false and the
                // text keeps its empty buffer.
                if (typ_duv_del.IsNull || typ_duv_del.Value == 0)
                {
                    MyLog(ServerContext.Log, "   - [typ_duv_del is null or value=0] - document is not deleted");
                    // Document is not deleted or is not set to delete
                }
                else
                {
                    // Read txt for type of deleting
                    MyLog(ServerContext.Log, "   - [typ_duv_del>0 document is deleted] - select typ_duv_del_txt from vas.wflctdd");
                    string sqlctdd = @"Select typ_duv_del_txt from vas.wflctdd where typ_duv_del = ?";
                    IGDbType[] parselctdd = { typ_duv_del };
                    IGDbType[] colselctdd = { typ_duv_del_txt };

                    // A nonzero reason with no row in wflctdd raises an error, so every reason
                    // stored on a document must exist in that code list.
                    if (!dbs.SQL.SelectImmediate(sqlctdd, parselctdd, colselctdd))
                    {
                        MyLog(ServerContext.Log, "   - throw exception - Chyba při čtení dat číselníku wflctdd");
                        throw new GException(24200173);
                    }
                    else
                        MyLog(ServerContext.Log, "   - typ_duv_del_txt selected");
                    
                    // Reached only after both selects succeed. For example, typ_duv_del 3 with a
                    // matching wflctdd row returns true and fills the reason text.
                    result = true;
                }
            }
            else
            {
                MyLog(ServerContext.Log, "   - throw exception - Nepodařilo se dohledat záznam v tabulce wflsulo dle ixsulo");
                throw new GException(24200172);
            }

            return result;
        }

        /// <summary>
        /// Standalone entry point. It passes DoEndTrans true, so the local routine commits on
        /// success and rolls back on a wrapped failure; this method only disconnects.
        /// </summary>
        public void PhysicallyDeleteDoc(GString IxsUlo, GInt16 TypDuvDel,
            GInt16 TypAg, GString IxsZmp)
        {
            // Context initialization
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            try
            {
                PhysicallyDeleteDoc(context, Database,
                    IxsUlo, TypDuvDel, TypAg, IxsZmp, true);
            }
            finally
            {
                // Runs whether the delete succeeded or threw.
                context.ConditionalDatabaseDisconnect(null, null);
            };
        }

        /// <summary>
        /// Entry point for callers that already hold a context and database. With DoEndTrans false,
        /// the delete joins the caller's transaction and the caller must commit or roll back.
        /// </summary>
        public void PhysicallyDeleteDoc(GServerContext context, GDatabase Database, 
            GString IxsUlo, GInt16 TypDuvDel,
            GInt16 TypAg, GString IxsZmp, bool DoEndTrans )
        {
            PhysicallyDeleteDocLocal(context, Database, IxsUlo, TypDuvDel, TypAg, IxsZmp, DoEndTrans);                           
        }

        /// <summary>
        /// Standalone entry point: updates the activity state, commits on success, and rolls back
        /// and rethrows on any exception.
        /// </summary>
        public void SetAktivitaDoc(GString IxsUlo, GInt16 TypDuvDel,
                GInt16 TypAg, GString IxsZmp, GInt16 Aktivita)
        {
            // Context initialization
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            try
            {
                SetAktivitaDoc(context, Database, IxsUlo, TypDuvDel, TypAg, IxsZmp, Aktivita);
                // Commit comes only after the update reported at least one affected row.
                Database.Commit();
            }
            catch (System.Exception ex)
            {
                Database.Rollback();
                throw ex;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect(null, null);
            };
        }


        /// <summary>
        /// Standalone entry point for a delete done only in the database: the row is flagged with
        /// its own transaction, without touching the DMS file or the path and disk counters.
        /// </summary>
        public void DeleteDocInDb(GString IxsUlo, GInt16 TypDuvDel, GInt16 TypAg, GString IxsZmp)
        {
            // Context initialization
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            try
            {
                DeleteDocInDb(context, Database, IxsUlo, TypDuvDel, TypAg, IxsZmp);
                Database.Commit();
            }
            catch (System.Exception ex)
            {
                Database.Rollback();
                throw ex;
            }
            finally
            {
                context.ConditionalDatabaseDisconnect(null, null);
            };
        }

        public void DeleteDocInDb(GServerContext context, GDatabase Database, GString IxsUlo, GInt16 TypDuvDel,
            GInt16 TypAg, GString IxsZmp)
        {
            // Only the wflsulo row changes; the stored file and the space counters stay as they
            // are.
            SetAktivitaDoc(context, Database, IxsUlo, TypDuvDel, TypAg, IxsZmp, new GInt16(900));
        }

        public void SetAktivitaDoc(GServerContext context, GDatabase Database, GString IxsUlo, GInt16 TypDuvDel,
                GInt16 TypAg, GString IxsZmp, GInt16 Aktivita)
        {
            // The deletion time is the database's own Sysdate expression written into the SQL
            // text. The other values are bound in this order: activity, reason, agent, change id,
            // key.
            string sql = @"UPDATE vas.wflsulo SET aktivita=?, typ_duv_del = ?, typ_ag_del = ?, dat_del = " +  Database.DBConst.Sysdate + @",zmenu_prov_del = ? WHERE ixs_ulo = ?";
            
            // Fewer than one affected row means no row has that key. Throwing lets the standalone
            // wrappers roll back.
            if (Database.SQL.Execute(sql, Aktivita, TypDuvDel, TypAg, IxsZmp, IxsUlo) < 1)
            {
                throw new GException(24200202, 24200202);
            }
        }

        /// <summary>
        /// Order of work: validate the arguments, read the storage info, delete on the DMS, mark
        /// the wflsulo row, adjust the path and disk counters if a file was removed, then commit
        /// when DoEndTrans is true.
        /// </summary>
        private void PhysicallyDeleteDocLocal(GServerContext context, GDatabase Database,
            GString IxsUlo,
            GInt16 TypDuvDel,
            GInt16 TypAg,
            GString IxsZmp,
            bool DoEndTrans
            )
        {
            MyLog(context.Log, "[PhysicalDeleteDoc]");

            /************************************
             * Check parameters 
             ***********************************/
            if (IxsUlo == null || IxsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200162);
            }
            if (TypDuvDel == null)
            {
                throw new GArgumentNullException(24200163);
            }
            if (TypAg == null)
            {
                throw new GArgumentNullException(24200164);
            }
            // A zero reason is rejected because a zero typ_duv_del makes DocIsPhysicalyDeleted
            // report the document as not deleted.
            if (TypDuvDel.Value == 0)
            { 
                throw new GException(24200165);
            }

            try
            {
                // Buffers filled through the out parameters of GetFileUloInfo.
                GInt16 ser_typ_srv; 
                GString ser_server_name,ser_server_name_fyz, ser_pdb, ser_ldb;
                GString dis_disk_name, dis_disk_name_fyz;
                GString ulo_path_name;
                GString hxb_soubor_pri, hxb_id_dms;
                GInt16 hxb_typ_zip;
                GInt64 dis_vel_free, pat_dir_vel_free, hxb_velikost, ulo_velikost, velikost;
                GInt32 pat_files_num;

                MyLog(context.Log, "       - select data about document [GetFileUloInfo]");
                // IxsUlo has passed validation here, so the log shows its database value.
                MyLog(context.Log, "       - calling [GetFileUloInfo] ["
                    + ((IxsUlo == null)
                        ? "<NULL>"
                        : (IxsUlo.IsNullOrEmpty)
                            ? "<NULOREMPTY>"
                            : ((IGDbType)IxsUlo).DbValue.ToString()) + "]"
                    );

                // found is false when the join returns no row, which happens when any of the
                // server, disk, path or file rows for the document is missing. The out values are
                // created even then, so the size step below can run before found is checked.
                bool found = GetFileUloInfo(Database, IxsUlo,
                    out ser_typ_srv, out ser_server_name, out ser_server_name_fyz, out ser_pdb, out ser_ldb,
                    out dis_disk_name, out dis_disk_name_fyz,
                    out ulo_path_name,
                    out hxb_soubor_pri, out hxb_id_dms, out hxb_typ_zip, out dis_vel_free,
                    out pat_dir_vel_free, out pat_files_num,
                    out hxb_velikost, out ulo_velikost
                    );

                GDmsCommon.TraceParamsLn(context.Log, "       - ...... ",
                    new IGObject[] {
                        ser_typ_srv, ser_server_name, ser_server_name_fyz, ser_pdb, ser_ldb,
                        dis_disk_name, dis_disk_name_fyz, ulo_path_name,
                        hxb_soubor_pri, hxb_id_dms, hxb_typ_zip,
                        dis_vel_free, pat_dir_vel_free, pat_files_num,
                        hxb_velikost, ulo_velikost
                    });

                // Size of the document: stored size, else file size, else zero
                if (ulo_velikost == null || ulo_velikost.IsNull)
                {
                    // Example: if the stored document size is null and the file size is 2048, the
                    // size is 2048; if both are null, it is 0.
                    velikost = (hxb_velikost == null || hxb_velikost.IsNull) ? new GInt64(0) : hxb_velikost;
                }
                else
                {
                    velikost = ulo_velikost;
                }

                // Everything that changes state runs only when the storage info was found.
                if (found)
                {
                    // UncName support in the flow has to be loaded through the ELE parameters
                    GEleAdvParams advParams = GEleAdvParamsSupport.LoadDataByIxsUlo(context, IxsUlo);
                    // Delete document on DMS                     
                    MyLog(context.Log, "       - calling [DeleteDocOnDms]");
                    // The out values are converted to plain types for the DMS call; IxsUlo goes in
                    // both as the key and as a string. The result tells whether a file was really
                    // deleted.
                    GEle.DeleteDocOnAllDmsReturn deleted = DeleteDocOnAllDms(context, Database,
                        IxsUlo,
                        ser_typ_srv.Value,
                        (string)ser_server_name_fyz,
                        (string)ser_ldb,
                        (string)ser_pdb,
                        (string)IxsUlo, 
                        (int)hxb_typ_zip,
                        (string)hxb_soubor_pri,
                        (string)dis_disk_name_fyz,
                        (string)ulo_path_name,
                        (string)hxb_id_dms,
                        advParams);
                    // Logged when control returns from the DMS deletion.
                    MyLog(context.Log, "       - [jv] zpět ve PhysicallyDeleteDocLocal");

                    // Update state of document
                    // UPDATE WFLSULO below "GDMS.DeleteDocOnDms" line
                    // to ensure row lock on this until commit finish

                    GInsertUpdateBuilder upIul = new GInsertUpdateBuilder();

                    // The key column becomes the WHERE condition; the Add calls become the SET
                    // list.
                    upIul.AddKey("ixs_ulo", IxsUlo);
                    upIul.Add("typ_duv_del", TypDuvDel);
                    upIul.Add("typ_ag_del", TypAg);
                    upIul.AddDirect("dat_del", Database.DBConst.Sysdate);
                    upIul.Add("zmenu_prov_del", IxsZmp);
                    upIul.AddDZ(900);

                    MyLog(context.Log, "       - SQL [UPDATE vas.wflsulo] [jv]");
                    // This update runs whatever the DMS result was, so the row is marked deleted
                    // even when no file was removed.
                    upIul.RunUpdate(Database, "vas.wflsulo", true, false);

                    // If workauround used document wasn't deleted => nothing to do
                    if (deleted == GEle.DeleteDocOnAllDmsReturn.NoDelete)
                    {
                        // With NoDelete no space was freed, so the path and disk counters keep
                        // their current values.
                        MyLog(context.Log, "       - [jv] nic se fyzicky nemazalo");
                    }
                    else
                    {
                        MyLog(context.Log, "       - [jv] fyzicky se mazalo");
                        // Update size of destination path/disk
                        MyLog(context.Log, "       - SQL [UPDATE vas.wflspat]");
                        // The new values are computed in memory from the snapshot read by
                        // GetFileUloInfo; the SQL does not add to the current column values.
                        string sqlpat = @"UPDATE vas.wflspat SET files_num = ?, dir_vel_free= ? WHERE server_name = ? and disk_name = ? and path_name = ?";
                        MyLog(context.Log, "       ..... [pat_files_num:"
                                + ((pat_files_num==null)?"<NULL>": ((IGDbType)pat_files_num).DbValue.ToString())
                                + "]"
                                + " [pat_dir_vel_free:" + ((pat_dir_vel_free==null) ? "<NULL>": ((IGDbType)pat_dir_vel_free).DbValue.ToString())
                                + "]"
                                + " [Velikost:" + ((velikost == null) ? "<NULL>" : (velikost.IsNull) ? "<IsNull>" : velikost.ToString())
                                + "]"
                            );

                        // Example: files_num 10, dir_vel_free 5000 and size 2048 give 9 files and
                        // 7048 free.
                        IGDbType[] parpat = { 
                                            new GInt32(pat_files_num.Value-1),
                                            new GDecimal(pat_dir_vel_free.Value+velikost.Value),
                                            ser_server_name,
                                            dis_disk_name,
                                            ulo_path_name
                                        };
                      
                        // No matching path row raises an error, which the catch below wraps and,
                        // when DoEndTrans is true, rolls back.
                        if (Database.SQL.Execute(sqlpat, parpat) < 1)
                        { 
                            throw new GException(24200167);
                        }
                        
                        MyLog(context.Log, "       - SQL [UPDATE vas.wflsdis]");
                        // Update size of disk
                        string sqldis = @"UPDATE vas.wflsdis SET vel_free = ? WHERE server_name = ? and disk_name = ?";
                        // Logs the disk's free space before the update next to the size being
                        // returned.
                        MyLog(context.Log, "       ..... [dis_vel_free:" + ((dis_vel_free==null) ? "<NULL>": ((IGDbType)dis_vel_free).DbValue.ToString())
                                                           + "] [Velikost:" + velikost + "]"
                            );

                        // Example: disk vel_free 100000 plus size 2048 gives 102048.
                        IGDbType[] pardis = { 
                                            new GDecimal(dis_vel_free.Value+velikost.Value),
                                            ser_server_name,
                                            dis_disk_name
                                        };
                        // No matching disk row is handled like a missing path row: it is wrapped
                        // and rolled back when this routine owns the transaction.
                        if (Database.SQL.Execute(sqldis, pardis) < 1)
                        {
                            throw new GException(24200168); 
                        }


                    }
                }
                else
                {
                    // Unable to get document info
                    MyLog(context.Log, "       - NO DATA FOUND [ixsulo=" + IxsUlo.Value + "]");
                    // Thrown inside the try block, so it is wrapped as 24200170 and rolled back
                    // when DoEndTrans is true.
                    throw new GException(24200169);
                }

                // When DoEndTrans is false, the caller owns the commit.
                if (DoEndTrans == true)
                {
                    MyLog(context.Log, "       - [DoEndTrans=TRUE] Database.Commit()");
                    Database.Commit();
                }
                else
                {
                    MyLog(context.Log, "       - [DoEndTrans=FALSE]");
                }
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions pass through unchanged, with no log entry, no rollback and
                // no wrapping, even when DoEndTrans is true.
                throw;
            }
            catch (Exception ex)
            {
                // Every other exception is logged, along with the long message for GException.
                MyLog(context.Log, "       - EXCEPTION [" + ex.Message + "]");

                if (ex is GException)
                {               
                    MyLog(context.Log, "                    Long message : " + ((GException)ex).LongMessage);
                }

                if (DoEndTrans == true)
                {
                    MyLog(context.Log, "       - [DoEndTrans=TRUE] Database.Rollback()");
                    // Rolls back only when this routine owns the transaction.
                    Database.Rollback();
                }
                else
                {
                    MyLog(context.Log, "       - [DoEndTrans=FALSE]");
                }

                // The original exception becomes the inner exception, so callers see one error
                // code with its cause attached.
                throw new GException(24200170, ex);
            }
        }

        /// <summary>
        /// V databazi cte informace o ulozeni souboru dokumentu.
        /// </summary>
        /// <param name="dbs">Pripojeni do databaze</param>
        /// <param name="ixsUlo">Identifikace dokumentu</param>
        /// <param name="ser_typ_srv">Typ servveru s ukladanymi dokumenty</param>
        /// <param name="ser_server_name">Zkratka sitoveho jmena</param>
        /// <param name="ser_pdb">Identifikace produkcni databaze</param>
        /// <param name="ser_ldb">Identifikace spolecne databaze</param>
        /// <param name="dis_disk_name">Zakladni adresar na serveru</param>
        /// <param name="ulo_path_name">cesta ke slozce dokumentu na serveru</param>
        /// <param name="hxb_soubor_pri">Rozsireni souboru uchovavajiciho dokument</param>
        /// <param name="hxb_id_dms">Reference do DMS</param>
        /// <param name="hxb_typ_zip">Typ komprese dokuemntu</param>
        /// <param name="dis_vel_free">Velikost volneho mista v zakladni slozce</param>
        /// <param name="pat_dir_vel_free">Velikost volneho mista na predaci ceste</param>
        /// <param name="pat_files_num">Pocet souboru v predaci ceste</param>
        /// <param name="hxb_velikost">Velikost souboru dokumentu</param>
        private bool GetFileUloInfo(GDatabase dbs, GString ixsUlo,
            out GInt16 ser_typ_srv, out GString ser_server_name, out GString ser_server_name_fyz,  
            out GString ser_pdb, out GString ser_ldb, out GString dis_disk_name, out GString dis_disk_name_fyz, out GString ulo_path_name,
            out GString hxb_soubor_pri, out GString hxb_id_dms,
            out GInt16 hxb_typ_zip, out GInt64 dis_vel_free,
            out GInt64 pat_dir_vel_free, out GInt32 pat_files_num,
            out GInt64 hxb_velikost, out GInt64 ulo_velikost
            )
        {
            // The capacities set here are the sizes of the buffers the select fills through the
            // column array.
            ser_typ_srv = new GInt16(0);                       
            ser_server_name = new  GString(160);
            ser_server_name_fyz = new  GString(254);
            ser_pdb = new  GString(254);
            ser_ldb = new  GString(254); ;
            dis_disk_name  = new  GString(60);
            dis_disk_name_fyz  = new  GString(254); 
            ulo_path_name = new GString(190);
            hxb_soubor_pri = new GString(10);
            hxb_id_dms = new GString(160);
            hxb_typ_zip = new GInt16(0);
            dis_vel_free = new GInt64(0);
            pat_dir_vel_free = new GInt64(0);
            pat_files_num = new GInt32(0);
            hxb_velikost = new GInt64(0);
            ulo_velikost = new GInt64(0);

            IGDbType[] parsel = {ixsUlo}; 
            IGDbType[] colsel = {ser_typ_srv, ser_server_name, ser_server_name_fyz
                                               ,ser_pdb, ser_ldb, dis_disk_name, dis_disk_name_fyz, ulo_path_name,
                                               hxb_soubor_pri,hxb_id_dms,hxb_typ_zip,
                                               dis_vel_free,pat_dir_vel_free,
                                               pat_files_num,
                                               hxb_velikost, ulo_velikost
                                };
            
            
            // Inner joins need matching server, disk, path and file rows. hxb.velikost is selected
            // twice, so hxb_velikost and ulo_velikost both get the file size.
            string sql = @"
                Select ser.typ_srv, ser.server_name, ser.server_name_fyz,
                ser.pdb, ser.ldb, dis.disk_name, dis.disk_name_fyz, ulo.path_name,
                hxb.soubor_pri, hxb.id_dms, hxb.typ_zip,
                dis.vel_free, pat.dir_vel_free,
                pat.files_num, hxb.velikost, hxb.velikost
                from  
                vas.wflsser ser, vas.wflsdis dis, vas.wflsulo ulo, vas.wflspat pat, vas.wflhixb hxb
                where ulo.server_name = ser.server_name
                and ulo.server_name = dis.server_name
                and ulo.disk_name = dis.disk_name   
                and ulo.server_name = pat.server_name
                and ulo.disk_name = pat.disk_name
                and ulo.path_name = pat.path_name
                and ulo.ixs_ulo=hxb.ixs_ulo
                and hxb.ixs_ulo=? 
            ";

            // Returns the select result, which is false when the joins find no row for the
            // document.
            return dbs.SQL.SelectImmediate(sql, parsel, colsel); 
        }

        /// <summary>
        /// Pokousi se smazat pouze data dokumentu z WFLHIXB v pripade,
        /// ze se dokument nepodari smazat z DMS.
        /// </summary>
        /// <param name="IxsUloSet">Pole seznamu dokumentu, ktere se maji vymazat</param>
        /// <returns>True - vse v poradku, False - nepovedlo se promazani</returns>
        public bool DeleteChildFilesInSixb(GString[] IxsUloSet)
        {
            // Any exception from the inner call becomes false instead of reaching the caller.
            bool result = false;
            
            // Context initialization
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();

            try
            {
                // Passes the array to the overload that takes a database and uses this method's
                // connection.
                result = DeleteChildFilesInSixb(Database, IxsUloSet);
            }
            catch
            {
                result = false;
            }
            finally
            {
                // Disconnects whether the call succeeded or failed.
                context.ConditionalDatabaseDisconnect(null, null);
            };
            return result;
        }
          
        #endregion DOCUMENT DELETE

        #region DOCUMENT PUBLICATE
        /// <summary>
        /// Passes a null prefix, which the full overload turns into an empty file name prefix.
        /// </summary>
        public void Publicate(GServerContext context, GDatabase Database, Stream stream,
            GString sourcefilename, GString ixs_ulz, GString ixb, GString ktg_dms, GString ixs_ulo, GString Popis, GString PopisDms)
        {
            Publicate(context, Database, 
                stream, 
                sourcefilename, 
                ixs_ulz, 
                ixb, 
                ktg_dms, 
                ixs_ulo, 
                Popis, 
                PopisDms, 
                null);
        
        }

        public void Publicate(GServerContext context, GDatabase Database, Stream stream,
            GString sourcefilename, GString ixs_ulz, GString ixb, GString ktg_dms, GString ixs_ulo, GString Popis, GString PopisDms,
            GString DestFilePrefix)
        {
            // All null checks run before all empty checks, each with its own code, so a null
            // argument gets its null code and never its empty code.
            if (context == null)
            {
                throw new GArgumentNullException(24200108);
            }

            if (Database == null)
            {
                throw new GArgumentNullException(24200109);
            }

            if (stream == null)
            {
                throw new GArgumentNullException(24200111);
            }
            if (sourcefilename == null)
            {
                throw new GArgumentNullException(24200112);
            }
            if (ixs_ulz == null)
            {
                throw new GArgumentNullException(24200114);
            }
            if (ixb == null)
            {
                throw new GArgumentNullException(24200115);
            }
            if (ktg_dms == null)
            {
                throw new GArgumentNullException(24200116);
            }
            if (ixs_ulo == null)
            {
                throw new GArgumentNullException(24200117);
            }

            if (sourcefilename.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200113);
            }
            if (ixs_ulz.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200118);
            }
            if (ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200119);
            }
            if (ktg_dms.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200120);
            }
            if (ixs_ulo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(24200121);
            }


            // A database that is not connected is rejected before any temp file is written.
            if (!Database.Connected)
            {
                throw new GException(24200110);
            }

            IGSessionInfo sInfo = context.GetSessionInfo();
            GString ser_server_name = new GString(254);
            GString ser_server_name_fyz = new GString(254);
            GString ser_pdb = new GString(254);
            GString ser_ldb = new GString(254); ;
            GInt16 ser_typ_srv = new GInt16();
            GString dis_disk_name = new GString(100);
            GString dis_disk_name_fyz = new GString(100);
            GInt16 dis_typ_disk = new GInt16();

            String filename = "";
            #region Copy INPUT to tempfile
            try
            {
                // The stream is copied to a temp file, which becomes the local side of the upload.
                // A copy failure is wrapped as 24200122.
                filename = StreamToTempFile(stream, context);
            }
            catch (Exception ex)
            {
                throw new GException(24200122, ex);
            }
            #endregion
            // Fills the server and disk buffers by reference for the target given by ixs_ulz.
            GetUloForCopy(Database, ixs_ulz,
                ref ser_server_name, ref ser_server_name_fyz, ref ser_pdb, ref ser_ldb, ref ser_typ_srv,
                ref dis_disk_name, ref dis_disk_name_fyz, ref dis_typ_disk);

            // The advanced parameters are keyed by disk, and the server type chooses which DMS
            // implementation is created.
            GEleAdvParams advParams = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, dis_disk_name, dis_disk_name_fyz);
            GDmsMain dms = GDmsCommon.CreateDmsObjectNum(ser_typ_srv.Value, context.Log,
                GEleCom.CanUseNETFtp(Configuration),
                advParams,
                GEleCom.IsExternalConnect(context)
                );

            // The extension comes from the source file name, not the temp file. Example:
            // "report.pdf" gives "pdf"; "notes" or "notes." gives an empty extension.
            FileInfo finfo = new FileInfo(sourcefilename);
            string extension = "";
            if (finfo.Extension == null || finfo.Extension.Trim().Trim(new char[] { '.' }).Length == 0)
            {
                extension = "";
            }
            else
            {
                extension = finfo.Extension.Trim().Trim(new char[] { '.' });
            }
            // An empty ser_pdb gives an empty remote user; otherwise the user is derived from
            // ser_pdb by decodeF51.
            string remote_user = ser_pdb.IsNullOrEmpty ? "" : GEleCom.decodeF51(ser_pdb.Value);

            // The local temp file is never overwritten, while the remote file may be replaced.
            dms.Local.CanOverWrite = false;
            dms.Local.Site = "";
            dms.Local.Path = Path.GetDirectoryName(filename);
            dms.Local.File = Path.GetFileName(filename);

            dms.Remote.User = remote_user;
            // The password secret is looked up by the disk name.
            dms.Remote.PasswordSecret = GetEleServerPasswordSecret((string)dis_disk_name, true);
            dms.Remote.Site = ser_server_name.Value.Trim();
            dms.Remote.Disk = ser_server_name_fyz.Value.Trim();
            dms.Remote.Path = ktg_dms.Trim(); // data from input

            //
            // Destination file name
            //
            string destfilename = 
                ixs_ulo.Trim() +  (extension.Length > 0 ? "." + extension : "" );

            // The destination name is the trimmed ixs_ulo plus the extension. Example: " A1 " with
            // "report.pdf" gives "A1.pdf".
            dms.Remote.File = destfilename;

            // A null or empty prefix becomes an empty string.
            if (DestFilePrefix == null || DestFilePrefix.IsNullOrEmpty)
            {
                dms.Remote.FileNamePrefix = "";
            }
            else
            {
                dms.Remote.FileNamePrefix = DestFilePrefix;
            }
            
            dms.Remote.DMSFolder = ktg_dms.Trim(); // data from input
            dms.Remote.FileExtension = extension;
            dms.Remote.FileCompression = GDmsCommon.Compression.No;
            dms.Remote.CanOverWrite= true;
            // Active mode depends on whether the DMS object is one of the two FTP types and on the
            // configuration.
            dms.Remote.FTPActiveMode = 
                GEleCom.CanUseFtpActiveMode(
                        (dms is GDmsNetFTP || dms is GDmsFTP), 
                        this.Configuration);

            // A null or empty title or description becomes an empty string.
            dms.Remote.Title = (Popis == null) ? "" : (Popis.IsNullOrEmpty) ? "" : ((IGDbType)Popis).DbValue.ToString();
            dms.Remote.Description = (PopisDms == null) ? "" : (PopisDms.IsNullOrEmpty) ? "" : ((IGDbType)PopisDms).DbValue.ToString();

            // The log row is written only after Upload returns; if the upload throws, no log row
            // is inserted and the exception reaches the caller.
            dms.Upload();
            
            // Update state of document
            
            // UPDATE WFLSULO below "GDMS.Upload" line
            // to ensure row lock on this until commit finish

            InsertToPubLog(context, Database, destfilename, ixs_ulz, ixb, ktg_dms, ixs_ulo, Popis, PopisDms);

        }

        /// <summary>
        /// Standalone publish without a prefix. Context and db start as null so that the catch and
        /// finally blocks can tell whether they were ever created.
        /// </summary>
        public void Publicate(Stream stream, GString sourcefilename, GString ixs_ulz,
            GString ixb, GString ktg_dms, GString ixs_ulo, GString Popis, GString PopisDMS)
        {
            GServerContext context = null;
            GDatabase db = null;
            try
            {
                context = new GServerContext();
                db = context.GetDatabase();

                Publicate(context, db, stream, sourcefilename, ixs_ulz, ixb, ktg_dms, ixs_ulo, Popis, PopisDMS);

                db.Commit();
            }
            catch (System.Exception ex)
            {
                // db is still null if creating the context or getting the database failed, so
                // there is nothing to roll back.
                if (db != null)
                {
                    db.Rollback();
                }
               
                throw ex;
            }
            finally
            {
                if (context != null)
                {
                    // Disconnects only a context that was created.
                    context.ConditionalDatabaseDisconnect(null, null);
                }
            }
        }

        /// <summary>
        /// Standalone publish with a destination file name prefix. It owns its transaction,
        /// committing after the upload and log insert or rolling back on any exception.
        /// </summary>
        public void Publicate(Stream stream, GString sourcefilename, GString ixs_ulz,
            GString ixb, GString ktg_dms, GString ixs_ulo, GString Popis, GString PopisDMS, GString DestFilePrefix)
        {
            GServerContext context = null;
            GDatabase db = null;
            try
            {
                context = new GServerContext();
                db = context.GetDatabase();

                Publicate(context, db, 
                          stream, sourcefilename, ixs_ulz, ixb, ktg_dms, 
                          ixs_ulo, Popis, PopisDMS, DestFilePrefix);

                db.Commit();
            }
            catch (System.Exception ex)
            {
                if (db != null)
                {
                    db.Rollback();
                }

                throw ex;
            }
            finally
            {
                if (context != null)
                {
                    context.ConditionalDatabaseDisconnect(null, null);
                }
            }
        }
        #endregion DOCUMENT PUBLICATE 
        #endregion DOCUMENT
     }
}
