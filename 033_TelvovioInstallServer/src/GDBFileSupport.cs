/*
 * Reads installation files and their metadata from the vas.ginsfil and vas.ginsfiz tables, and
 * writes installation log rows to vas.ginlins. GetBlob is the central path. It reads the
 * compression flag and the stored CRC, then tries the compressed copy in ginsfiz and decompresses
 * it. If that fails it falls back to the plain copy in ginsfil. The result is checked against a
 * 16-bit byte-sum checksum that GetBlobCrc computes. Every public method connects on demand when
 * not Connected. Each adds to a shared running byte counter: fixed per-row estimates for metadata
 * queries and real lengths for blobs.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Security.Service;
using System.IO.Compression;
using System.IO;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Database access for install files, built on GDBSupport's connection members (Connected,
    /// Connect, moDatabase, msUser).
    /// </summary>
    public class GDBFileSupport : GDBSupport
    {
        /// <summary>
        /// Running total reported by TransferedBytes. Blob reads add exact lengths and metadata
        /// queries add fixed size estimates; nothing in this class resets it.
        /// </summary>
        private long _TransferedBytes = 0;

        public GDBFileSupport(string a_command_line)
            : base(a_command_line)
        { }

        public GDBFileSupport(string Profile, string User, string Password)
            : base(Profile, User, Password)
        { }

        public long TransferedBytes
        {
            get { return _TransferedBytes; }
        }

        /// <summary>
        /// Returns the faze, cesta, soubor, revize and soubor_h columns of every ginsfil row whose
        /// file name matches the .TST pattern, across all phases and regardless of aktivita.
        /// </summary>
        public DataTable GetTstFiles()
        {
            DataTable vt = null;
            if (!Connected)
            {
                Connect();
            }

            string cmd = "SELECT " +
                              "ginsfil.faze, " +
                              "ginsfil.cesta, " +
                              "ginsfil.soubor, " +
                              "ginsfil.revize, " +
                              "ginsfil.soubor_h " +
                         "FROM " +
                              "vas.ginsfil ginsfil " +
                         "WHERE " +
                              "ginsfil.soubor LIKE '%.TST' ";

            vt = this.moDatabase.SQL.GetDataTable(cmd);

            // Fixed estimate of 984 bytes per returned row, so for example 3 rows add 2952.
            _TransferedBytes += vt.Rows.Count * 984;

            return vt;
        }

        /// <summary>
        /// Returns the active rows (aktivita = 100) of one phase in por_cislo order, always with
        /// cesta_orig and soubor_orig columns whether or not the table has them.
        /// </summary>
        public DataTable GetInstalled(string faze)
        {
            bool zipExists = false;
            if (!Connected)
            {
                Connect();
            }
            try
            {
                GInt32 ldlZipCount = new GInt32();
                // Probe query: the 1 = 2 condition matches no rows, so its only effect is to throw
                // if the soubor_orig column does not exist; any exception leaves zipExists false.
                this.moDatabase.DbSelect(21300025, "SELECT count(*) FROM vas.ginsfil WHERE soubor_orig Is Not Null AND 1 = 2",
                    (object)new
                    {
                        v_0 = (IGDbType)ldlZipCount
                    }
                    , new IGDbType[1] { ldlZipCount });
                // Reached only when the probe ran without an exception.
                zipExists = true;
            }
            catch
            { }


            DataTable vt = null;
            if (!Connected)
            {
                Connect();
            }

            // Default form: when the column probe failed, cesta and soubor are aliased as
            // cesta_orig and soubor_orig so callers see the same column set either way.
            string cmd = @"
SELECT ginsfil.faze, 
       ginsfil.cesta, 
       ginsfil.soubor, 
       ginsfil.revize, 
       ginsfil.velikost, 
       ginsfil.crc, 
       ginsfil.datum, 
       ginsfil.typ_souboru, 
       ginsfil.soubor_h,
       ginsfil.cesta    cesta_orig,
       ginsfil.soubor   soubor_orig
  FROM vas.ginsfil ginsfil 
 WHERE ginsfil.faze = ? 
   AND ginsfil.aktivita = 100 
 ORDER BY ginsfil.por_cislo ";

            if (zipExists)
            {
                cmd = @"
SELECT ginsfil.faze, 
       ginsfil.cesta, 
       ginsfil.soubor, 
       ginsfil.revize, 
       ginsfil.velikost, 
       ginsfil.crc, 
       ginsfil.datum, 
       ginsfil.typ_souboru, 
       ginsfil.soubor_h,
       ginsfil.cesta_orig,
       ginsfil.soubor_orig
  FROM vas.ginsfil ginsfil 
 WHERE ginsfil.faze = ? 
   AND ginsfil.aktivita = 100 
 ORDER BY ginsfil.por_cislo ";

            }

            vt = this.moDatabase.SQL.GetDataTable(cmd,new GString(faze,8));


            // Per-row estimate: 4+10+50+50+20+8+4+10+50+500+50+50 = 806 bytes, so 10 rows add
            // 8060.
            _TransferedBytes += vt.Rows.Count * (4 + 10 + 50 + 50 + 20 + 8 + 4 + 10 + 50 + 500 + 50 + 50);

            return vt;
        }

        /// <summary>
        /// Writes the verified content from the byte-array overload to targetfile and reports
        /// whether the file then exists; errors from the read propagate as exceptions.
        /// </summary>
        public bool GetBlob(string faze, string cesta, string soubor, string targetfile)
        {
            byte[] v_blob = GetBlob(faze, cesta, soubor);

            // The other overload can return null, for example when no row was found; WriteAllBytes
            // throws ArgumentNullException for a null array, so this method then throws instead of
            // returning false.
            System.IO.File.WriteAllBytes(targetfile, v_blob);
            v_blob = null;

            return System.IO.File.Exists(targetfile);
        }

        /// <summary>
        /// Returns one file's content. The compressed ginsfiz copy is tried first when priz_zip is
        /// 1, otherwise, or after any failure there, the plain ginsfil copy is read. The result is
        /// checked against ginsfil.crc unless the file is .tst or the CRC is null. Returns null
        /// when the plain select yields nothing.
        /// </summary>
        public byte[] GetBlob(string faze, string cesta, string soubor)
        {
            byte[] v_blob = null;
            byte[] v_ouput = null;
            UInt16? blob_crc;
            UInt16? file_crc;
            UInt16? zip_crc;
            // Label of the current step; the outer catch adds it to the error message, and an
            // empty label means the exception is rethrown without wrapping.
            string prubeh = "begin";
            try
            {
                prubeh = "Před konektem.";
                if (!Connected)
                {
                    Connect();
                }

                prubeh = "Před GetPrizZip().";
                UInt16? priznak_zip = GetPrizZip(faze, cesta, soubor);

                prubeh = "Před GetCRC().";

                file_crc = GetCRC(faze, cesta, soubor);



                // Besides forcing the plain copy, clearing file_crc skips the final checksum
                // comparison for .tst files.
                if (soubor.Trim().ToLower().EndsWith(".tst"))
                {
                    // pokud je soubor *.tst, pak je vždy uložen bez komprese
                    priznak_zip = 0;
                    file_crc = null;
                }

                // A missing row or NULL priz_zip means plain storage. A value other than 0 or 1
                // skips both reads below and the method returns null.
                if (priznak_zip == null)
                {
                    priznak_zip = 0;
                }

                if (priznak_zip == 1)
                {
                    //zkus to ověřit a sndat v něm třeba 3x
                    try
                    {

                        prubeh = "Před SelectBlob() pro ZIP variantu.";
                        // With the extra increment in the body, i is 1, 3 and 5 on successive
                        // passes, so a third failing select reaches i > 4 and gives up; the first
                        // two failures reconnect before retrying.
                        for (int i = 0; i < 8; i++)
                        {
                            i++;
                            try
                            {
                                v_blob = this.moDatabase.SQL.SelectBlob("SELECT ginsfiz.kopie " +
                                                                    "FROM vas.ginsfiz ginsfiz " +
                                                                    "WHERE ginsfiz.faze=? AND ginsfiz.cesta = ? AND ginsfiz.soubor = ? ",
                                                                    (IGDbType)new GString(faze), new GString(cesta), new GString(soubor));

                                if (v_blob == null)
                                {
                                    // A null blob ends the loop through the break below without a
                                    // retry and leads to the plain-copy path.
                                    priznak_zip = 0; //tuto verzi se nepovedlo ziskat, zkus klasicky zpusob zadani bez ZIP

                                }
                                break;
                            }
                            catch
                            {
                                // pokud to nese de, takze proved reconnect
                                if (i > 4)
                                {
                                    v_blob = null;
                                    break;
                                }
                                else
                                {
                                    try
                                    {
                                        // Drops the current database object, ignoring errors,
                                        // before Connect is called again; a failed reconnect is
                                        // also ignored, so the next pass retries on whatever state
                                        // results.
                                        if (Connected)
                                        {
                                            moDatabase.Disconnect(true);
                                        }
                                        this.moDatabase = null;
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        Connect();
                                    }
                                    catch
                                    { }
                                }
                            }
                        }

                        // Covers both a null select result and giving up after the retries.
                        if (v_blob == null)
                        {
                            priznak_zip = 0;
                        }


                        if (v_blob != null)
                        {
                            // Counts the compressed size. If the plain copy is read later as a
                            // fallback, its length is added as well.
                            _TransferedBytes += v_blob.Length;

                            prubeh = "Před GetBlobCrc() pro ZIP variantu.";
                            blob_crc = GetBlobCrc(ref v_blob);


                            prubeh = "Před GetZipCRC() pro ZIP variantu.";
                            zip_crc = GetZipCRC(faze, cesta, soubor);

                            // Compares the byte sum of the compressed data with ginsfiz.crc. This
                            // exception is caught by the catch below this try block, so a mismatch
                            // falls back to the plain copy rather than failing the call.
                            if (blob_crc != zip_crc)
                            {
                                prubeh = "";
                                throw new Exception(
                                    string.Format("ZIP soubor {0},{1},{2} načtený z DB má jiné CRC, než soubor uložený do DB.",
                                                  faze, cesta, soubor));
                            }

                            prubeh = "Před new MemoryStream(v_blob) pro ZIP variantu.";
                            // Decompresses the gzip data in 4096-byte chunks into an in-memory
                            // buffer whose array becomes the result.
                            using (System.IO.MemoryStream v_VstupniMStream = new System.IO.MemoryStream(v_blob))
                            {
                                using (System.IO.MemoryStream v_VystupniMStream = new System.IO.MemoryStream())
                                {
                                    prubeh = "Před new new GZipStream() pro ZIP variantu.";
                                    using (System.IO.Compression.GZipStream v_CompressStream = new System.IO.Compression.GZipStream(v_VstupniMStream, System.IO.Compression.CompressionMode.Decompress))
                                    {
                                        int count = 0;
                                        Byte[] vb_ClassicData = new byte[4096];

                                        prubeh = "Před new new v_CompressStream.Read() pro ZIP variantu.";
                                        while ((count = v_CompressStream.Read(vb_ClassicData, 0, 4096)) > 0)
                                        {
                                            v_VystupniMStream.Write(vb_ClassicData, 0, count);
                                        }
                                        vb_ClassicData = null;
                                        prubeh = "Před new new v_VystupniMStream.ToArray() pro ZIP variantu.";
                                        v_ouput = v_VystupniMStream.ToArray();
                                        v_CompressStream.Close();
                                    }
                                    v_VystupniMStream.Close();
                                }
                                v_VstupniMStream.Close();
                            }
                            prubeh = "Konec rozzipování.";
                        }
                    }
                    catch
                    {
                        // Any failure in the compressed path, including a checksum mismatch or
                        // corrupt gzip data, switches to the plain copy.
                        priznak_zip = 0;
                    }




                }


                if (priznak_zip == 0)
                {
                    prubeh = "Před SelectBlob() pro klasickou variantu.";
                    // Same retry pattern as the compressed path: attempts run at i = 1, 3 and 5,
                    // and the third failure is rethrown wrapped. Setting i to 9999 together with
                    // the break ends the loop after a successful select.
                    for (int i = 0; i < 8; i++)
                    {
                        i++;
                        try
                        {
                            v_ouput = this.moDatabase.SQL.SelectBlob("SELECT ginsfil.kopie " +
                                                                "FROM vas.ginsfil ginsfil " +
                                                                "WHERE ginsfil.faze = ? " +
                                                                "AND ginsfil.cesta = ? " +
                                                                "AND ginsfil.soubor = ? ",
                                                                (IGDbType)new GString(faze), new GString(cesta), new GString(soubor));
                            i = 9999;
                            break;
                        }
                        catch (Exception ex)
                        {
                            // pokud to nese de, takze proved reconnect
                            if (i > 4)
                            {
                                // The outer catch wraps this again with the current step label.
                                throw new Exception("SelectBlob", ex);
                            }
                            else
                            {
                                try
                                {
                                    if (Connected)
                                    {
                                        moDatabase.Disconnect(true);
                                    }
                                    this.moDatabase = null;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    Connect();
                                }
                                catch
                                { }
                            }
                        }
                    }
                    // A null result adds nothing to the counter.
                    if (v_ouput != null)
                    {
                        _TransferedBytes += v_ouput.Length;
                    }
                }

                if (v_ouput != null)
                {
                    // file_crc is null for .tst files or when ginsfil.crc is NULL or missing, and
                    // then the content is returned unchecked.
                    if (file_crc != null)
                    {
                        prubeh = "Před GetBlobCrc().";
                        blob_crc = GetBlobCrc(ref v_ouput);

                        // Both values are 16-bit byte sums, so content that was decompressed from
                        // ginsfiz is also checked here against the plain file's CRC.
                        if (blob_crc != file_crc)
                        {
                            prubeh = "";
                            throw new Exception(
                                string.Format("Soubor {0},{1},{2} načtený z DB má jiné CRC, než soubor uložený do DB. V DB je uloženo: {3} a soubor má {4}.",
                                              faze, cesta, soubor, blob_crc, file_crc));
                        }

                    }
                }
                else
                {
                    // No content was obtained. The method returns null and does not throw.
                    prubeh = "";
                }


            }
            catch (Exception ex)
            {
                // Steps with a label are wrapped in a GException naming the step. An empty label,
                // as set for a plain-copy CRC mismatch, rethrows the exception as it is.
                if (prubeh != "") throw new GException(String.Format("Chyba: {0}", prubeh + " " + ex.Message), ex);
                throw ex;
            }

            return v_ouput;
        }

        /// <summary>
        /// Reads ginsfil.crc for one file and returns null when no row matches or the column is
        /// NULL. Adds an estimate of 4+10+50+50+50+20 = 184 bytes.
        /// </summary>
        public UInt16? GetCRC(string faze, string cesta, string soubor)
        {
            if (!Connected)
            {
                Connect();
            }
            GInt32 v_crc = new GInt32();

            this._TransferedBytes += (4 + 10 + 50 + 50 + 50 + 20);

            if (this.moDatabase.SQL.SelectImmediate("SELECT ginsfil.crc " +
                                               "FROM vas.ginsfil ginsfil " +
                                               "WHERE ginsfil.faze=? AND ginsfil.cesta = ? AND ginsfil.soubor = ? ",
                                               new GString(faze), new GString(cesta), new GString(soubor),
                                               v_crc))
            {
                if (v_crc.IsNull)
                    return null;
                // Narrowed to UInt16 so it can be compared with the 16-bit result of GetBlobCrc.
                return (UInt16)v_crc.Value;
            }
            return null;
        }

        /// <summary>
        /// Reads ginsfil.soubor_h into a 254-character buffer and returns null when no row matches
        /// or the value is NULL. Adds an estimate of 4+10+50+50+500 = 614 bytes.
        /// </summary>
        public string GetSHA2(string faze, string cesta, string soubor)
        {
            if (!Connected)
            {
                Connect();
            }
            GString v_sha2 = new GString(254);

            this._TransferedBytes += (4 + 10 + 50 + 50 + 500);

            if (this.moDatabase.SQL.SelectImmediate("SELECT ginsfil.soubor_h " +
                                               "FROM vas.ginsfil ginsfil " +
                                               "WHERE ginsfil.faze=? AND ginsfil.cesta = ? AND ginsfil.soubor = ? ",
                                               new GString(faze), new GString(cesta), new GString(soubor),
                                               v_sha2))
            {
                if (v_sha2.IsNull)
                    return null;
                return (string)v_sha2.Value;
            }
            return null;
        }


        /// <summary>
        /// Same as GetCRC but reads the checksum of the compressed copy from ginsfiz, which GetBlob
        /// compares with the compressed bytes before decompressing them.
        /// </summary>
        public UInt16? GetZipCRC(string faze, string cesta, string soubor)
        {
            if (!Connected)
            {
                Connect();
            }
            GInt32 v_crc = new GInt32();

            this._TransferedBytes += (4 + 10 + 50 + 50 + 50 + 20);

            if (this.moDatabase.SQL.SelectImmediate("SELECT ginsfiz.crc " +
                                               "FROM vas.ginsfiz ginsfiz " +
                                               "WHERE ginsfiz.faze=? AND ginsfiz.cesta = ? AND ginsfiz.soubor = ? ",
                                               new GString(faze), new GString(cesta), new GString(soubor),
                                               v_crc))
            {
                if (v_crc.IsNull)
                    return null;
                return (UInt16)v_crc.Value;
            }
            return null;
        }

        /// <summary>
        /// Counts active (aktivita = 100) ginsfil rows with the given key and adds an estimate of
        /// 4+10+50+50+50+12 = 176 bytes.
        /// </summary>
        public int GetCount(string faze, string cesta, string soubor)
        {
            if (!Connected)
            {
                Connect();
            }

            this._TransferedBytes += (4 + 10 + 50 + 50 + 50 + 12);

            return this.moDatabase.SQL.SelectCount("SELECT count(*) " +
                                              "FROM vas.ginsfil ginsfil " +
                                              "WHERE ginsfil.faze=? AND ginsfil.cesta = ? AND ginsfil.soubor = ? AND aktivita = 100 ",
                                              new GString(faze), new GString(cesta), new GString(soubor));

        }

        /// <summary>
        /// Reads the compression flag that chooses GetBlob's path: 1 means a compressed copy exists
        /// in ginsfiz. Returns null for a missing row or a NULL value.
        /// </summary>
        public UInt16? GetPrizZip(string faze, string cesta, string soubor)
        {
            if (!Connected)
            {
                Connect();
            }
            GInt32 v_prizzip = new GInt32();

            this._TransferedBytes += (4 + 10 + 50 + 50 + 50 + 20);

            if (this.moDatabase.SQL.SelectImmediate("SELECT ginsfil.priz_zip " +
                                                    "FROM vas.ginsfil ginsfil " +
                                                    "WHERE ginsfil.faze=? AND ginsfil.cesta = ? AND ginsfil.soubor = ? ",
                                                    new GString(faze), new GString(cesta), new GString(soubor),
                                                    v_prizzip))
            {
                if (v_prizzip.IsNull)
                {
                    // v této verzi je obsah pouze nepakovaný
                    return null;
                }
                return (UInt16)v_prizzip.Value;
            }
            return null;
        }

        /// <summary>
        /// Checksum: all bytes are summed, wrapping at 16 bits, and 0xFFFF is then added, which
        /// modulo 65536 subtracts one. Example: bytes {1, 2} give 3, then 3 + 65535 = 65538, which
        /// wraps to 2. An empty array gives 65535. The ref parameter is only read.
        /// </summary>
        public UInt16? GetBlobCrc(ref Byte[] v_blob)
        {
            UInt16? v_crc = null;
            try
            {
                v_crc = 0;
                foreach (byte by in v_blob)
                {
                    int? vl = v_crc;
                    int vt = by;
                    v_crc = (UInt16?)(vl + vt);
                }
                v_crc = (UInt16?)(v_crc + 0xFFFF);
            }
            catch
            {
                // A null array makes the foreach throw, so the result is null, and a null never
                // equals a stored non-null CRC.
                v_crc = null;
            }
            return v_crc;
        }


        /// <summary>
        /// Inserts one ginlins log row and commits. Version numbers are stored as null-flagged
        /// values when absent, and the revision gets a result suffix. It returns true or throws;
        /// the a_user argument is not used, and the login comes from msUser.
        /// </summary>
        public bool InsertGinlins(string a_faze,
                                  int? a_verze,
                                  int? a_sub_verze,
                                  string a_revize,
                                  string a_user,
                                  string a_ip_adr,
                                  int? a_id_akce_inst)
        {
            // var_faze is always written as 0.
            GInt16 g_var_faze = new GInt16((short)0);
            GString g_faze = new GString(a_faze);
            GInt16 g_verze;
            GInt16 g_sub_verze;
            GString g_revize;
            GString g_login_uziv = new GString(this.msUser);
            GString g_ip_adr = new GString(a_ip_adr);

            if (a_verze == null)
            {
                g_verze = new GInt16(0, true);
                g_verze.IsNull = true;
            }
            else
            {
                g_verze = new GInt16((Int16)a_verze.Value);
            }

            if (a_sub_verze == null)
            {
                g_sub_verze = new GInt16(0, true);
                g_sub_verze.IsNull = true;
            }
            else
            {
                g_sub_verze = new GInt16((Int16)a_sub_verze.Value);
            }

            GInt16 g_id_akce_inst;

            // The suffix depends only on the action id: exactly 1 gives "-OK", and null or any
            // other value gives "-ERR". For example, revision "R5" with id 1 is stored as "R5-OK",
            // and with id 3 as "R5-ERR".
            if (a_id_akce_inst == null)
            {
                g_id_akce_inst = new GInt16(0, true);
                g_id_akce_inst.IsNull = true;
                g_revize = new GString(a_revize + "-ERR");
            }
            else if (a_id_akce_inst == 1)
            {
                g_id_akce_inst = new GInt16((short)1);
                g_revize = new GString(a_revize + "-OK");
            }
            else
            {
                g_id_akce_inst = new GInt16((Int16)a_id_akce_inst.Value);
                g_revize = new GString(a_revize + "-ERR");
            }


            string cmd = "INSERT INTO vas.ginlins ( var_faze, faze, verze, sub_verze, revize, dat_akt, dat_zmena, login_uziv, ip_adr, id_akce_inst )" +
                     "  VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

            // The order must match the column list: dat_akt and dat_zmena both receive the current
            // time, from two separate DateTime.Now calls.
            IGDbType[] api_parametry = new IGDbType[] {g_var_faze,
                                                       g_faze,
                                                       g_verze,
                                                       g_sub_verze,
                                                       g_revize,
                                                       new GDateTime(DateTime.Now),
                                                       new GDateTime(DateTime.Now),
                                                       g_login_uziv,
                                                       g_ip_adr,
                                                       g_id_akce_inst };

            this.moDatabase.SQL.Execute(cmd, api_parametry);

            // Committed on the same connection right after the insert, so the log row persists
            // even when the caller does nothing further.
            this.moDatabase.Commit();

            return true;
        }

        /// <summary>
        /// Extended log insert with reinstall revision, start and end times, byte count and current
        /// revision. Unlike the short overload, it stores a_revize without a suffix and tries to
        /// take the client host from the database session.
        /// </summary>
        public bool InsertGinlins(string a_faze,
                                   int? a_verze,
                                   int? a_sub_verze,
                                   string a_revize,
                                   string a_user,
                                   string a_ip_adr,
                                   int? a_id_akce_inst,
                                   string a_revize_reinst,
                                   DateTime? a_dat_start,
                                   DateTime? a_dat_end,
                                   Int64? a_pocet_byte,
                                   string a_revize_akt)
        {
            GInt16 g_var_faze = new GInt16((short)0);
            GString g_faze = new GString(a_faze);
            GInt16 g_verze;
            GInt16 g_sub_verze;
            GString g_revize;
            GString g_login_uziv = new GString(this.msUser);
            GString g_ip_adr = new GString(a_ip_adr);
            GInt16 g_id_akce_inst;
            GString g_revize_reinst = new GString(a_revize_reinst);
            GDateTime g_dat_start;
            GDateTime g_dat_end;
            GInt32 g_pocet_byte;
            GString g_revize_akt = new GString(a_revize_akt);
            string zjisti_ip = "";

            // Receives up to 200 characters of the host name the database server reports for this
            // session.
            GString g_ip_adr_db = new GString((ushort)200, true);


            try
            {
                // Session host queries exist only for Informix, Oracle and MSSQL; for any other
                // type the query text stays empty.
                if (this.moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.Informix)
                {
                    zjisti_ip = "SELECT hostname FROM sysmaster:informix.syssessions WHERE sid = dbinfo('sessionid')";
                }
                else if (this.moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                {
                    zjisti_ip = "SELECT machine FROM sys.v_$session WHERE audsid = USERENV ('SESSIONID')";
                }
                else if (this.moDatabase.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                {
                    zjisti_ip = "SELECT hostname FROM master.dbo.sysprocesses WHERE spid > 0 AND spid =  @@SPID";
                }

                // When the query returns no row, g_ip_adr keeps the untrimmed a_ip_adr set above.
                // A NULL host falls back to the trimmed argument, and a value replaces the
                // argument.
                if (this.moDatabase.SQL.SelectImmediate(zjisti_ip, g_ip_adr_db))
                {
                    if (g_ip_adr_db.IsNull)
                    {
                        g_ip_adr = new GString(a_ip_adr.Trim());
                    }
                    else
                    {
                        g_ip_adr = new GString((string)g_ip_adr_db.Trim());
                    }
                }
            }
            catch
            {
                // Any exception in the lookup uses the trimmed argument, and a null a_ip_adr would
                // throw here.
                g_ip_adr = new GString(a_ip_adr.Trim());
            }


            if (a_verze == null)
            {
                g_verze = new GInt16(0, true);
                g_verze.IsNull = true;
            }
            else
            {
                g_verze = new GInt16((Int16)a_verze.Value);
            }

            if (a_sub_verze == null)
            {
                g_sub_verze = new GInt16(0, true);
                g_sub_verze.IsNull = true;
            }
            else
            {
                g_sub_verze = new GInt16((Int16)a_sub_verze.Value);
            }


            // All three branches store a_revize unchanged; they differ only in the id value, with
            // null flagged as null.
            if (a_id_akce_inst == null)
            {
                g_id_akce_inst = new GInt16(0, true);
                g_id_akce_inst.IsNull = true;
                g_revize = new GString(a_revize);
            }
            else if (a_id_akce_inst == 1)
            {
                g_id_akce_inst = new GInt16((short)1);
                g_revize = new GString(a_revize);
            }
            else
            {
                g_id_akce_inst = new GInt16((Int16)a_id_akce_inst.Value);
                g_revize = new GString(a_revize);
            }

            // Missing start or end times are stored as null-flagged values; the DateTime.Now
            // passed to the constructor is only a placeholder for the flagged value.
            if (a_dat_start == null)
            {
                g_dat_start = new GDateTime(DateTime.Now, true);
                g_dat_start.IsNull = true;
            }
            else
            {
                g_dat_start = new GDateTime((DateTime)a_dat_start.Value);
            }

            if (a_dat_end == null)
            {
                g_dat_end = new GDateTime(DateTime.Now, true);
                g_dat_end.IsNull = true;
            }
            else
            {
                g_dat_end = new GDateTime((DateTime)a_dat_end.Value);
            }


            if (a_pocet_byte == null)
            {
                g_pocet_byte = new GInt32(0, true);
                g_pocet_byte.IsNull = true;
            }
            else
            {
                g_pocet_byte = new GInt32((int)a_pocet_byte.Value);
            }


            // Fifteen placeholders, bound in the order of the array below.
            string cmd = "INSERT INTO vas.ginlins ( var_faze, faze, verze, sub_verze, revize, dat_akt, dat_zmena, login_uziv, ip_adr, id_akce_inst, revize_reinst, dat_start, dat_end, pocet_byte, revize_akt )" +
                    "  VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? )";

            IGDbType[] api_parametry = new IGDbType[] {g_var_faze,
                                                            g_faze,
                                                            g_verze,
                                                            g_sub_verze,
                                                            g_revize,
                                                            new GDateTime(DateTime.Now),
                                                            new GDateTime(DateTime.Now),
                                                            g_login_uziv,
                                                            g_ip_adr,
                                                            g_id_akce_inst,
                                                            g_revize_reinst,
                                                            g_dat_start,
                                                            g_dat_end,
                                                            g_pocet_byte,
                                                            g_revize_akt  };

            this.moDatabase.SQL.Execute(cmd, api_parametry);




            this.moDatabase.Commit();

            return true;
        }


    }
}
