/*
 * Stores and fetches documents on a file-system or network share path for the GDmsMain framework,
 * running remote-side file operations under the Remote.User account through a GWinIdentity.
 * VirtualConnect creates that identity and VirtualDisconnect disposes it, so a connect must come
 * before any download, upload or delete, since all of them dereference it. Each operation builds
 * the remote name from Site, Disk and Path joined with backslashes, then Remote.FileNamePrefix and
 * the first twelve characters of Remote.File, plus the extension when the file is not compressed.
 * Data moves in 10,000,000-byte chunks appended to the target, with impersonation switched on
 * around remote-side access and off while local files are read or written.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.IO;

namespace Telvovio.Support.Dms
{
    /// <summary>
    /// Class for manipulation with document on file system
    /// </summary>
    public class GDmsFileSys : GDmsMain 
    {
        /// <summary>
        /// Created in VirtualConnect from Remote.User and Remote.PasswordSecret, and disposed and
        /// set to null in VirtualDisconnect. Inpersonate and UndoInpersonate use it without a null
        /// check, so it must be set for the whole span of any operation.
        /// </summary>
        private GWinIdentity moGWinIdentity;

        public GDmsFileSys(IGLogEngine LogEngine) : base(LogEngine)
        { }


        /// <summary>
        /// Inpersonate
        /// </summary>
        /// <param name="Location"></param>
        private void Inpersonate(string Location)
        {
            // Switches to the remote account through InpersonateIfRequired. A false result is
            // traced with the caller-supplied Location and the returned message and raised as
            // GException 24220043. Success is traced too, so each switch appears in the log.
            string Message = "";
            if (!moGWinIdentity.InpersonateIfRequired(out Message))
            {
                GDmsCommon.TraceOutLn(moLogEngine, "Inpersonation ERROR : [" + Location + "] " + Message);
                throw new GException(24220043);
            }
            else 
            {
                GDmsCommon.TraceOutLn(moLogEngine, "Inpersonation SUCCESS : [" + Location + "] " + Message);
            }
        }

        /// <summary>
        /// Every Inpersonate call in this class is followed by a call to this, usually from a
        /// finally block, so the identity is switched back even when the operation throws.
        /// </summary>
        private void UndoInpersonate()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "UndoInpersonate");
            moGWinIdentity.UndoInpersonate();
        }

        /// <summary>
        /// store file from local file system to byte array
        /// </summary>
        /// <param name="sourcefile"></param>
        /// <returns></returns>
        private byte[] FileToBuffer(string sourcefile)
        {
            byte[] buffer = null;
            using (FileStream Source = new FileStream(sourcefile, FileMode.Open, FileAccess.Read))
            {
                buffer = new byte[Source.Length];
                Source.Read(buffer, 0, buffer.Length);
            }
            return buffer;
        }

        /// <summary>
        /// store file from buffer to local filesystem
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="destfile"></param>
        private void BufferToFile(byte[] buffer, string destfile)
        {
            using (FileStream dest = File.Create(destfile))
            {
                if (buffer.Length > 0)
                {
                    dest.Write(buffer, 0, buffer.Length);
                }
            }
        }

        /// <summary>
        /// Virtual connect implementation
        /// </summary>
        protected override void VirtualConnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsFileSys.VirtualConnect");
            // Nothing on the share is accessed here; the remote paths are first used by the
            // operations below.
            moGWinIdentity = new GWinIdentity(Remote.User, Remote.PasswordSecret);
        }
        /// <summary>
        /// virtual implementation
        /// </summary>
        protected override void VirtualDisconnect()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsFileSys.VirtualDisconnect");
            // The null check makes a second disconnect, or one without a prior connect, do
            // nothing.
            if (moGWinIdentity != null)
            {
                moGWinIdentity.Dispose();
                moGWinIdentity = null;
            }
        }

        /// <summary>
        /// Virtual implementation
        /// </summary>
        protected override void VirtualDownload()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsFileSys.VirtualDownload");
            // For example Site C:\work, an empty Disk and Path in give C:\work\in, because
            // AddBSlash turns the empty Disk into an empty string rather than a lone backslash.
            string LocalDirectory = GDmsCommon.AddBSlash(Local.Site) + GDmsCommon.AddBSlash(Local.Disk) + Local.Path;

            string RemoteDirectory = GDmsCommon.AddBSlash(Remote.Site) + GDmsCommon.AddBSlash(Remote.Disk) + Remote.Path;

            string localfile = GDmsCommon.AddBSlash(LocalDirectory) + Local.File;
            // Remote.File is cut to its first twelve characters, so a shorter value throws
            // ArgumentOutOfRangeException here. For example prefix d_ and File 000000012345X end
            // the path in d_000000012345.
            string remotefile = GDmsCommon.AddBSlash(RemoteDirectory) + Remote.FileNamePrefix + Remote.File.Substring(0, 12);

            // The extension is added only for uncompressed files and only when the name does not
            // already end with it. Extension pdf turns d_000000012345 into d_000000012345.pdf,
            // while a ZIP_NoPassword file keeps the bare name.
            if (Remote.FileCompression == GDmsCommon.Compression.No && Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0 && !remotefile.EndsWith("."+Remote.FileExtension))
            {
                remotefile = remotefile + "." + Remote.FileExtension;
            }            

            if (!Directory.Exists(LocalDirectory))
            {
                try
                {
                    Directory.CreateDirectory(LocalDirectory);
                }
                catch (Exception x)
                {
                    throw new GException(24200019, 24200019, x, new object[] { LocalDirectory });
                }

            }
            // Re-checks after creation, so a directory that still does not exist is reported as
            // its own error, 24200020, instead of failing later during the copy.
            if (!Directory.Exists(LocalDirectory))
            {
                throw new GException(24200020, 24200020, new object[] { LocalDirectory });
            }

            //download
            //check file
            if (File.Exists(localfile) & !Local.CanOverWrite)
            {
                // Checked before the delete below, so with CanOverWrite false an existing local
                // file is never removed.
                throw new GException(24200022, 24200022);
            }

            //overwrite, the chunks are appended to the local file
            if (File.Exists(localfile))
            {
                File.Delete(localfile);
            }

            GDmsCommon.TraceOutLn(moLogEngine, "DownloadFileChunk");
            this.DownloadFileChunk(remotefile, localfile);

            // Confirms the local target now exists; if it does not, the outcome is traced and
            // GException 24220046 is raised.
            if (File.Exists(localfile))
            {
                GDmsCommon.TraceOutLn(moLogEngine, "Soubor stažen a uložen - OK");
            }
            else 
            {
                GDmsCommon.TraceOutLn(moLogEngine, "Soubor se nepodařilo uložit na lokální disk");
                throw new GException(24220046);
            }

        }

        /// <summary>
        /// Virtual implementatio of Upload
        /// </summary>
        protected override void VirtualUpload()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsFileSys.VirtualUpload");
            // Upload reads from Local.LocalFileName as given. Download, by contrast, builds the
            // local path from Local.Site, Local.Disk and Local.Path.
            string localfile = Local.LocalFileName;


            // destination is the remote directory without the file name and is what
            // PrepareDestination creates. The file name below follows the same twelve-character
            // and extension rules as VirtualDownload.
            string destination = GDmsCommon.AddBSlash(Remote.Site) + GDmsCommon.AddBSlash(Remote.Disk) + Remote.Path;

            string remotefile = "";
            remotefile = GDmsCommon.AddBSlash(destination) + Remote.FileNamePrefix + Remote.File.Substring(0, 12);

            
            if (Remote.FileCompression == GDmsCommon.Compression.No && Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0 && !remotefile.EndsWith("."+Remote.FileExtension))
            {
                remotefile = remotefile + "." + Remote.FileExtension;
            }

            // Checked under the process identity before any remote change, so a missing source
            // leaves the share untouched and raises 24200010 with the path.
            if (!File.Exists(localfile))
            {
                throw new GException(24200010, 24200010, new object[] { localfile });
            }
            // strTrack collects a step log of the upload and is written once in the finally block,
            // so the steps reached so far are traced whether the upload succeeds or fails.
            string strTrack = "";
            try
            {
                strTrack = strTrack + "PrepareDestiny\r\n";
                // PrepareDestination does its own impersonation. It creates the directory and
                // enforces Remote.CanOverWrite before anything is written.
                PrepareDestination(destination, remotefile);

                try
                {
                    
                    // This check runs under the other account, like PrepareDestination.
                    this.Inpersonate("GDmsFileSys.VirtualUpload");
                    try
                    {
                        // Removes any target again right before the copy, since UploadFileChunk
                        // appends and bytes already there would come before the new content.
                        if (File.Exists(remotefile))
                        {
                            strTrack = strTrack + "Remote file exists - delete it \r\n";
                            File.Delete(remotefile);
                        }
                    }
                    finally
                    {
                        UndoInpersonate();
                    }
                    
                    strTrack = strTrack + "UploadFileChunk [from: " + localfile + "] [to: " + remotefile + "] \r\n";
                    // Called with impersonation reverted, because UploadFileChunk switches for
                    // each chunk itself and reads the local source as the process identity.
                    UploadFileChunk(localfile, remotefile);
                    
                    bool remoteExists;
                    this.Inpersonate("GDmsFileSys.VirtualUpload");
                    try
                    {
                        // Existence is read inside the impersonated block and acted on after
                        // reverting, so the throw below happens under the process identity.
                        remoteExists = File.Exists(remotefile);
                    }
                    finally
                    {
                        UndoInpersonate();
                    }
                    if (remoteExists)
                    {
                        strTrack = strTrack + "Remote file Exists [OK]\r\n";
                    }
                    else
                    {
                        strTrack = strTrack + "Remote file NOT Exists [ERROR]";
                        throw new GException(24220044);
                    }
                }
                catch (Exception x)
                {
                    // Every failure in the block above, including the missing-result check, is
                    // wrapped as GException 24200017 carrying both file names. Callers therefore
                    // see one error code for any failed transfer step.
                    throw new GException(24200017, 24200017 , x, new object[] {localfile, remotefile });
                }
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                GDmsCommon.TraceOutLn(moLogEngine, strTrack);
            }
        }

        /// <summary>
        /// Virtual delete
        /// </summary>
        protected override void VirtualDelete()
        {
            GDmsCommon.TraceOutLn(moLogEngine, "GDmsFileSys.VirtualDelete");
            // Builds the same remote name as upload and download, in one expression and with
            // AddBSlash applied to Path as well.
            string remotefile = GDmsCommon.AddBSlash(Remote.Site) + GDmsCommon.AddBSlash(Remote.Disk) + GDmsCommon.AddBSlash(Remote.Path) + Remote.FileNamePrefix + Remote.File.Substring(0, 12);
            
            if (Remote.FileCompression == GDmsCommon.Compression.No && Remote.FileExtension != null && Remote.FileExtension.Trim().Length > 0 && !remotefile.EndsWith("."+Remote.FileExtension))
            {
                remotefile = remotefile + "." + Remote.FileExtension;
            }

            GDmsCommon.TraceOutLn(moLogEngine, "         RemoteFile:" + remotefile);

            string strTrack = "";

            //Inpersonate
            Inpersonate("GDmsFileSys.VirtualDelete");

            try
            {
                // A missing file is an error (24400029) rather than a silent success, and a file
                // still present after the delete raises 24400030. Both checks run impersonated,
                // and the finally block reverts and traces either way.
                if (File.Exists(remotefile))
                    File.Delete(remotefile);
                else
                    throw new GException(24400029, 24450029, new object[] { remotefile });
                    
                if (File.Exists(remotefile))
                    throw new GException(24400030, 24450030, new object[] { remotefile });
                
                strTrack = strTrack + " Server file deleted";
            }
            catch (Exception)
            {
                GDmsCommon.TraceOutLn(moLogEngine, "EXCEPTION!");
                throw;
            }
            finally
            {
                UndoInpersonate();
                GDmsCommon.TraceOutLn(moLogEngine, strTrack);
            }
        }


        /// <summary>
        /// Prepare destination, and pay attention to overwrite variable
        /// </summary>
        /// <param name="RemoteDirectory"></param>
        /// <param name="RemoteFileFullName"></param>
        private void PrepareDestination(string RemoteDirectory, string RemoteFileFullName)
        {
            // The whole check runs impersonated. Because Inpersonate is inside the try, the
            // finally block calls UndoInpersonate even if the switch itself throws.
            try
            {
                this.Inpersonate("GDmsFileSys.PrepareDestiny");
                if (!Directory.Exists(RemoteDirectory))
                {
                    try
                    {
                        Directory.CreateDirectory(RemoteDirectory);
                    }
                    catch (Exception e)
                    {
                        throw new GException(24200012, 24200012, e, new object[] { RemoteDirectory });
                    }

                }
                if (!Directory.Exists(RemoteDirectory))
                {
                    if (Directory.Exists(RemoteDirectory))
                    {
                        throw new GException(24200013, 24200013, new object[] { RemoteDirectory });
                    }
                }

                //check access
                if (File.Exists(RemoteFileFullName) & !Remote.CanOverWrite)
                {
                    // With CanOverWrite false an existing remote file stops the upload with
                    // 24200014. Otherwise the file is deleted below, and a delete that throws or
                    // leaves the file raises 24200015 or 24200016.
                    throw new GException(24200014, 24200014);
                }
                //delete if can overwrite
                if (File.Exists(RemoteFileFullName))
                {
                    try
                    {
                        File.Delete(RemoteFileFullName);
                    }
                    catch (Exception x)
                    {
                        throw new GException(24200015, 24200015, x, new object[] { RemoteFileFullName });
                    }
                }
                if (File.Exists(RemoteFileFullName))
                {
                    throw new GException(24200016, 24200016, new object[] { RemoteFileFullName });
                }
            }
            catch (Exception x)
            {
                throw x;
            }
            finally
            {
                UndoInpersonate();
            }

        }




        /// <summary>
        /// upload to big file to server through small chunks (10 MB)
        /// </summary>
        /// <param name="localfile">path and name of local file</param>
        /// <param name="serverfile">path and filename of server file</param>
        private void UploadFileChunk(string localfile, string serverfile)
        {
            FileInfo fi = new FileInfo(localfile);
            // localsize, read once before copying, ends the loop together with a zero-length read.
            long localsize = fi.Length;

            int buffsize = 10000000; //10MB
            int readcnt = 0;
            byte[] buffer = null;
            try
            {
                using (FileStream src = File.Open(localfile, FileMode.Open, FileAccess.Read))
                {
                    buffer = new byte[buffsize];
            
                    while (true)
                    {
                        //read from local disk
                        int buffcnt = src.Read(buffer, 0, buffsize);
                        //read last time (or nothing)
                        if (buffcnt == 0)
                        {
                            // A zero-byte local file ends the loop at the first read, so the
                            // server file is never opened and is not created.
                            break;
                        }
                        else
                        {
                            readcnt += buffcnt;
                        }
                    

                        try
                        {
                            // Impersonation covers only the open, append and close of the server
                            // file for this chunk. It is reverted in finally before the next local
                            // read.
                            this.Inpersonate("GDmsFileSys.UploadFileChunk");
                            // FileMode.Append creates the server file on the first chunk and
                            // extends it on later ones, which is why callers delete any existing
                            // target first.
                            using (FileStream dest = File.Open(serverfile, FileMode.Append, FileAccess.Write))
                            {
                                dest.Write(buffer, 0, buffcnt);
                            }


                            // A 25,000,000-byte file goes out as 10,000,000, 10,000,000 and
                            // 5,000,000 bytes. After the third write readcnt equals localsize and
                            // the loop ends without another read.
                            if (readcnt >= localsize)
                            {
                                break;
                            }

                        }
                        catch (Exception x)
                        {
                            throw x;
                        }
                        finally
                        {
                            UndoInpersonate();
                        }
                    }
                }
            }
            finally 
            {
                buffer = null;
            }
        }

        /// <summary>
        /// download server file by small chunks (10MB)
        /// </summary>
        /// <param name="srvfile">input file</param>
        /// <param name="locfile">output local file</param>
        private void DownloadFileChunk(string srvfile, string locfile)
        {
            int chunk = 10000000; //10MB
            long writecnt=0;

            byte[] buff = null;

            this.Inpersonate("GDmsFileSys.UploadFileChunk");

            if (!File.Exists(srvfile))
            {
                // This throw happens outside the try, so impersonation is undone here first.
                this.UndoInpersonate();
                throw new Exception("Server file not exists [" + srvfile + "]");
            }

            FileInfo fi = new FileInfo(srvfile);
            // The server file's existence and length are read impersonated. serversize ends the
            // loop together with a zero-length read, so a 10,000,000-byte file is copied in one
            // pass.
            long serversize = fi.Length;

            try
            {
                using (FileStream sreader = File.Open(srvfile, FileMode.Open, FileAccess.Read))
                {
                    buff = new byte[chunk];
                    do
                    {
                        //read from
                        int rdcnt = sreader.Read(buff, 0, chunk);
                        if (rdcnt == 0)
                        {
                            break;
                        }
                        writecnt += rdcnt;
                        // Reverts before each local write so the local file is created and
                        // appended as the process identity, then switches back for the next server
                        // read. The undo in finally matches the switch that is still active when
                        // the loop ends.
                        this.UndoInpersonate();
                        using (FileStream dest = File.Open(locfile, FileMode.Append, FileAccess.Write))
                        {
                            dest.Write(buff, 0, rdcnt);
                        }
                        this.Inpersonate("GDmsFileSys.UploadFileChunk");

                    } while (writecnt < serversize);
                }
            }
            finally
            {
                this.UndoInpersonate();
                buff = null;
            }

        }

    }
}
