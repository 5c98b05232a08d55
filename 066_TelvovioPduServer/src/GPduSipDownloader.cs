/*
 * Finds submitted packages (PSP) in a configured storage, which is an FTP server, a file system
 * path or an SFTP server, and imports them into quarantine through GNdkSip. It then reports each
 * result in a ".out" file placed beside the package. Setting IxsTre runs LoadParams, which fills
 * the connection fields that every other method reads; the constructor sets it, so the storage is
 * configured as soon as the object exists. The public methods switch on m_SipServerType and hand
 * off to an FTP helper or a file-system helper; SFTP is handled only by the single-file download.
 * A ".run" file marks a package waiting for import. KontrolaPspAip later looks at package
 * directories with neither a ".run" nor a ".out" file, writes the ".out" once an AIP exists, and
 * deletes the directory.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
using Telvovio.Wfl.Server;
using Telvovio.Spi.Server;
using Telvovio.Pdu.Interface;
using Telvovio.Support.Dms;
using Telvovio.DocConv.Common;
namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Spravce stahovani PSP.
    /// </summary>
    public class GPduSipDownloader : GAppLogic
    {
        #region Konstruktor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public GPduSipDownloader()
        {
            // Assigning through the property, not the field, runs LoadParams. Field initializers
            // such as m_Log have already run before the constructor body, so LoadParams can log.
            this.IxsTre = GString.Null;

            //Priznak pro FTP spojení
            this.m_PassivMode = !Configuration.GetDatabaseParameter("gin_ele_ftptypa", false);
            
            //Log initial
            this.m_Log.WriteLn("m_PassivMode... " + m_PassivMode.ToString(), false);
            
            //Cesta k TEMPu
            string tempPath = Path.GetTempPath();
            // Replaces the field's initial log path. Path.GetTempPath returns a path ending in a
            // separator, so plain concatenation yields a valid file path.
            m_LogFile = tempPath + "FtpLog.txt";
        }

        #endregion        

        #region Atributy

        /// <summary>
        /// Identifikace uložiště
        /// </summary>
        private string m_SipServerName = string.Empty;
        /// <summary>
        /// Disk
        /// </summary>
        private string m_SipDiskName = string.Empty;
        /// <summary>
        /// Login Name
        /// </summary>
        private string m_SipUserName = string.Empty;
        /// <summary>
        /// Password
        /// </summary>
        private IPasswordSecret m_SipPswName;
        /// <summary>
        /// Path
        /// </summary>
        private string m_SipPath = string.Empty;
        /// <summary>
        /// Cesta k adresáři pro export
        /// </summary>
        private string m_SipServerDir = string.Empty;
        /// <summary>
        /// Typ serveru  10 = FTP server, 20 = local filesystem, 70 = SFTP
        /// </summary>
        private int m_SipServerType = -1;
        /// <summary>
        /// Pasivní režim FTP spojení
        /// </summary>
        private bool m_PassivMode = true;
        /// <summary>
        /// Ele Administrator
        /// </summary>
        private GEleAdm m_Ele = new GEleAdm();
        /// <summary>
        /// Log
        /// </summary>
        private GPduServerLog m_Log = new GPduServerLog(string.Empty);
        /// <summary>
        /// Cesta k log souboru FTP
        /// </summary>
        private string m_LogFile = @"C:\Temp\FtpLog.txt";

        /// <summary>
        /// Středisko
        /// </summary>
        private GString m_IxsTre = GString.Null;

        #endregion 

        #region Vlastnosti
        /// <summary>
        /// Ukazuje na středisko nebo je null pokud se HJSP nepoužívá
        /// </summary>
        public GString IxsTre
        {
            // Null or empty selects the global database parameters in LoadParams; any other value
            // selects the per-centre parameters read through GWflParams.
            get
            {
                // Returns the stored value without reloading anything.
                return m_IxsTre;
            }
            // Every assignment reloads all storage parameters, even when the value is unchanged.
            set
            {
                // Stored before LoadParams runs, because LoadParams chooses its branch from
                // m_IxsTre.
                m_IxsTre = value;
                // Overwrites server, disk, user, password, path, type and the combined server
                // directory in one step.
                LoadParams();
            }
        }

        /// <summary>
        /// Type servru
        /// </summary>
        public int ServerType
        {
            // Returns -1 when the type was not configured, or when the per-centre value could not
            // be parsed as an integer.
            get 
            {
                return m_SipServerType;
            }
        }
        
        #endregion

        #region Metody

        /// <summary>
        /// Metoda pro stažení SIP formou byte[]
        /// </summary>
        /// <param name="sipFileName">Jméno SIP souboru</param>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <param name="errTxt">Informace o chybě</param>
        /// <returns>SIP soubor</returns>
        public byte[] GetSipFile(string sipFileName, out string errMsg, out string errTxt)
        {
            // Cleared first so that a server type matching no case returns null with both messages
            // empty.
            errMsg = string.Empty;
            errTxt = string.Empty;

            byte[] retVal = null;
            try
            {
                // Dispatches on the value loaded by LoadParams: 10 for FTP, 20 for the file
                // system, 70 for SFTP. Any other value, including -1, selects nothing.
                switch (m_SipServerType)
                {
                    case 10: //FTP server
                        {
                            // The helper catches its own errors and reports them through errMsg
                            // and errTxt, returning null.
                            retVal = DownloadFTPFile(sipFileName, out errMsg, out errTxt);
                            break;
                        }
                    case 20: //FileSystem
                        {
                            retVal = DownloadFileSystemFile(sipFileName, out errMsg, out errTxt);
                            break;
                        }
                    case 70: //SFTP
                        {
                            retVal = DownloadSFTPFile(sipFileName, out errMsg, out errTxt);
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                // Reached only for exceptions that escape the chosen helper.
                retVal = null;
                errMsg = "Chyba v metodě GetSipFile.";
                errTxt = exc.Message;
            }

            return retVal;
        }


        /// <summary>
        /// Vraci seznam PSP v dane cache
        /// </summary>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <param name="errTxt">Informace o chybě</param>
        /// <returns>Seznam PSP</returns>
        public List<string> GetPspFiles(out string errMsg, out string errTxt)
        {
            // Cleared first so the SFTP case and unknown types return with empty messages.
            errMsg = string.Empty;
            errTxt = string.Empty;

            // Starts as an empty list, so SFTP and unknown types return an empty list rather than
            // null; null means that listing failed.
            List<string> retVal = new List<string>();
            try
            {
                switch (m_SipServerType)
                {
                    case 10: //FTP server
                        {
                            // Returns bare file names of ".run" files, which is the form
                            // ZpracujPspFtp and DeletePspRunFtp expect.
                            retVal = GetPspFilesFromFtp(out errMsg, out errTxt);
                            break;
                        }
                    case 20: //FileSystem
                        {
                            // Returns full local paths of ".run" files, which is the form
                            // ZpracujPspFileSystem expects.
                            retVal = GetPspFileSystemFiles(out errMsg, out errTxt);
                            break;
                        }
                    case 70: //SFTP
                        {
                            // No listing is done for SFTP; the caller receives the empty list.
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                // Null together with the error texts tells the caller that the listing failed.
                retVal = null;
                errMsg = "Nepodařilo se načíst seznam PSP balíčků.";
                errTxt = exc.Message;
            }

            return retVal;
        }

        /// <summary>
        /// Zpracuje PSP a založí ho do karantény
        /// </summary>
        /// <param name="pspName">Cesta k PSP</param>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <returns>True pokud proběhlo OK</returns>
        public bool ZpracujPsp(string pspName, out string errMsg)
        {
            // errMsg is set inside the try and again in the catch, so it is assigned on every path
            // out of the method.
            try
            {
                bool retVal = true;
                errMsg = string.Empty;
                switch (m_SipServerType)
                {
                    case 10: //FTP server
                        {
                            // pspName must be a bare ".run" file name from GetPspFiles. It is
                            // stripped to the package name to find the remote directory.
                            retVal = ZpracujPspFtp(pspName, out errMsg);
                            break;
                        }
                    case 20: //FileSystem
                        {
                            // pspName must be the full path of the ".run" file. The package
                            // directory is expected next to it under the same base name.
                            retVal = ZpracujPspFileSystem(pspName, out errMsg);
                            break;
                        }
                    case 70: //SFTP
                        {
                            // Nothing is processed for SFTP or unknown types, and the method still
                            // returns true with an empty errMsg.
                            break;
                        }
                }

                return retVal;
            }
            catch (Exception exc)
            {
                errMsg = "Chyba v metodě ZpracujPsp. " + exc.Message;
                // An exception from the helper becomes false with its message in errMsg; nothing
                // is rethrown.
                return false;
            }
        }

        /// <summary>
        /// Kontrola PSP pro (automatické) vyřízení
        /// </summary>
        public void KontrolaPspAip()
        {
            // Errors are only written to the log, and the caller gets no result. Each helper also
            // swallows its own exceptions.
            try
            {
                switch (m_SipServerType)
                {
                    // FTP variant: lists the remote directory, checks each package directory for
                    // an AIP, then uploads a ".out" and deletes the directory.
                    case 10: //FTP server
                        {
                            KontrolaPspAipFtp();
                            break;
                        }
                    case 20: //FileSystem
                        {
                            // File-system variant of the same check, working on directories under
                            // GetFileSystemFilePath().
                            KontrolaPspAipFileSystem();
                            break;
                        }
                    case 70: //SFTP
                        {
                            break;
                        }
                }
            }
            catch (Exception exc)
            {
                this.m_Log.WriteLn("Chyba v metodě KontrolaPspAip. " + exc.Message, false);
            }
        }

        /// <summary>
        /// Kontrola PSP pro vyřízení na FTP serveru
        /// </summary>
        private void KontrolaPspAipFtp()
        {
            //Inicializace
            GFTPNet oFTP = new GFTPNet();

            //Vygenerování pomocných pracovních adresářů.
            string sZipTmpFileName = GTempFiles.CreateTempFile();
            // Both temporary files are removed in the finally block, whether or not the pass
            // succeeds.
            string sSipTmpFileName = GTempFiles.CreateTempFile();

            try
            {
                // One call checks every eligible directory in the storage; the first exception
                // ends the whole pass.
                m_Log.WriteLn("Kontrola PSP AIP na FTP... ", false);

                //Připojíme se k FTP 
                oFTP.Connect(this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty), 0, this.m_PassivMode);
                // Other helpers called below open their own FTP connections, so those run while
                // this connection is still open.
                m_Log.WriteLn(oFTP.DebugString, false);

                //Vracíme jména všech souborů v adresáři.
                string[] FileList = oFTP.GetFileList(this.m_SipServerDir, false, false);
                // A null listing is treated as an empty directory, so the loop does nothing.
                if (FileList == null)
                {
                    FileList = new string[0];
                }

                //Převod jmen souborů na malá písmena
                for (int j = 0; j < FileList.Length; ++j)
                {
                    // Lowercasing makes the ".run" and ".out" lookups below case-insensitive. The
                    // lowercased names are also what is sent on to the database queries and the
                    // delete.
                    FileList[j] = FileList[j].ToLower();
                }

                //Procházíme všechny souboru v adresáři.
                foreach (string file in FileList)
                {
                    bool vyhovujici = false;
                    // An entry with no extension is taken to be a package directory; files with an
                    // extension are skipped.
                    string extension = Path.GetExtension(file).Trim();
                    m_Log.WriteLn("Kontroluji... " + file, false);
                    if (extension.Length == 0) //je to adresář
                    {
                        // Example: directory "balik01" is checked only if neither "balik01.run"
                        // nor "balik01.out" is in the listing. A ".run" means the package has not
                        // been imported yet, and a ".out" means its result was already written.
                        bool contains_run = FileList.Contains(file.ToLower() + ".run");
                        vyhovujici = FileList.Contains(file.ToLower() + ".out");
                                
                        if ((contains_run == false) && (vyhovujici == false))
                        {
                            m_Log.WriteLn("Kontrola povolena", false);
                            // DirectoryInfo is used only to take the last path segment through
                            // Name; nothing is read from the local disk.
                            DirectoryInfo directory = new DirectoryInfo(file);
                            // Opens its own transaction with newTransaction true, and answers
                            // false if the query fails.
                            if (ExistsAip(directory.Name, true))
                            {                                
                                m_Log.WriteLn("AIP existuje", false);                        

                                // A relative name; CreateOutFileFtp uploads it into
                                // m_SipServerDir, so it lands beside the package directory.
                                string outName = directory.Name + ".out";
                                // Runs the same filter as ExistsAip, so a row is expected here; on
                                // a query failure it returns GString.Null.
                                GString ixbSip = GetIxbSipByIdSipRootEnt(directory.Name, true);
                                string outMsg = GetOutMsgIxbSip(ixbSip);

                                // The ".out" is written before the directory is deleted. If the
                                // deletion throws, the ".out" already exists, so later passes skip
                                // this directory.
                                CreateOutFileFtp(outName, outMsg);
                                DeletePspDirFtp(directory.Name);
                            }
                            else
                            {
                                // The directory is left as it is and will be checked again on the
                                // next pass.
                                m_Log.WriteLn("AIP NEexistuje", false);
                            }
                        }
                        else
                        {
                            // Rejected because a ".run" or ".out" for this directory is present.
                            m_Log.WriteLn("Kontrola zamitnuta", false);
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even after an error has ended the pass: closes this connection and removes
                // the temporary files.
                oFTP.Disconnect();
                
                File.Delete(sZipTmpFileName);
                File.Delete(sSipTmpFileName);
            }
        }

        /// <summary>
        /// Kontrola PSP pro vyřízení na FileSystemu
        /// </summary>
        private void KontrolaPspAipFileSystem()
        {
            // Every exception is swallowed by the empty catch below, ending the pass without
            // logging.
            try
            {
                m_Log.WriteLn("Kontrola PSP AIP na FileSystem... ", false);
                // Root of the storage built from the server, disk and path parameters, joined with
                // backslashes.
                string uloziste = this.GetFileSystemFilePath();
                                
                m_Log.WriteLn("Nacitam z... " + uloziste, false);

                // Only subdirectories are candidates. GetDirectories returns full paths, so
                // appending ".run" or ".out" names the marker file beside the directory.
                var pspDirs = Directory.GetDirectories(uloziste);

                //Procházíme všechny souboru v adresáři.
                foreach (string file in pspDirs)
                {
                    // Same eligibility rule as the FTP variant, but checked with File.Exists
                    // instead of a listing.
                    bool vyhovujici = false;
                    bool contains_run = false;

                    contains_run = File.Exists(file + ".run");
                    vyhovujici = File.Exists(file + ".out");

                    // Checked only when neither marker file exists beside the directory.
                    if ((contains_run == false) && (vyhovujici == false))
                    {
                        m_Log.WriteLn("Kontrola povolena", false);
                        // DirectoryInfo gives Name for the database lookups and FullName for the
                        // ".out" path.
                        DirectoryInfo directory = new DirectoryInfo(file);
                        if (ExistsAip(directory.Name, true))
                        {
                            // The AIP is found for this package name and the centre's ixs_isu.
                            m_Log.WriteLn("AIP existuje", false);
                            
                            // FullName puts the ".out" file next to the package directory in the
                            // storage, not in the working directory.
                            string outName = directory.FullName + ".out";
                            GString ixbSip = GetIxbSipByIdSipRootEnt(directory.Name, true);
                            string outMsg = GetOutMsgIxbSip(ixbSip);

                            // Written before the recursive delete, so a failed delete still leaves
                            // the directory marked as done.
                            this.CreateOutFile(outName,outMsg);
                            directory.Delete(true);
                        }
                        else
                        {
                            // Left in place and checked again on the next pass.
                            m_Log.WriteLn("AIP NEexistuje", false);
                        }
                    }
                    else
                    {
                        // A marker file exists, so this directory is skipped.
                        m_Log.WriteLn("Kontrola zamitnuta",false);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Zpracuje PSP z FTP serveru
        /// </summary>
        /// <param name="pspName">Jméno PSP v FTP serveru</param>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <returns>True pokud proběhlo OK</returns>
        private bool ZpracujPspFtp(string pspName, out string errMsg)
        {
            // Created before the try so that the finally block can always remove it, together with
            // the downloaded copy.
            string sTmpDirName = GTempFiles.CreateTempDirectory();
            errMsg = string.Empty;

            // The log records each import attempt before the download starts.
            m_Log.WriteLn("Zpracovani PSP FTP", false);

            try
            {
                // Example: pspName "balik01.run" gives name "balik01" and outName "balik01.out";
                // the remote package directory is m_SipServerDir\balik01.
                string name = Path.GetFileNameWithoutExtension(pspName);
                string dirName = Path.GetDirectoryName(pspName) + "\\" + name;
                // Relative name; CreateOutFileFtp uploads it into m_SipServerDir.
                string outName = name + ".out";

                //Uložení balíčku na disk do teporérního adresáře.
                string dirLocation = sTmpDirName + "\\" + name;
                // The local copy sits in a folder named after the package, and that folder is what
                // the quarantine import receives.
                Directory.CreateDirectory(dirLocation);

                m_Log.WriteLn("Stahuji PSP...", false);

                // Copies the remote package directory two levels deep into dirLocation; failures
                // throw and end in the outer catch.
                this.StahniPspZ_Ftp(dirLocation, name);

                // From here the work is on the local copy; the remote directory is not changed
                // until the outcome is known.
                m_Log.WriteLn("Vlozeni do karanteny...",false);

                //Vložení balíčku do karantény a vytvoření SIP 
                GString ixbSip = GString.Null;
                try
                {
                    // Imports the local copy; errMsg is filled by the import itself.
                    ixbSip = new GNdkSip().VlozitNdkSipDoKaranteny(dirLocation, new GInt16(0), name, true, out errMsg, this.IxsTre,true);
                }
                catch (Exception exc)
                {
                    ixbSip = GString.Null;
                    // errMsg was set to an empty string at the start, so the exception text is
                    // appended to whatever the import had already reported.
                    errMsg = errMsg + " " + exc.Message;
                }


                //Pokud se vstup nezdařil zapíšeme do _**outname** chybu a končime
                if (ixbSip == null || ixbSip.IsNullOrEmpty || errMsg.Trim().Length > 0)
                {
                    // Failure line with six pipe-separated fields, like the success line, with the
                    // error in the last field. Example: "balik01.run|<now> | | | |<error>".
                    string outMsg = string.Format("{0}|{1} | | | |{2}", pspName, DateTime.Now.ToString(), errMsg);
                    // The error ".out" is uploaded first, so the failure is recorded before any
                    // cleanup on the server.
                    this.CreateOutFileFtp(outName, outMsg);
                    // The ".run" is removed even on failure. The package is then no longer listed
                    // by GetPspFiles, and the ".out" holds the error.
                    this.DeletePspRunFtp(pspName);
                    // errMsg keeps the import error, so the caller can show it.
                    return false;
                }

                //Karanténa a SIP se zdařily, RUN soubor lze smazat
                this.DeletePspRunFtp(pspName);

                // When the database parameter gdu_karant_dnu is 0 (default 21), the result is
                // written and the remote directory removed at once. Otherwise the directory stays
                // until KontrolaPspAip finds an AIP for it.
                if (Configuration.GetDatabaseParameter<int>("gdu_karant_dnu", 21) == 0)
                {
                    // Success line built from the stored SIP detail for the new identifier.
                    string outMsg = GetOutMsgIxbSip(ixbSip);
                    this.CreateOutFileFtp(outName, outMsg);
                    // Deletes the remote package directory only after its ".out" has been
                    // uploaded.
                    this.DeletePspDirFtp(name);
                }

                // True means the import succeeded; any ".out" file may still come later from
                // KontrolaPspAip.
                return true;
            }
            catch (Exception exc)
            {
                // Reached for download, upload or delete failures; the import result, if any, is
                // lost from errMsg.
                errMsg = "Chyba při zpracování PSP (Ftp). " + exc.Message;
                return false;
            }
            finally
            {
                // Removes the local copy whatever the outcome.
                GTempFiles.DeleteTempDirectory(sTmpDirName);
            }
        }

        /// <summary>
        /// podle zadaného SIP-identifikátoru dohledám detail a zformátuju jej pro ukládání výstupního souboru
        /// </summary>
        /// <param name="ixbSip">identifikátor SIP</param>
        /// <returns>zformátované informace o SIPu</returns>
        private string GetOutMsgIxbSip(GString ixbSip)
        {
            // Returned empty only if neither branch below assigns it.
            string theResult= string.Empty;
            // Single pipe used as the field separator in ".out" files.
            string delimiter = "|";

            try
            {
                // Reads the SIP row for the identifier; null means no row was found.
                GSpisinbDataSet.spisinbRow rwSip = new GSpisinb().DetailSip(ixbSip);
                if (rwSip != null)
                {
                    // Fields are written with "||" and collapsed later. Example: values A, B, C,
                    // D, E give "A||B||C||D||E||", which becomes "A|B|C|D|E|" with an empty sixth
                    // field.
                    theResult = string.Format("{0}||{1}||{2}||{3}||{4}||{5}",
                        rwSip.id_sip_root_ent.BaseValueTrimmed,
                        rwSip.dat_prij_sip.ToString(),
                        rwSip.zpusob_dor.ToString(),
                        rwSip.ixb_sip,
                        rwSip.stav_sip_inb.ToString(),
                        ""
                        );
                }
                else
                {
                    // Not-found line keeps the same six fields: " | | |<ixb>| |Detail SIP
                    // nenalezen. ". The identifier is in the fourth field and the message in the
                    // sixth.
                    theResult = string.Format(" || || ||{0}|| ||{1} ", 
                        ixbSip,
                        "Detail SIP nenalezen.");
                }

                // Collapses every "||" into "|". This also changes any "||" that occurs inside a
                // field value.
                theResult = theResult.Replace("||", delimiter);

                // Returned as a single line; the CreateOutFile methods still strip line breaks
                // before writing it.
                return theResult;
            }
            catch (Exception exc)
            {
                // Errors are returned as the message text itself, so the caller writes them into
                // the ".out" unchanged and sees no exception.
                return "Chyba při vytváření csv out formátu. " + exc.Message;
            }
        }


        /// <summary>
        /// Smazani adresare PSP z FTP serveru
        /// </summary>
        /// <param name="pspName">Adresar PSP na FTP serveru</param>
        private void DeletePspDirFtp(string pspName)
        {
            // A separate FTP connection is made for each call and closed in finally.
            GFTPNet oFTP = new GFTPNet();
            try
            {
                m_Log.WriteLn("Mazani DIRECTORY z FTP... " + pspName, false);

                oFTP.Connect(this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty), 0, this.m_PassivMode);
                m_Log.WriteLn(oFTP.DebugString, false);

                // Remote package path joined with a backslash onto m_SipServerDir.
                string sDir = this.m_SipServerDir + "\\" + pspName;
                // Lists the package directory before deleting anything inside it.
                string[] files = oFTP.GetFileList(sDir, false, false);
                // Each entry is handled by one of the two branches below.
                foreach (string file in files)
                {
                    // Only the last path segment is used as the remote name.
                    string name = Path.GetFileName(file);

                    // Entries with an extension are deleted as files. Entries without one are
                    // treated as subdirectories: their files are deleted, then the subdirectory
                    // itself, so only two levels are handled.
                    if (Path.GetExtension(file).Trim().Length > 0)
                    {
                        m_Log.WriteLn("Mazu " + name, false);
                        // The delete result is only logged; false does not stop the loop.
                        bool rr = oFTP.Delete(sDir, name);
                        m_Log.WriteLn("Vysledek... " + rr.ToString(), false);
                    }
                    else
                    {
                        // Lists the subdirectory so it can be emptied first.
                        string[] files2 = oFTP.GetFileList(sDir + "\\" + name, false, false);
                        foreach (string file2 in files2)
                        {
                            string name2 = Path.GetFileName(file2);
                            m_Log.WriteLn("Mazu " + name2, false);
                            // Deletes one file from the subdirectory.
                            bool rr = oFTP.Delete(sDir + "\\" + name, name2);
                            m_Log.WriteLn("Vysledek... " + rr.ToString(), false);
                        }

                        m_Log.WriteLn("Mazu " + name, false);
                        // Removes the subdirectory after its files are deleted.
                        bool rr2 = oFTP.DeleteDirectory(sDir + "\\" + name);
                        m_Log.WriteLn("Vysledek... " + rr2.ToString(), false);
                    }
                }

                // Logs the path of the package directory that is removed next.
                m_Log.WriteLn("Vysledek... " + sDir, false);
                // The package directory is removed last, after its contents, since FTP servers
                // generally refuse to remove a non-empty directory.
                bool r = oFTP.DeleteDirectory(sDir);
                m_Log.WriteLn("Vysledek... " + r.ToString(), false);
            }
            catch (Exception exc)
            {
                // Wrapped in a GException; the callers catch it.
                throw new GException(2930016, 29350014, exc);
            }
            finally
            {
                oFTP.Disconnect();
            }
        }

        /// <summary>
        /// Smazani RUN souboru PSP na FTP serveru
        /// </summary>
        /// <param name="pspName">Adresar PSP na FTP Serveru</param>
        private void DeletePspRunFtp(string pspName)
        {
            // Own connection, closed in finally.
            GFTPNet oFTP = new GFTPNet();
            // Logged before connecting, so the attempt is recorded even when the connection fails.
            m_Log.WriteLn("Mazani RUN souboru..." + pspName, false);
            try
            {
                // Connects with the stored user and password and the passive-mode flag set in the
                // constructor.
                oFTP.Connect(this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty), 0, this.m_PassivMode);
                m_Log.WriteLn(oFTP.DebugString, false);

                // pspName is the bare ".run" name from GetPspFilesFromFtp. A false result is only
                // logged, not raised.
                bool vysl = oFTP.Delete(this.m_SipServerDir, pspName);

                m_Log.WriteLn("Mazani RUN souboru KONEC s vysledkem " + vysl.ToString(), false);
            }
            catch (Exception exc)
            {
                // Connection and delete errors are wrapped in a GException for the caller.
                throw new GException(2930015, 29350015, exc);
            }
            finally
            {
                oFTP.Disconnect();
            }
        }

        /// <summary>
        /// Stahne adresar PSP z FTP 
        /// </summary>
        /// <param name="dirLocation">Lokalni adresar</param>
        /// <param name="pspName">Jmeno PSP adresare na FTP </param>
        private void StahniPspZ_Ftp(string dirLocation, string pspName)
        {
            // Own connection for the download, closed in finally.
            GFTPNet oFTP = new GFTPNet();
            try
            {
                m_Log.WriteLn("Stahuji PSP z FTP... " + pspName, false);

                oFTP.Connect(this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty), 0, this.m_PassivMode);
                m_Log.WriteLn(oFTP.DebugString, false);

                // Remote package directory m_SipServerDir\pspName; its entries are mirrored into
                // dirLocation.
                string sDir = this.m_SipServerDir + "\\" + pspName;
                // Lists the remote package directory.
                string[] files = oFTP.GetFileList(sDir, false, false);
                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);

                    // Same two-level rule as DeletePspDirFtp: entries with an extension are files,
                    // entries without one are subdirectories.
                    if (Path.GetExtension(file).Trim().Length > 0)
                    {
                        m_Log.WriteLn("Stahuji soubor " + name, false);
                        // Arguments: local target path, remote directory, remote file name.
                        oFTP.Download(dirLocation + "\\" + name, sDir, name);
                    }
                    else
                    {
                        string[] files2 = oFTP.GetFileList(sDir + "\\" + name, false, false);
                        // The local subdirectory must exist before files are downloaded into it.
                        Directory.CreateDirectory(dirLocation + "\\" + name);
                        foreach (string file2 in files2)
                        {
                            string name2 = Path.GetFileName(file2);
                            m_Log.WriteLn("Stahuji soubor " + name2, false);
                            // Downloads one file of the subdirectory into the matching local
                            // subdirectory.
                            oFTP.Download(dirLocation + "\\" + name + "\\" + name2, sDir + "\\" + name, name2);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any download error is wrapped in a GException, which ZpracujPspFtp catches.
                throw new GException(2930014, 29350016, exc);
            }
            finally
            {
                oFTP.Disconnect();
            }
        }

        /// <summary>
        /// Zpracuje PSP z FileSystemu
        /// </summary>
        /// <param name="pspName">Jméno PSP v FileSystemu</param>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <returns>True pokud proběhlo OK</returns>
        private bool ZpracujPspFileSystem(string pspName, out string errMsg)
        {
            // No copy is made; the import reads the package directory directly from the storage.
            try
            {
                // Logs the full path of the ".run" file being processed.
                m_Log.WriteLn("Zpracovani PSP FileSystem...." + pspName, false);

                // Example: pspName "X\balik01.run" gives name "balik01", dirName "X\balik01" and
                // outName "X\balik01.out".
                string name = Path.GetFileNameWithoutExtension(pspName);
                string dirName = Path.GetDirectoryName(pspName) + "\\" + name;
                string outName = dirName + ".out";

                // Logs the package directory that will be imported.
                m_Log.WriteLn("Cesta...." + dirName, false);

                // Cleared before the import so that the check below sees only messages from this
                // attempt.
                errMsg = string.Empty;
                GString ixbSip = GString.Null;
                try
                {
                    // Imports the directory in place, with the same arguments as the FTP variant.
                    ixbSip = new GNdkSip().VlozitNdkSipDoKaranteny(dirName, new GInt16(0), name, true, out errMsg, this.IxsTre, true);
                }
                catch (Exception exc)
                {
                    ixbSip = GString.Null;
                    // Appends the exception text to any message the import had already set.
                    errMsg = errMsg + " " + exc.Message;
                }

                //Pokud se vstup nezdařil zapíšeme do _**outname** chybu a končime
                if (ixbSip == null || ixbSip.IsNullOrEmpty || errMsg.Trim().Length > 0)
                {
                    // Same six-field failure line as the FTP variant, with the error in the last
                    // field.
                    string outMsg = string.Format("{0}|{1} | | | |{2}", pspName, DateTime.Now.ToString(), errMsg);
                    // The error ".out" is written before the ".run" is deleted.
                    this.CreateOutFile(outName, outMsg);
                    m_Log.WriteLn("Mazu..." + pspName, false);
                    // The ".run" is deleted on failure too, so the package drops out of
                    // GetPspFiles while its error ".out" remains.
                    File.Delete(pspName);
                    return false;
                }

                m_Log.WriteLn("Mazu..." + pspName, false);
                // On success the ".run" is removed before the optional immediate finish below.
                File.Delete(pspName);

                // With gdu_karant_dnu 0 the ".out" is written and the directory deleted now;
                // otherwise KontrolaPspAipFileSystem handles it once an AIP exists.
                if (Configuration.GetDatabaseParameter<int>("gdu_karant_dnu", 21) == 0)
                {                    
                    string outMsg = GetOutMsgIxbSip(ixbSip);
                    // Written before the directory is deleted, so the package stays marked as done
                    // if the delete fails.
                    this.CreateOutFile(outName,outMsg);
                    m_Log.WriteLn("Mazu..." + dirName, false);
                    // Recursive delete of the imported package directory.
                    Directory.Delete(dirName, true);
                }

                // True means the import succeeded.
                return true;
            }
            catch (Exception exc)
            {
                // Reached for errors outside the import, such as deleting files or writing the
                // ".out".
                errMsg = "Chyba při zpracování PSP (FileSystem). " + exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Metoda kontroluje k podanému identifikátoru balíčku přítomnost AIP ještě v této instituci  - to znamená byl zpracován(vyřízen) a převzat kým to bylo míněno
        /// </summary>
        /// <param name="pspName">jméno balíčku</param>
        /// <param name="newTransaction">true - metoda založí nezávislou transakci</param>
        /// <returns>True pokud AIP existuje</returns>
        private bool ExistsAip(GString pspName, bool newTransaction)
        {
            // With newTransaction the server context is reinitialised here and released by
            // CondDbDisconnect in finally.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // Counts rows with the package's root id, state 30, an AIP identifier that is set
                // and differs from the listed value, and the same ixs_isu as centre IxsTre. True
                // when at least one row matches.
                bool theResult = Database.SQL.SelectCount(
                            @"SELECT COUNT(ixb_aip) 
                              FROM vas.spisinb
                              WHERE id_sip_root_ent = ? 
                                    AND stav_sip_inb = 30 AND (ixb_aip IS NOT NULL AND ixb_aip <> '0000AWX00007') 
                                    AND ixs_isu = (SELECT tre.ixs_isu 
                                                   FROM vas.ginstre tre
                                                   WHERE tre.ixs_tre = ?)", new IGDbType[] { pspName, IxsTre }) > 0;

                // Returned before finally runs CondDbDisconnect.
                return theResult;
            }
            catch (Exception)
            {
                // Query errors roll back and are reported as "no AIP", so the package is checked
                // again on a later pass.
                Database.Rollback();
                return false;
            }
            finally
            {
                // Releases the context only when this method created it.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// vrací zadaný balíček SIP (identifikátor SIP) k identifikátoru balíčku
        /// </summary>
        /// <param name="pspName">jméno balíčku</param>
        /// <param name="newTransaction">true - metoda založí nezávislou transakci</param>
        /// <returns>identifikátor SIP</returns>
        private GString GetIxbSipByIdSipRootEnt(GString pspName, bool newTransaction)
        {
            // Same context handling as ExistsAip.
            if (newTransaction)
            {
                ReinitServerContext();
            }
            // Output buffer of length 12 that SelectImmediate fills from the selected column.
            GString theResult = new GString(12);

            try
            {
                // Uses the same filter as ExistsAip, so it is meant to be called after ExistsAip
                // has returned true.
                SelectImmediate(
                           @"SELECT ixb_sip 
                           FROM vas.spisinb
                           WHERE id_sip_root_ent = ? 
                                 AND stav_sip_inb = 30 AND (ixb_aip IS NOT NULL AND ixb_aip <> '0000AWX00007') 
                                 AND ixs_isu = (SELECT tre.ixs_isu 
                                                FROM vas.ginstre tre
                                                WHERE tre.ixs_tre = ?)", new IGDbType[] { pspName, IxsTre }, new IGDbType[] { theResult });

                // Holds the value written into the buffer by SelectImmediate.
                return theResult;
            }
            catch (Exception)
            {
                // Rolls back before returning GString.Null on a query error.
                Database.Rollback();
                // GString.Null leads GetOutMsgIxbSip to return a not-found or error line instead
                // of the SIP detail.
                return GString.Null;
            }
            finally
            {
                if (newTransaction)
                {
                    // Releases the context only when this method created it.
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vytvori out soubor na FTP a vlozi do nej zpravu outMsg
        /// </summary>
        /// <param name="outName">Jmeno outu</param>
        /// <param name="outMsg">Text zpravy</param>
        private void CreateOutFileFtp(string outName, string outMsg)
        {
            // The message is first written to a local temporary file, which is then uploaded.
            string sTempFileOut = GTempFiles.CreateTempFile();
            // Own connection, closed in finally.
            GFTPNet oFtp = new GFTPNet();
            // The log records each ".out" creation.
            m_Log.WriteLn("Vytvoreni out souboru",false);
            try
            {
                // File.CreateText creates or overwrites the temporary file.
                using (StreamWriter oWrite = File.CreateText(sTempFileOut))
                {
                    // Removing CR and LF keeps the whole message on one line; WriteLine then adds
                    // a single line terminator.
                    oWrite.WriteLine(outMsg.Replace("\r", "").Replace("\n", ""));
                }

                // Connects only after the local file is written.
                oFtp.Connect(this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty), 0, this.m_PassivMode);
                // Logs the connection's debug text after connecting.
                m_Log.WriteLn(oFtp.DebugString, false);

                // The upload happens next.
                m_Log.WriteLn("Upload OUT souboru...", false);
                // Uploaded into m_SipServerDir under outName, replacing nothing else in the
                // directory.
                oFtp.Upload(sTempFileOut, this.m_SipServerDir, outName);
            }
            catch (Exception exc)
            {
                // Rethrown as a plain Exception that carries only the message text.
                throw new Exception("Chyba při vytváření OUT souboru (FTP). " + exc.Message);
            }
            finally
            {
                // Deletes the temporary file and closes the connection on every path.
                File.Delete(sTempFileOut);
                oFtp.Disconnect();
            }
        }

        /// <summary>
        /// Vytvori soubor outName a zapise do nej zpravu outMsg.
        /// </summary>
        /// <param name="outName">Cele jmeno outu - vcetne cesty</param>
        /// <param name="outMsg">Zprava pro out</param>
        private void CreateOutFile(string outName, string outMsg)
        {
            // outName must be a full path; the caller builds it beside the package.
            try
            {
                // Logs the target path before writing.
                m_Log.WriteLn("Vytvareni OUT souboru...." + outName, false);

                // File.CreateText overwrites an existing file of the same name.
                using (StreamWriter oWrite = File.CreateText(outName))
                {
                    // Line breaks are removed so the file holds exactly one line.
                    oWrite.WriteLine(outMsg.Replace("\r", "").Replace("\n", ""));
                }

                // Logged only after the writer is closed.
                m_Log.WriteLn("Vytvareni OUT souboru OK", false);
            }
            catch (Exception exc)
            {
                // Rethrown as a plain Exception; in the callers it is caught by their catch
                // blocks.
                throw new Exception("Chyba při vytváření OUT souboru (FileSystem). " + exc.Message);
            }
        }

        /// <summary>
        /// načtou se potřebné parametry 
        /// </summary>
        private void LoadParams()
        {
            // Null or empty centre: parameters come from global database parameters, with empty
            // strings and -1 as defaults.
            if (m_IxsTre.IsNullOrEmpty)
            {
                //Ulozeni parametry
                this.m_SipServerName = Configuration.GetDatabaseParameter<string>("gdu_ele_srvname", "");
                // Disk name, one of the three parts of the storage path.
                this.m_SipDiskName = Configuration.GetDatabaseParameter<string>("gdu_ele_dskname", "");
                // User name for the FTP or SFTP login.
                this.m_SipUserName = Configuration.GetDatabaseParameter<string>("gdu_ele_ldb", "");
                // The password is read from the vault as a secret object and is resolved only when
                // a connection is made.
                this.m_SipPswName = this.Vault.GetPasswordSecret("gdu_ele_pdb");
                // Path part of the storage location.
                this.m_SipPath = Configuration.GetDatabaseParameter<string>("gdu_ele_pthname", "");
                // -1 when the parameter is missing; that value matches no dispatch case.
                this.m_SipServerType = Configuration.GetDatabaseParameter<int>("gdu_ele_typ_srv", -1);                                
                
                //Sestaveni uplne cesty
                this.m_SipServerDir = m_SipDiskName + "/" + m_SipPath;
            }
            else
            {                
                // Per-centre branch: each value is read through GWflParams for m_IxsTre, and the
                // text output is not used.
                GWflParams transf = new GWflParams();
                // Receives the text output of each GetParametrStrediska call; it is overwritten
                // each time.
                GString txt = (GString)null;

                // Server name for this centre.
                this.m_SipServerName = (string)transf.GetParametrStrediska("gdu_ele_srvname", m_IxsTre, out txt);
                // Disk name for this centre.
                this.m_SipDiskName = (string)transf.GetParametrStrediska("gdu_ele_dskname", m_IxsTre, out txt);
                // User name for this centre.
                this.m_SipUserName = (string)transf.GetParametrStrediska("gdu_ele_ldb", m_IxsTre, out txt);
                // The centre's password string is wrapped so that later code can use it like the
                // vault secret.
                this.m_SipPswName = new GStringBasedPasswordSecret((string)transf.GetParametrStrediska("gdu_ele_pdb", m_IxsTre, out txt));
                // Path part for this centre.
                this.m_SipPath = (string)transf.GetParametrStrediska("gdu_ele_pthname", m_IxsTre, out txt);

                // Read as text and parsed below.
                GString sSipServerType = transf.GetParametrStrediska("gdu_ele_typ_srv", m_IxsTre, out txt);
                // Stays -1 unless the text parses.
                int sipServerType = -1;
                // Holds the parsed value until parsing succeeds.
                int tryInt = 0 ;
                // A non-numeric or empty value leaves -1, so every dispatch method does nothing.
                if (int.TryParse((string)sSipServerType, out tryInt)) { sipServerType = tryInt; }
                // Stored only after parsing is finished.
                this.m_SipServerType = sipServerType;
                //Sestaveni uplne cesty
                this.m_SipServerDir = m_SipDiskName + "/" + m_SipPath;
            }
                //Log
                this.m_Log.WriteLn("Parametry uloziste pro SIP", false);
                // Logs the centre; the global branch runs when IxsTre is null or empty.
                this.m_Log.WriteLn("IXSTRE " + m_IxsTre.BaseValueTrimmed, false);
                // Server name as loaded.
                this.m_Log.WriteLn("Server Name... " + m_SipServerName, false);
                // Disk name as loaded.
                this.m_Log.WriteLn("Disk Name... " + m_SipDiskName, false);
                // User name as loaded.
                this.m_Log.WriteLn("User Name... " + m_SipUserName, false);
                // Only whether a password exists is logged, not its value.
                this.m_Log.WriteLn("Psw ... " + m_SipPswName.Exists.ToString(), false);
                // Path part as loaded.
                this.m_Log.WriteLn("Path... " + m_SipPath, false);
                // Parsed or default server type.
                this.m_Log.WriteLn("Server Type... " + m_SipServerType.ToString(), false);
                // Combined remote directory as loaded.
                this.m_Log.WriteLn("Server Dir... " + m_SipServerDir, false);
        }


        /// <summary>
        /// Metoda pro stažení souboru z FTP serveru
        /// </summary>
        private byte[] DownloadFTPFile(string fileName, out string errMsg, out string errTxt)
        {            
            // Cleared so that a successful call returns empty messages.
            errMsg = string.Empty;
            errTxt = string.Empty;
            // Stays null unless the download and read both succeed.
            byte[] retVal = null;
            // The file is downloaded to this temporary file, read into memory, and the file is
            // deleted in finally.
            string tempName = GTempFiles.CreateTempFile();
            // Only the file name is kept; it is looked up in m_SipServerDir.
            string fileNameWoPath = Path.GetFileName(fileName);
            // Errors are returned through the out messages.
            try
            {
                // Uses GNetFtpClient, unlike the other FTP helpers which use GFTPNet; m_PassivMode
                // is not passed to it.
                GNetFtpClient ftpClient = new GNetFtpClient(false,this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty),0,null);
                // Downloads the named file from m_SipServerDir into the temporary file.
                ftpClient.DownloadFile(tempName, this.m_SipServerDir, fileNameWoPath);
                // Reads the whole downloaded file into a byte array.
                retVal = GIOSupport.FileToBytes(tempName);
                return retVal;
            }
            catch (Exception exc)
            {
                // Null together with the error texts tells the caller the download failed.
                retVal = null;
                errMsg = "Chyba při stažení souboru z FTP.";
                errTxt = exc.Message;
            }
            finally
            {
                // A failure to delete the temporary file is ignored, so it cannot replace the
                // result or the error.
                try
                {
                    GTempFiles.DeleteTempFile(tempName);
                }
                catch { }
            }
           
            // Reached only after the catch block; the success path returns inside try.
            return retVal;
        }

        /// <summary>
        /// Metoda pro stažení souboru z SFTP serveru
        /// </summary>
        private byte[] DownloadSFTPFile(string fileName, out string errMsg, out string errTxt)
        {            
            // Cleared so that a successful call returns empty messages.
            errMsg = string.Empty;
            errTxt = string.Empty;
            // Stays null unless the download succeeds.
            byte[] retVal = null;
            // A temporary file is created and deleted in finally around the download.
            string tempName = GTempFiles.CreateTempFile();
            // Only the file name is used, relative to the directory chosen below.
            string fileNameWoPath = Path.GetFileName(fileName);
            // Errors are returned through the out messages.
            try
            {
                // The client logs through the server context's log.
                GSFTPSBBClient sftpClient = new GSFTPSBBClient(ServerContext.Log, null);
                // The password is passed as the secret object rather than as a plain string.
                sftpClient.Connect(this.m_SipServerName, 0, this.m_SipUserName, this.m_SipPswName);
                // Changes to the storage directory first, so the download can use the bare file
                // name.
                sftpClient.DirChange(this.m_SipServerDir);
                

                // Returns the file content directly as bytes.
                retVal = sftpClient.FileDownloadBytes(fileNameWoPath);
                return retVal;

            }
            catch (Exception exc)
            {
                // Null together with the error texts signals failure.
                retVal = null;
                errMsg = "Chyba při stažení souboru z SFTP.";
                errTxt = exc.Message;
            }
            finally
            {
                // A failure to delete the temporary file is ignored.
                try
                {
                    GTempFiles.DeleteTempFile(tempName);
                }
                catch { }
            }
           
            // Reached only after the catch block.
            return retVal;
        }

        /// <summary>
        /// metoda pro ziskani souboru bez pouziti FTP
        /// </summary>
        /// <param name="fileName">Jméno souboru</param>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <param name="errTxt">Informace o chybě</param>
        /// <returns>Obsah souboru</returns>
        private byte[] DownloadFileSystemFile(string fileName, out string errMsg, out string errTxt)
        {
            // Cleared so that a successful call returns empty messages.
            errMsg = string.Empty;
            errTxt = string.Empty;
            // Stays null unless the read succeeds.
            byte[] retVal = null;
            // Errors are returned through the out messages.
            try
            {
                
                // Reads the file from the storage path built from the loaded parameters and the
                // bare file name.
                retVal = GIOSupport.FileToBytes(this.GetFileSystemFilePath(fileName));
                return retVal;
            }
            catch (Exception exc)
            {
                // A missing or unreadable file gives null with the exception text in errTxt.
                retVal = null;
                errMsg = "Chyba při stažení souboru z FTP.";
                errTxt = exc.Message;
            }
            

            // Reached only after the catch block.
            return retVal;
        }

        /// <summary>
        /// Nacte seznam PSP z FTP
        /// </summary>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <param name="errTxt">Informace o chybě</param>
        /// <returns>Seznam RUN souborů</returns>
        private List<string> GetPspFilesFromFtp(out string errMsg, out string errTxt)
        {
            // Cleared so that a successful call returns empty messages.
            errMsg = string.Empty;
            errTxt = string.Empty;

            // Filled with bare ".run" names; replaced by null on failure.
            List<string> retVal = new List<string>();
            // Own connection, closed in finally.
            GFTPNet oFTP = new GFTPNet();

            // Errors are returned through the out messages.
            try
            {
                // Logs the start of the listing.
                m_Log.WriteLn("Nacteni seznamu PSP ma FPT... ", false);

                // Logs the connection attempt.
                m_Log.WriteLn("Pripojuji se k FTP... ", false);
                // The connection result is only logged; a failed connection shows up as a listing
                // error or an empty list.
                bool pripojeno = oFTP.Connect(this.m_SipServerName, this.m_SipUserName, this.m_SipPswName.GetValue(string.Empty), 0, this.m_PassivMode);
                // Logs the connection's debug text.
                m_Log.WriteLn(oFTP.DebugString, false);
                // Logs whether the connection succeeded.
                m_Log.WriteLn("Stav pripojeni... " + pripojeno.ToString(), false);

                // Logs the listing step.
                m_Log.WriteLn("Vraceni seznamu polozek... ", false);
                // Lists the remote storage directory.
                string[] FileList = oFTP.GetFileList(this.m_SipServerDir, false, false);
                // A null listing is treated as an empty directory.
                if (FileList == null)
                {
                    // Logs that the listing came back null.
                    m_Log.WriteLn("Vraceno NULL ... ", false);
                    FileList = new string[0];
                }

                // Logs the number of listed entries.
                m_Log.WriteLn("Pocet polozek... " + FileList.Length.ToString(), false);
                foreach (string file in FileList)
                {
                    // The extension comparison ignores case, so "A.RUN" is listed too.
                    if (Path.GetExtension(file).ToLower() == ".run")
                    {
                        // Logs each ".run" file found.
                        m_Log.WriteLn("Nalezen RUN... " + file, false);
                        // Only the file name is returned; ZpracujPspFtp and DeletePspRunFtp
                        // resolve it against m_SipServerDir.
                        retVal.Add(Path.GetFileName(file));
                    }
                }
            }
            catch (Exception exc)
            {
                // Null together with the error texts signals failure.
                retVal = null;
                errMsg = "Chyba při kontrole úložiště PSP.";
                errTxt = exc.Message;
            }
            finally
            {
                // Closes the connection on every path.
                oFTP.Disconnect();
            }
            

            // Returns the list, or null after a failure.
            return retVal;
        }

        /// <summary>
        /// Nacte seznam PSP z FileSystemu
        /// </summary>
        /// <param name="errMsg">Chybová zpráva</param>
        /// <param name="errTxt">Informace o chybě</param>
        /// <returns>Seznam RUN souborů</returns>
        private List<string> GetPspFileSystemFiles(out string errMsg, out string errTxt)
        {
            // Cleared so that a successful call returns empty messages.
            errMsg = string.Empty;
            errTxt = string.Empty;

            // Replaced by the directory search result or by null on failure.
            List<string> retVal = new List<string>();            
            // Errors are returned through the out messages.
            try
            {
                // Logs the start of the listing.
                m_Log.WriteLn("Nacteni seznamu PSP z FileSystem... ", false);

                // Storage root built from the loaded parameters.
                string path = this.GetFileSystemFilePath();
                // Logs the storage root.
                m_Log.WriteLn("Cesta... " + path, false);

                // Returns full paths of ".run" files in the storage root only; subdirectories are
                // not searched.
                retVal = Directory.GetFiles(path, "*.run", System.IO.SearchOption.TopDirectoryOnly).ToList<string>();
                // Logs the number of ".run" files found.
                m_Log.WriteLn("Pocet polozek... " + retVal.Count.ToString(), false);
            }
            catch (Exception exc)
            {
                // Null together with the error texts signals failure.
                retVal = null;
                errMsg = "Chyba při kontrole úložiště PSP.";
                errTxt = exc.Message;
            }
         
            // Returns the list, or null after a failure.
            return retVal;
        }
    
        /// <summary>
        /// vrací cestu, kde se balíček za daných parametrů hledá
        /// </summary>
        /// <param name="fileName">jméno souboru</param>
        /// <returns>plná cesta k balíčku</returns>
        public string GetFileSystemFilePath(string fileName)
        {
            // Only the last segment of fileName is used, so any directory part the caller passes
            // is dropped.
            string sFileName = Path.GetFileName(fileName);            

            // Trailing backslashes are trimmed from each part before joining. Example: server
            // "S\", disk "D", path "P\", fileName "x\a.run" give "S\D\P\a.run".
            return string.Format("{0}\\{1}\\{2}\\{3}",
                m_SipServerName.TrimEnd('\\'),
                m_SipDiskName.TrimEnd('\\'),
                m_SipPath.TrimEnd('\\'),
                Path.GetFileName(fileName));
        }

        /// <summary>
        /// vrací cestu, kde se balíčky hledají
        /// </summary>
        /// <returns>cesta k úložišti balíčků</returns>
        public string GetFileSystemFilePath()
        {
            // Same join without a file name. Example: "S\", "D", "P\" give "S\D\P", the directory
            // scanned by the file-system helpers.
            return string.Format("{0}\\{1}\\{2}",
                m_SipServerName.TrimEnd('\\'),
                m_SipDiskName.TrimEnd('\\'),
                m_SipPath.TrimEnd('\\'));                
        }
        #endregion
    }
}
