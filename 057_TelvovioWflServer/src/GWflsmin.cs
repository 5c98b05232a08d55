using System;
using System.IO;
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

using Telvovio.DocConv.WSClient;
using Telvovio.Gin.Server;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Aplikacni logika pro miniatury dokumentu
    /// </summary>
    public class GWflsmin : GWflCommon
    {
        /// <summary>
        /// Metoda pro vlozeni miniatury dokumentu do databaze
        /// </summary>
        /// <param name="ixb">Identifikator obsahu dokumentu.</param>
        /// <param name="ixs_ulo">Identifikator uloziste z ktereho je miniatura vytvorena.</param>
        /// <param name="miniatura">Jednotlive jpg stranky miniatury pro dokument.</param>
        /// <param name="newTransaction">Indikuje zda se muzeme znova inicializovat aplikacni server.</param>
        public void VlozitMiniaturu(GString ixb, GString ixs_ulo, Stream miniatura, bool newTransaction)
        {
            try
            {
                // Databases below the required schema version have no thumbnail table, so the
                // insert is silently skipped and no error is raised.
                if (!this.ServerContext.TestMinDbVersion(366, 7, 43, 368, 2, 29))
                {
                    return;
                }

                //pokud je parametr miniatur 0, ukoncujeme vkladani
                if (this.Configuration.GetDatabaseParameter("gin_ele_primins", 0) == 0)
                {
                    return;
                }

                if (newTransaction)
                {
                    base.ReinitServerContext();
                }

                GInsertUpdateBuilder insertBuilder = new GInsertUpdateBuilder();
                insertBuilder.Add("ixb", ixb);
                insertBuilder.Add("ixs_ulo", ixs_ulo);
                insertBuilder.Add("aktivita", new GInt16(100));
                insertBuilder.AddDirect("dat_zmena", this.Database.DBConst.Sysdate);
                insertBuilder.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                // The stored size comes from the stream length. A stream that cannot report its
                // length fails here, before any row is written.
                insertBuilder.Add("vel_blobu", new GInt32((int)miniatura.Length));

                // Upsert keyed only on ixb. An existing row is overwritten, including its ixs_ulo,
                // so each ixb keeps one thumbnail whatever the storage place.
                if (Database.SQL.SelectCount("SELECT COUNT(*) " +
                    " FROM vas.wflsmin wflsmin WHERE wflsmin.ixb = ?", new IGDbType[] { ixb }) > 0)
                {
                    GWhereBuilder whereBuilder = new GWhereBuilder();
                    whereBuilder.Add("ixb", OperatorEnum.Equals, ixb);
                    this.Database.SQL.Execute("UPDATE vas.wflsmin SET " + insertBuilder.UpdateSet +
                        " WHERE " + whereBuilder.Where, insertBuilder.InParams);
                }
                else
                {
                    this.Database.SQL.Execute("INSERT INTO vas.wflsmin " + insertBuilder.Insert +
                        " VALUES " + insertBuilder.Values, insertBuilder.InParams);
                }

                // Rewinds the stream in case the caller left its position at the end, which would
                // make UpdateBlob write no data.
                miniatura.Seek(0, SeekOrigin.Begin);
                // The blob is written after the row exists, because the update needs a row for ixb
                // to hit.
                this.Database.SQL.UpdateBlob("UPDATE vas.wflsmin SET kopie = ? WHERE ixb = ?", miniatura,
                        new IGDbType[] { ixb });

                if (newTransaction)
                {
                    this.Database.Commit();
                }
                
            }
            catch (Exception ex)
            {
                // Rollback only when we own the transaction; otherwise the caller's outer
                // transaction decides.
                if (newTransaction)
                {
                    this.Database.Rollback();
                }
                throw new GWflServerException((Int32)GErrorCode.IGWflsminLib_Vlozmin, (Int32)GMessageCode.IGWflsminLib_Vlozmin, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    base.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda je pouzita v primém vkladani miniatur. Vytvori miniaturu a vlozi ji.
        /// </summary>
        /// <param name="ixb">Identifikator dokumentu pro ktery chceme zaevidovat miniaturu.</param>
        /// <param name="ixs_ulo">Identifikator uloziste pro ktere chceme zaevidovat miniaturu.</param>
        /// <param name="soubor">Soubor obsahu dokumentu.</param>
        /// <param name="cestaKSouboru">Cesta ktera se ma pouzit pro vytvoreni miniatury.</param>
        /// <param name="newTransaction">Indikuje zda se pred vlastni prací zavola reinicializace aplikacniho serveru.</param>
        public void VytvoritAVlozitMiniaturu(GString ixb, GString ixs_ulo, Stream soubor, string cestaKSouboru, bool newTransaction)
        {
            try
            {
                // Checked up front so disabled thumbnails skip both the file probing and the
                // thumbnail creation.
                if (this.Configuration.GetDatabaseParameter("gin_ele_primins", 0) == 0)
                {
                    return;
                }

                GThumbnailCreator gThumbnailCreator = new GThumbnailCreator();
                GWflLog wflLog = new GWflLog();
                this.Log.Debug("Cesta k souboru: {0}, velikost: {1}", cestaKSouboru, soubor.Length);
                if (File.Exists(cestaKSouboru))
                {
                    this.Log.Debug("[VytvoritAVlozitMiniaturu] Test na zamek souboru...");
                    // Opening with FileShare.None fails if any other handle is open. Any failure
                    // (a lock, rights, or a failure inside thumbnail creation or VlozitMiniaturu)
                    // falls into the catch below and retries from a temp copy made from the
                    // stream.
                    try
                    {
                        // s tímhle se snažím zjistit zámek souboru
                        var stream = new FileStream(cestaKSouboru, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                        stream.Close();
                        this.Log.Debug("[VytvoritAVlozitMiniaturu] Soubor neni zamceny...");
                        using (Stream thumbnail = gThumbnailCreator.GetThumbNail(cestaKSouboru))
                        {
                            this.Log.Debug("[VytvoritAVlozitMiniaturu] Vkladani miniatury...");
                            this.VlozitMiniaturu(ixb, ixs_ulo, thumbnail, newTransaction);
                        }
                    }
                    catch
                    {
                        this.Log.Debug("[VytvoritAVlozitMiniaturu] Soubor je zamceny...");
                        // The temp copy keeps the original extension, since the thumbnail creator
                        // may pick the converter by extension.
                        string newPath = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), Path.GetExtension(cestaKSouboru));
                        this.Log.Debug("Ukladani docasneho souboru. Cesta: {0}", newPath);
                        SaveStream(soubor, newPath);

                        using (Stream thumbnail = gThumbnailCreator.GetThumbNail(newPath))
                        {
                            this.Log.Debug("[VytvoritAVlozitMiniaturu] Vkladani miniatury...");
                            this.VlozitMiniaturu(ixb, ixs_ulo, thumbnail, newTransaction);
                        }
                    }
                }
                else
                {
                    string newPath = GTempFiles.CreateRegisteredTempFile(GTempFiles.GetTempDirectory(), Path.GetExtension(cestaKSouboru));
                    this.Log.Debug("Ukladani docasneho souboru. Cesta: {0}", newPath);
                    SaveStream(soubor, newPath);

                    using (Stream thumbnail = gThumbnailCreator.GetThumbNail(newPath))
                    {
                        this.Log.Debug("[VytvoritAVlozitMiniaturu] Vkladani miniatury...");
                        this.VlozitMiniaturu(ixb, ixs_ulo, thumbnail, newTransaction);
                    }
                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GWflServerException((Int32)GErrorCode.IGWflsminLib_VytvoritAVlozitMiniaturu, (Int32)GMessageCode.IGWflsminLib_VytvoritAVlozitMiniaturu, ex);
            }
        }

        /// <summary>
        /// Copies the whole stream from the start into path, replacing any existing file. The input
        /// must support seeking.
        /// </summary>
        public void SaveStream(Stream inputStream, string path)
        {
            inputStream.Position = 0;
            byte[] buffer = new byte[65536];
            int bytesRead = 0;
            using (FileStream outputStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
            {
                while (true)
                {
                    bytesRead = inputStream.Read(buffer, 0, buffer.Length);
                    // Read returns 0 only at end of stream. Returning from inside the using still
                    // disposes the file.
                    if (bytesRead == 0)
                        return;
                    outputStream.Write(buffer, 0, bytesRead);
                }
            }
        }

        /// <summary>
        /// Metoda pro overeni ze existuje miniatura pro dany dokument v databazi.
        /// </summary>
        /// <param name="ixb">Identifikator dokumentu.</param>
        /// <param name="ixsUlo">Identifikator zdrojoveho uloziste pro miniaturu.</param>
        /// <returns>True, pokud miniatura existuje jinak false.</returns>
        public bool ExistujeMiniatura(GString ixb, GString ixsUlo)
        {
            return ExistujeMiniatura(ixb, ixsUlo, true);
        }
        /// <summary>
        /// Metoda pro overeni ze existuje miniatura pro dany dokument v databazi.
        /// </summary>
        /// <param name="ixb">Identifikator dokumentu.</param>
        /// <param name="ixsUlo">Identifikator zdrojoveho uloziste pro miniaturu.</param>
        /// <param name="newTransaction">Indikuje zda se pred vlastni prací zavola reinicializace aplikacniho serveru.</param>
        /// <returns>True, pokud miniatura existuje jinak false.</returns>
        public bool ExistujeMiniatura(GString ixb, GString ixsUlo, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException((Int32)GErrorCode.IGWflsminLib_ExistujeMiniatura1);
            }

            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException((Int32)GErrorCode.IGWflsminLib_ExistujeMiniatura2);
            }

            // The arguments are validated before the version and parameter checks, so bad input is
            // an error even when thumbnails are off.
            if (!this.ServerContext.TestMinDbVersion(366, 7, 43, 368, 2, 29))
            {
                return false;
            }

            //pokud je parametr miniatur 0, miniatury se nepouzivaji
            if (this.Configuration.GetDatabaseParameter("gin_ele_primins", 0) == 0)
            {
                return false;
            }

            if (newTransaction)
            {
                base.ReinitServerContext();
            }

            try
            {
                string strWhere = "SELECT COUNT(*) FROM vas.wflsmin wflsmin " +
                                    "WHERE wflsmin.ixb = ? AND wflsmin.ixs_ulo = ? " +
                                    "AND vel_blobu <> 0";
                return (this.Database.SQL.SelectCount(strWhere, new IGDbType[] { ixb, ixsUlo }) > 0);
            }
            catch (Exception ex)
            {
                throw new GException((Int32)GErrorCode.IGWflsminLib_ExistujeMiniatura, (Int32)GMessageCode.IGWflsminLib_EsminCt, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    base.CondDbDisconnect();
                }
            }
        }
        
        /// <summary>
        /// Metoda pro nacteni miniatury dokumentu z databaze.
        /// </summary>
        /// <param name="ixb">Identifikator obsahu dokumentu.</param>
        /// <param name="ixsUlo">Uloziste z ktereho chceme nacist miniaturu.</param>
        /// <returns>Pole bytes pro jednu stranku miniatury dokumentu.</returns>
        public byte[] NactiMiniaturu(GString ixb, GString ixsUlo)
        {
            return NactiMiniaturu(ixb, ixsUlo, true);
        }
        /// <summary>
        /// Metoda pro nacteni miniatury dokumentu z databaze.
        /// </summary>
        /// <param name="ixb">Identifikator obsahu dokumentu.</param>
        /// <param name="ixsUlo">Uloziste z ktereho chceme nacist miniaturu.</param>
        /// <param name="newTransaction">Indikuje zda se pred vlastni prací zavola reinicializace aplikacniho serveru.</param>
        /// <returns>Pole bytes pro jednu stranku miniatury.</returns>
        public byte[] NactiMiniaturu(GString ixb, GString ixsUlo, bool newTransaction)
        {
            if (ixb == null || ixb.IsNullOrEmpty)
            {
                throw new GArgumentNullException((Int32)GErrorCode.IGWflstpLib_NtMin1);
            }
            if (ixsUlo == null || ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException((Int32)GErrorCode.IGWflstpLib_NtMin2);
            }

            // This method does no version or parameter check, so on an old database the select
            // itself fails and is wrapped in GException.
            if (newTransaction)
            {
                base.ReinitServerContext();
            }

            try
            {
                string strWhere = "SELECT kopie FROM vas.wflsmin wflsmin " +
                                    "WHERE wflsmin.ixb = ? AND wflsmin.ixs_ulo = ?";
                return this.Database.SQL.SelectBlob(strWhere, new IGDbType[] { ixb, ixsUlo });
            }
            catch (Exception ex)
            {
                throw new GException((Int32)GErrorCode.IGWflsminLib_NacteniMiniaturyDokumentu, (Int32)GMessageCode.IGWflsminLib_NacteniMiniaturyDokumentu, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    base.CondDbDisconnect();
                }
            }
        }

    }
}
