/*
 * Turns a licence package DTO into DataContract XML and wraps that XML in a CMS signature made
 * with a certificate from the local machine store. The reverse path accepts a signed .p7s file, a
 * PDF carrying such an attachment, or plain XML, and turns it back into bytes and then into a DTO.
 * The signature and the signer's thumbprint are checked on the way. DbMake and DbLoad assemble a
 * package from the vas.gdeslcb, gdeslip and gdedlip family of tables, and DbSaveContent stores the
 * signed bytes back on the version row. DbSave imports a package into the local licence tables,
 * rebuilds ginslic and records the certificate in ginscer. It then calls DbUseGinslicToGincfaz,
 * which switches program phases on or off and recounts their licences, and finally updates the
 * edition and hash in ginscfd.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Runtime.Serialization;
using Telvovio.Gdt.Interface;
using Telvovio.Support.Database;
using Telvovio.General;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Telvovio.Report.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gdt.Server {
    /// <summary>
    /// Stateless holder of static methods; every member gets its database, DTO or bytes as
    /// arguments, so calls share no state beyond the database and the files they touch.
    /// </summary>
    public class GLicencniBalik {


       /// <summary>
       /// Signs and writes a package to disk. With no certificate given it falls back to
       /// GetCertificate, and if that also finds nothing it throws before anything is serialised,
       /// so the output file is never created or overwritten in that case.
       /// </summary>
       public static void WriteObject(GLicencniBalikDto licencniBalikDto, String outFileName, X509Certificate2 certificateForSign) {
            if (certificateForSign == null) {
                certificateForSign = GetCertificate();
                if (certificateForSign == null) {
                    throw new GInternalActionException(21370059, 21300022);
                }
            }

            // The serialised XML becomes the embedded content of the CMS message, which is what
            // lets GetP7sContent hand the XML back out of the .p7s file later.
            var xml = WriteObject(licencniBalikDto);
            var buffer = SignMsg(xml, certificateForSign);


            // WriteAllBytes creates the file or replaces an existing one completely with the
            // DER-encoded CMS message.
            File.WriteAllBytes(outFileName, buffer);
        }

        /// <summary>
        /// Unsigned variant that writes the bare XML bytes. ReadContent returns such a file
        /// unchanged because it is neither .p7s nor PDF, but no signature or thumbprint check
        /// happens on that path.
        /// </summary>
        public static void WriteObject(GLicencniBalikDto licencniBalikDto, String outFileName) {

            var buffer = WriteObject(licencniBalikDto);


            File.WriteAllBytes(outFileName, buffer);
        }

        /// <summary>
        /// Serialises the DTO with DataContractSerializer through a text XmlDictionaryWriter, which
        /// writes UTF-8 by default. ReadObject uses the same serializer type, so the two form a
        /// round trip.
        /// </summary>
        public static byte[] WriteObject(GLicencniBalikDto licencniBalikDto) {
             
        using (MemoryStream msLicencniBalik = new MemoryStream()) {
            using (XmlDictionaryWriter xmlDictionaryWriter = XmlDictionaryWriter.CreateTextWriter(msLicencniBalik)) {
                DataContractSerializer dcsLicencniBalik = new DataContractSerializer(typeof(GLicencniBalikDto));
                dcsLicencniBalik.WriteObject(xmlDictionaryWriter, licencniBalikDto);
                // Closing the writer flushes any buffered XML into the memory stream; ToArray
                // still works on a MemoryStream after it has been closed, so reading the bytes
                // once the inner using has ended returns the complete document.
                xmlDictionaryWriter.Close();
            }
            return msLicencniBalik.ToArray();
            }
            
        }

        /// <summary>
        /// Scans the LocalMachine personal store ("MY"), opened read-only, for one fixed thumbprint
        /// and returns the first match, or null when none is present. GetP7sContent accepts signers
        /// with this same thumbprint, so signing and verification rely on the same certificate.
        /// </summary>
        public static X509Certificate2 GetCertificate() {

            X509Certificate2 certificate_from = null;

            X509Store x509store_from = new X509Store("MY", StoreLocation.LocalMachine);
            x509store_from.Open(OpenFlags.ReadOnly);

            // The thumbprint is upper-cased and trimmed before the exact comparison, so lower-case
            // or padded store values still match the upper-case constant.
            foreach (X509Certificate2 c2 in x509store_from.Certificates) {
                try {
                    if (c2.Thumbprint.ToUpper().Trim() == "0640396947A2378DF1748DB6E986123D9F950BC4") {
                        certificate_from = c2;
                        break;
                    }
                } catch (System.Security.Cryptography.CryptographicException) {

                }
            }

            x509store_from.Close();

            return certificate_from;
        }

        /// <summary>
        /// Builds an attached CMS SignedData around the given bytes and signs it with SHA1 as the
        /// digest. The signer is identified by issuer and serial number. ComputeSignature needs the
        /// certificate's private key to be accessible, otherwise it throws a
        /// CryptographicException.
        /// </summary>
        public static byte[] SignMsg(byte[] data, X509Certificate2 certificate_from) {

            //Create an unsigned CMS message with the message data
            ContentInfo contentInfo =
            new ContentInfo(data);

            // Passing false means the content is not detached: the returned message carries the
            // data itself, so a .p7s file alone is enough for GetP7sContent to recover the XML.
            SignedCms signedCms = new SignedCms(contentInfo, false);

            CmsSigner cmsSigner = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, certificate_from);
            cmsSigner.DigestAlgorithm = Oid.FromFriendlyName("SHA1", OidGroup.HashAlgorithm);

            signedCms.ComputeSignature(cmsSigner);

            // Encode returns the complete DER-encoded message, which is what WriteObject puts in
            // the file.
            return signedCms.Encode();
        }

        /// <summary>
        /// Inverse of the byte-array WriteObject. The caller's buffer is wrapped read-only, and
        /// DataContractSerializer rebuilds the DTO from the XML.
        /// </summary>
        public static GLicencniBalikDto ReadObject(byte[] buffer) {

            GLicencniBalikDto licencniBalikDto = null;

            using (MemoryStream msLicencniBalik = new MemoryStream(buffer, false)) {
                // new XmlDictionaryReaderQuotas() carries the reader's default limits, so the XML
                // has to stay within those default sizes to be read.
                using (XmlDictionaryReader xmlDictionaryreader = XmlDictionaryReader.CreateTextReader(msLicencniBalik, new XmlDictionaryReaderQuotas())) {
                    DataContractSerializer dcsLicencniBalik = new DataContractSerializer(typeof(GLicencniBalikDto));
                    // The cast throws if the root element describes a different type than
                    // GLicencniBalikDto.
                    licencniBalikDto = (GLicencniBalikDto)dcsLicencniBalik.ReadObject(xmlDictionaryreader);
                    return licencniBalikDto;
                }
            }


        }

        /// <summary>
        /// Resolves a file path to the package XML bytes. A .p7s file is verified and unpacked into
        /// a temporary .xml, then read again. A PDF (first bytes "%PDF") has its first .xml or .p7s
        /// attachment extracted and read again. Any other file is returned raw. Null comes back for
        /// files of four bytes or fewer and for PDFs with no matching attachment.
        /// </summary>
        public static byte[] ReadContent(string path) {
            byte[] buffer = null;
     
           

            // The extension test ignores case, so "balik.P7S" takes this branch too; any other
            // name goes on to the content sniffing below.
            if (path.EndsWith(".p7s", StringComparison.OrdinalIgnoreCase)) {
                using (FileStream fs =  new FileStream(path, FileMode.Open, FileAccess.Read)) {
                    // Every intermediate file goes into its own temporary directory, which the
                    // finally removes even when verification throws.
                    var temp_dir = GTempFiles.CreateTempDirectory();
                    try {
                        var fp = Path.Combine(temp_dir, Path.GetFileName(path));
                        // The three-character extension is replaced, so a source named balik.p7s
                        // becomes balik.xml inside the temp directory; that name no longer ends in
                        // .p7s, which keeps the recursive call from unpacking it again.
                        var ret_path = fp.Left(fp.Length - 3) + "xml";

                        // The signature and the signer thumbprint are checked before any bytes are
                        // written, so a failed check leaves nothing in the temp directory and the
                        // exception propagates to the caller.
                        var _buffer = GetP7sContent(StreamToByteArray(fs));

                        File.WriteAllBytes(ret_path, _buffer);
                        // The recursive call reads the whole decoded file into memory, which
                        // finishes before the finally deletes the directory, so the returned array
                        // does not depend on the temp file.
                        return ReadContent(ret_path);
                    } finally {
                        GTempFiles.DeleteTempDirectory(temp_dir);
                    }
                }
            }


            // Reached for every path not ending in .p7s, including the .xml produced by the branch
            // above and files saved from PDF attachments.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read)) {

                // Only files strictly longer than four bytes are inspected; a file of length 0 to
                // 4 skips every branch and the method returns null.
                if (fs.Length>4) {

                    byte[] _buffer = new byte[4];
                    // The first four bytes are read as ASCII to sniff the format, then Position is
                    // reset so the raw-read branch starts from byte zero again.
                    fs.Read(_buffer, 0, 4);
                    fs.Position = 0;
                    var str = Encoding.ASCII.GetString(_buffer);

                    // "%PDF" is the standard PDF header, so such files are handled as a container
                    // whose attachment holds the package.
                    if (str == "%PDF") {
                        // The stream is closed so the PDF engine can open the same path itself;
                        // the enclosing using disposes it again later, which a FileStream accepts
                        // without effect.
                        fs.Close();

                        var temp_dir = GTempFiles.CreateTempDirectory();
                        string _path = null;
                        try {
                            using (GPdfEngine gPdfEngine = new GPdfEngine()) {
                                // A new document is created and the file is merged into it through
                                // GPdfEngine, so that its Attachments collection can be walked.
                                gPdfEngine.NewPdf(null, null);
                                gPdfEngine.MergeIn(path, true);

                                
                                int i = 0;
                                foreach (GPdfEngine.AttachmentInfo a in gPdfEngine.Attachments) {

                                    // Path.GetFileName drops any directory part stored with the
                                    // attachment name, so the saved file always lands directly in
                                    // the temp directory.
                                    var _path_scan = Path.Combine(temp_dir, Path.GetFileName(a.FileName));

                                    // Only the first attachment whose name ends in .xml or .p7s,
                                    // in any case, is saved; the break ignores every later
                                    // attachment, even another matching one.
                                    if (_path_scan.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) || _path_scan.EndsWith(".p7s", StringComparison.OrdinalIgnoreCase)) {
                                        gPdfEngine.SaveAttachment(i++, _path_scan);
                                        _path = _path_scan;
                                        break;
                                    }
                                }


                                // A saved .p7s goes through signature checking in the recursive
                                // call, while a saved .xml is read raw. The recursion happens
                                // inside the try, so the temp directory still exists. If nothing
                                // matched, control falls through and the method returns null.
                                if (_path != null) {
                                    return ReadContent(_path);
                                }
                                
                            }
                        } finally {
                            GTempFiles.DeleteTempDirectory(temp_dir);
                        }

                    } else {

                        // The whole file is read in one call. The length is cast to int, so this
                        // path handles only files below 2 GB. Disposing the reader also closes the
                        // file stream.
                        using (BinaryReader reader = new BinaryReader(fs)) {
                            buffer = reader.ReadBytes((int)fs.Length);
                        }
                    } 
                }             
            }
        
          // Null when the file was four bytes or fewer, or when a PDF had no usable attachment;
          // otherwise a recursive branch has already returned.
          return buffer;
        }

        /// <summary>
        /// Reads Length bytes from the stream's current position. The reader is deliberately not
        /// disposed, so the caller's stream stays open for its own using block. The stream has to
        /// be seekable for Length to work.
        /// </summary>
        public static byte[] StreamToByteArray(System.IO.Stream stream) {
            BinaryReader reader = new BinaryReader(stream);
            byte[] bytesR = reader.ReadBytes((int)stream.Length);
            return bytesR;
        }

        /// <summary>
        /// Decodes a CMS message, verifies it and returns its embedded content. A Decode failure
        /// escapes as a plain CryptographicException, because only the signature check is wrapped
        /// in GDataInvalidException.
        /// </summary>
        public static byte[] GetP7sContent(byte[] buff) {

            SignedCms signedCms = new SignedCms();

            signedCms.Decode(buff);

            try {
                // With true, CheckSignature verifies only the signature values and skips
                // certificate chain and trust validation; the thumbprint test below is what ties
                // the message to the one expected certificate.
                signedCms.CheckSignature(true);
            } catch (System.Security.Cryptography.CryptographicException ex) {
                throw new GDataInvalidException(21370056, 21370009, ex.Message);
            }
            
            foreach (SignerInfo signerInfo in signedCms.SignerInfos) {
                // Every signer must carry a certificate with the fixed thumbprint, compared
                // case-insensitively. A signer without an embedded certificate is rejected too, so
                // one foreign co-signature rejects the whole message.
                if (signerInfo.Certificate == null || !signerInfo.Certificate.Thumbprint.Equals("0640396947A2378DF1748DB6E986123D9F950BC4", StringComparison.InvariantCultureIgnoreCase)) {
                    throw new GDataInvalidException(21370058, 21370011);
                }
            }

            // For messages made by SignMsg this is the DataContract XML that WriteObject produced.
            return signedCms.ContentInfo.Content;
        }


          /// <summary>
          /// Stores signed package bytes on one version row of vas.gdeslcb, chosen by ixs_lip and
          /// verze_lip. A null GBlob or one whose IsNull is set makes the method return without any
          /// SQL, and a key that matches no row updates nothing without raising an error here.
          /// </summary>
          public static void DbSaveContent(GDatabase database, string ixs_lip, int verze_lip, GBlob content) {
            string cmd = @"
                                    UPDATE vas.gdeslcb
                                       SET obsah = :a_obsah
                                     WHERE ixs_lip = :a_ixs_lip
                                       AND verze_lip = :a_verze_lip
                                    ";

            if (content!=null && !content.IsNull) {
                database.DbCommand(21370066, cmd, new {
                        a_obsah = content,
                        a_ixs_lip = ixs_lip,
                        a_verze_lip = verze_lip
                    });
            }
        }

        /// <summary>
        /// Creates the next version row of a package and returns it fully loaded. The new version
        /// is one above the current maximum, or 0 for the first: with versions 0, 1 and 2 stored,
        /// the new row gets 3. A fresh identifier is drawn for ixp.
        /// </summary>
        public static GLicencniBalikDto DbMake(GDatabase database, string ixs_lip, string ixs_frm, string zmenu_prov) {

            string _zmenu_prov = zmenu_prov;
            // A blank or whitespace-only changer identifier is replaced by a fixed fallback
            // identifier, so zmenu_prov is never empty in the inserted row.
            if (String.IsNullOrWhiteSpace(zmenu_prov)) {
                _zmenu_prov = "0000SZ000007";
            }

             // One parameter dictionary serves both the MAX query and the INSERT; the MAX query
             // references only :a_ixs_lip, so the other entries are simply unused there.
             GDbTypeDictionary param = new GDbTypeDictionary();
            param.Add("a_ixs_lip", ixs_lip);
            param.Add("a_ixs_frm", ixs_frm);
            param.Add("a_poznamka", " ");
            param.Add("a_aktivita", (Int16)100);
            param.Add("a_zmenu_prov", _zmenu_prov);
            param.Add("a_dat_zmena", new GDateTimeCurrent());

            string cmd_max = @"SELECT Max(verze_lip)
                                   FROM vas.gdeslcb 
                                  WHERE ixs_lip = :a_ixs_lip".ToString();

            var _max_verze_lip = database.DbSelectGInt16(21370060, cmd_max, param);
            // A null MAX means no version exists yet for this ixs_lip, so numbering starts at 0
            // instead of 1.
            if (_max_verze_lip.IsNull) {
                _max_verze_lip = new GInt16(0);
            } else {
                _max_verze_lip = _max_verze_lip + (GInt16)1;
            }

            // The computed version is added only now, after the MAX query, and feeds both the
            // INSERT and the DbLoad call below.
            param.Add("a_verze_lip", _max_verze_lip);

            string _ixp = null;

            // A new identifier is drawn through GetNewIxs under the name "wflrixp" and stored as
            // the row's ixp.
            _ixp = database.GetNewIxs("wflrixp", false);


            param.Add("a_ixp", _ixp);

            string cmd_insert = @"INSERT INTO vas.gdeslcb ( 
                                        ixs_lip, 
                                        verze_lip, 
                                        ixs_frm, 
                                        poznamka, 
                                        aktivita, 
                                        dat_zmena, 
                                        zmenu_prov, 
                                        ixp
                                    ) VALUES ( 
                                        :a_ixs_lip, 
                                        :a_verze_lip, 
                                        :a_ixs_frm, 
                                        :a_poznamka, 
                                        :a_aktivita, 
                                        :a_dat_zmena, 
                                        :a_zmenu_prov, 
                                        :a_ixp
                                    )";

            database.DbCommand(21370061, cmd_insert, param);

            // The explicit version is passed so DbLoad reads exactly the row just inserted instead
            // of re-querying the maximum.
            return GLicencniBalik.DbLoad(database, ixs_lip, (Int32)_max_verze_lip);
        }

        /// <summary>
        /// Assembles a package DTO for one version. If verze_lip is null, the latest version is
        /// used, and a package with no versions throws GDataInvalidException. The version row
        /// supplies the generation date and ixp. Then come the header (exactly one row required),
        /// the active items valid now, the active licences with their ICO rows, and the item
        /// catalogue.
        /// </summary>
        public static GLicencniBalikDto DbLoad(GDatabase database, string ixs_lip, Int32? verze_lip = null) {

            GLicencniBalikDto licencniBalikDto = null;

            GDbTypeDictionary param = new GDbTypeDictionary();
            param.Add("a_ixs_lip", ixs_lip);

            if (verze_lip == null) {
                string cmd_max = @"SELECT Max(verze_lip)
                                   FROM vas.gdeslcb 
                                  WHERE ixs_lip = :a_ixs_lip".ToString();

                GInt16 max_verze_lip = database.DbSelectGInt16(21370063, cmd_max, param);
                if (max_verze_lip.IsNull) {
                    // No version row at all means the package cannot be loaded, so the error
                    // carries ixs_lip to identify it.
                    throw new GDataInvalidException(21370062, 21370012, ixs_lip);
                }

                verze_lip = (Int32)max_verze_lip;
            }

            // From here on the dictionary holds both keys, and each later query references only
            // the ones it needs.
            param.Add("a_verze_lip", verze_lip);

            string cmd_0 = @"SELECT dat_zmena, 
                                            ixp
                                       FROM vas.gdeslcb 
                                      WHERE ixs_lip = :a_ixs_lip
                                        AND verze_lip = :a_verze_lip".ToString();

            GDateTime dat_zmena = new GDateTime();
            GString ixp = new GString();
            // The output holders are filled by column position, dat_zmena then ixp, so their order
            // must match the SELECT list.
            GDbTypeList output = new GDbTypeList { dat_zmena, ixp };
            database.DbSelect(21370064, cmd_0, param, output);

            // The {0} slot is filled with the database's current-time expression, so the
            // dat_gen_cert column is only a placeholder that gets replaced by the version's
            // dat_zmena below. The inner join with gdesicf drops headers whose ico_fakt has no
            // match.
            string cmd_1 = @"SELECT   gdeslip.ixs_lip      ixs_lip,
                                       gdeslip.nazev        nazev,    
                                       gdeslip.dat_od       dat_od, 
                                       gdeslip.dat_do       dat_do, 
                                       {0}            dat_gen_cert, 
                                       gdeslip.poznamka     poznamka, 
                                       gdeslip.aktivita     aktivita, 
                                       gdeslip.dat_zmena    dat_zmena, 
                                       gdeslip.zmenu_prov   zmenu_prov,
                                       gdeslip.ico_fakt     ico_fakt,
                                       gdesicf.nazev        nazev_fakt
                                 FROM vas.gdeslip gdeslip, vas.gdesicf gdesicf
                                 WHERE gdeslip.ico_fakt = gdesicf.ico_fakt AND gdeslip.ixs_lip = :a_ixs_lip"
                                 .FormatStr(database.DBConst.Sysdate);
            // ConvertToDtoArrayByPropertyName maps columns to DTO properties by name, which is why
            // every selected column carries an alias equal to the property name.
            GLicencniBalikDto[] data = database.DbSelect(21370114, cmd_1, param).ConvertToDtoArrayByPropertyName<GLicencniBalikDto>();
         
            // Zero rows (unknown ixs_lip or missing gdesicf partner) or more than one row both end
            // in GDataInvalidException.
            if (data.Length == 1) {
                licencniBalikDto = data[0];
            } else {
                    throw new GDataInvalidException(21370017, 21370005, ixs_lip);
            }
            // The generation date, ixp and version all come from the chosen version row, not from
            // the header, so two versions of the same package differ in exactly these fields.
            licencniBalikDto.dat_gen_cert = (DateTime)dat_zmena;
            licencniBalikDto.ixp = (string)ixp;
            licencniBalikDto.verze = (Int32)verze_lip;

            // Only rows whose aktivita equals the active enum value and whose validity covers the
            // current time are taken, ordered by radek_lip. The LEFT JOIN keeps items with no
            // gdecpro description, leaving popis, popis_eng and zkratka empty.
            string cmd_2 = string.Format(@"SELECT   A.ixs_lip       ixs_lip,
                                A.radek_lip     radek_lip,
                                A.pol           pol, 
                                A.ppol          ppol, 
                                A.pocet         pocet, 
                                A.rezim_lic     rezim_lic, 
                                A.dat_od        dat_od, 
                                A.dat_do        dat_do, 
                                A.poznamka      poznamka,
                                B.popis         popis, 
                                B.popis_eng     popis_eng, 
                                B.zkratka       zkratka,
                                A.lic           lic
                            FROM vas.gdedlip A
                            LEFT JOIN vas.gdecpro B ON ( A.pol = B.pol AND A.ppol = B.ppol )
                            WHERE A.ixs_lip = :a_ixs_lip
                            AND A.aktivita = {0}
                            AND A.dat_od <= getdate() AND A.dat_do >= getdate()  
                        ORDER BY A.radek_lip"
                        , (Int16)GGincaktEnumShort.Aktivni);
               

              GLicencniBalikPolozkaDto[] licencniBalikPolozkaDto = database.DbSelect(21370016, cmd_2, param).ConvertToDtoArrayByPropertyName<GLicencniBalikPolozkaDto>();

            licencniBalikDto.Polozky = licencniBalikPolozkaDto;

            // Loaded packages always carry an empty Database array, so a DbSave of such a DTO
            // inserts no ginvlif rows.
            licencniBalikDto.Database = new GLicencniBalikDatabaseDto[0];

            // Licences of the package where both the link row and the gdesldb licence row are
            // active, ordered by lic and then dat_od; lic_fyz and nazev come from gdesldb.
            string cmd_5 = string.Format(
                        @"SELECT     ginvlid.ixs_lip       ixs_lip, 
                                  ginvlid.lic           lic, 
                                  ginvlid.dat_od        dat_od, 
                                  ginvlid.dat_do        dat_do, 
                                  ginvlid.poznamka      poznamka,
                                  ginsldb.lic_fyz       lic_fyz,
                                  ginsldb.nazev         nazev
                             FROM vas.gdevlid ginvlid,
                                  vas.gdesldb ginsldb
                            WHERE ginvlid.ixs_lip = :a_ixs_lip
                              AND ginvlid.lic = ginsldb.lic
                              AND ginvlid.aktivita = {0}
                              AND ginsldb.aktivita = {0}
                         ORDER BY ginvlid.lic, ginvlid.dat_od", (Int16)GGincaktEnumShort.Aktivni);


            licencniBalikDto.Licence = database.DbSelect(21370018, cmd_5, param).ConvertToDtoArrayByPropertyName<GLicencniBalikLicenceDto>();

            // One extra query runs per licence, with its own dictionary keyed by that licence's
            // lic_fyz and lic, and the result is attached as the licence's Ica list.
            foreach (var lic in licencniBalikDto.Licence) {
                var param_lic = new GDbTypeDictionary();

                string cmd_6 = @"SELECT     gdevico.ico_adm, 
                                      gdevico.lic_fyz, 
                                      gdevico.lic, 
                                      gdevico.dat_od, 
                                      gdevico.dat_do, 
                                      gdevico.poznamka, 
                                      gdesica.ixs_esu, 
                                      ginsesu.zkratka, 
                                      ginsesu.ob_jmeno, 
                                      ginsesu.typ_esu, 
                                      ginsesu.stat, 
                                      ginsesu.psc, 
                                      ginsesu.obec, 
                                      ginsesu.cast_obce, 
                                      ginsesu.ulice, 
                                      ginsesu.cor, 
                                      ginsesu.cpop, 
                                      ginsesu.typ_org
                                 FROM vas.gdevico gdevico 
                                 LEFT JOIN vas.gdesica gdesica ON ( gdevico.ico_adm = gdesica.ico_adm )
                                 LEFT JOIN vas.ginsesu ginsesu ON ( gdesica.ixs_esu = ginsesu.ixs_esu )
                                WHERE gdevico.lic_fyz   = :a_lic_fyz
                                  AND gdevico.lic       = :a_lic
                                  AND gdevico.aktivita  = 100 
                                 ORDER BY gdevico.ico_adm ";

                param_lic.Add("a_lic_fyz", lic.lic_fyz);
                param_lic.Add("a_lic", lic.lic);

                GLicencniBalikLicenceIcoDto[] icaDto = database.DbSelect(21370019, cmd_6, param_lic).ConvertToDtoArrayByPropertyName<GLicencniBalikLicenceIcoDto>();
                lic.Ica = icaDto;
            }



            // The catalogue lists each pol used by an active item of the package. Unlike the items
            // query it does not filter by date, so a pol whose items are all outside their
            // validity still appears.
            string cmd_7 = string.Format(@"SELECT     B.pol               pol, 
                                      B.popis             popis, 
                                            B.popis_eng         popis_eng, 
                                            B.zkratka           zkratka    
                                       FROM vas.gdecnpo B 
                                        WHERE B.pol IN ( SELECT DISTINCT A.pol FROM vas.gdedlip A
                                                        WHERE A.ixs_lip = :a_ixs_lip
                                                        AND A.aktivita = {0}  )
                                        ORDER BY B.pol", (Int16)GGincaktEnumShort.Aktivni);

            DataTable _polozkyTable = database.DbSelect(21370065, cmd_7, param);

            licencniBalikDto.CiselnikPolozek = _polozkyTable.ConvertToDtoArrayByPropertyName<GLicencniBalikCiselnikPolozkaDto>();


            return licencniBalikDto;
        }



        /// <summary>
        /// Imports a package into the local licence tables and returns its ixs_lip. The
        /// configuration and licence checks run before any write. The package's old rows are then
        /// replaced, the matching licence and its ICOs are written out, and ginslic is rebuilt.
        /// After that the certificate bytes are stored, the phases are re-evaluated, and the
        /// edition and hash are updated in ginscfd.
        /// </summary>
        public static string DbSave(GDatabase database, GLicencniBalikDto licencniBalikDto, int? log_por_cislo, byte[] obsah) {

            // The SHA-256 hex digest of the raw certificate bytes is stored as ginscfd.crc_lic and
            // written into the transaction protocol.
            string crc_new = GHashSha256Utils.ComputeToHexa(obsah);

            string zmenu_prov = null;

            GDbTypeDictionary param;

            Int32 i;

            Boolean useOldCermod = true;

            // useOldCermod becomes false only when exactly one active 'MAJ' submodel row exists,
            // and that switches on the majrmaj counters created further down.
            if (database.DbSelectCount(21370042, "SELECT count(*) FROM vas.gincsmo WHERE submodel = 'MAJ' AND aktivita = 100 ") == 1) {
                useOldCermod = false;
            }


            // The changer identifier comes from the log record when a log number is given; a
            // missing number, missing record or blank value all end in the fixed fallback
            // identifier.
            if (log_por_cislo != null) {
                zmenu_prov = database.DbSelectString(21370091, "SELECT ixs_zmp FROM vas.ginllog WHERE log_por_cislo = :log_por_cislo", new { log_por_cislo = log_por_cislo });
            }
            if (zmenu_prov.IsNullOrWhiteSpace()) {
                zmenu_prov = "0000SZ000007";
            }

            // The dictionary is filled from the DTO's properties, and Set then overrides the
            // change date and changer, so the header insert never uses the DTO's own values for
            // those two.
            param = new GDbTypeDictionary(licencniBalikDto);

            param.Set("dat_zmena", new GDateTimeCurrent());
            param.Set("zmenu_prov", zmenu_prov);

            GString lic_fyz = new GString();
            GInt16 _verze_db = new GInt16();
            GInt16 _sub_verze_db = new GInt16();
            GInt16 _revize_adz = new GInt16();
            GInt16 _rezim_lic_cert = new GInt16();
            GString _edi = new GString();

            // Reads the local configuration row into the holders by position: local physical
            // licence, the three database version parts, certificate mode and current edition.
            database.DbSelect(21370036, "SELECT lic, verze_db, sub_verze_db, revize_adz, rezim_lic_cert, edi FROM vas.ginscfd",
                 new IGDbType[] { }, 
                 new IGDbType[] { lic_fyz, _verze_db, _sub_verze_db, _revize_adz, _rezim_lic_cert, _edi });

            // A certificate mode of zero stops the import with a non-fatal error; this happens
            // before any write, so the database is left untouched.
            if (_rezim_lic_cert == (GInt16)0) {
                throw new GNonFatalException(21370084, 21370014);
            }

            //overeni licence prihlaseneho uzivatele
            bool _check = false;
            // The package must contain a licence whose lic_fyz equals the local one. Otherwise
            // GAppDataException is thrown naming the local licence, still before anything is
            // written.
            foreach (var l in licencniBalikDto.Licence) {
                if (l.lic_fyz == lic_fyz) {
                    _check = true;
                }
            }
            if (!_check) {
                throw new GAppDataException(21370037, 21370007, (string)lic_fyz);
            }


            // GDatabase.TestDatabaseVersion is given the local version triple and two reference
            // triples; only when it returns true are the pol and pol/ppol catalogues refreshed
            // from the package.
            if (GDatabase.TestDatabaseVersion((int)_verze_db, (int)_sub_verze_db, (int)_revize_adz, 386, 4, 14,
                                            386, 5, 5)) {

                string sql = @"SELECT Count(*) FROM vas.gincnpc 
                                WHERE pol = :pol";

                string sql_insert = @"INSERT INTO vas.gincnpc ( pol, popis, popis_eng, zkratka ) VALUES ( :pol, :popis, :popis_eng, :zkratka )";

                string sql_update = @"UPDATE vas.gincnpc SET popis = :popis, popis_eng = :popis_eng, zkratka = :zkratka WHERE pol = :pol";


                // Count-then-write upsert keyed by pol, so catalogue entries from the package
                // either create the row or overwrite its descriptions.
                foreach (var n in licencniBalikDto.CiselnikPolozek) {
                    var param_n = new GDbTypeDictionary(n);
                    if (database.DbSelectCount(21370067, sql, param_n) == 0) {
                        database.DbCommand(21370068, sql_insert, param_n);
                    } else {
                        database.DbCommand(21370069, sql_update, param_n);
                    }
                }


                sql = @"SELECT Count(*) FROM vas.gincprc 
                                WHERE pol = :pol AND ppol = :ppol";

                sql_insert = @"INSERT INTO vas.gincprc ( pol, ppol, popis, popis_eng, zkratka ) VALUES ( :pol, :ppol, :popis, :popis_eng, :zkratka )";

                sql_update = @"UPDATE vas.gincprc SET popis = :popis, popis_eng = :popis_eng, zkratka = :zkratka WHERE pol = :pol AND ppol = :ppol";

                // The same upsert for pol/ppol pairs, using each item's descriptions; several
                // items sharing a pair simply update the row repeatedly with the last one winning.
                foreach (var p in licencniBalikDto.Polozky) {
                    var param_p = new GDbTypeDictionary(p);
                    if (database.DbSelectCount(21370070, sql, param_p) == 0) {
                        database.DbCommand(21370071, sql_insert, param_p);
                    } else {
                        database.DbCommand(21370072, sql_update, param_p);
                    }
                }
            }

            // All previous rows of this ixs_lip are removed from the link, database, item and
            // header tables before reinsertion, so importing the same package again replaces its
            // contents instead of duplicating them.
            database.DbCommand(21370022, "DELETE FROM vas.ginvlid WHERE ixs_lip = :ixs_lip", param);
            database.DbCommand(21370023, "DELETE FROM vas.ginvlif WHERE ixs_lip = :ixs_lip", param);
            database.DbCommand(21370024, "DELETE FROM vas.gindlip WHERE ixs_lip = :ixs_lip", param);
            database.DbCommand(21370025, "DELETE FROM vas.ginslip WHERE ixs_lip = :ixs_lip", param);


            string cmd_1 = @"
                        INSERT INTO vas.ginslip ( 
                                ixs_lip, 
                                nazev, 
                                dat_od, 
                                dat_do, 
                                dat_gen_cert, 
                                poznamka, 
                                aktivita, 
                                dat_zmena, 
                                zmenu_prov
                            ) VALUES ( 
                                :ixs_lip, 
                                :nazev, 
                                :dat_od, 
                                :dat_do, 
                                :dat_gen_cert, 
                                :poznamka, 
                                :aktivita, 
                                :dat_zmena, 
                                :zmenu_prov
                            )";

            // The header is written from the DTO, including dat_gen_cert, together with the
            // overridden change date and changer.
            database.DbCommand(21370026, cmd_1, param);



            // The item count is kept only for the protocol entry logged per licence.
            Int32 pocet = licencniBalikDto.Polozky.Count();

            foreach (var p in licencniBalikDto.Polozky) {
                var param_p = new GDbTypeDictionary(p);
                // Each item is forced onto the header's ixs_lip, so whatever ixs_lip the item DTO
                // carries is ignored.
                param_p.Set("ixs_lip", licencniBalikDto.ixs_lip);

                string cmd_pol = @"
                        INSERT INTO vas.gindlip ( 
                               ixs_lip, 
                               radek_lip, 
                               pol, 
                               ppol, 
                               pocet, 
                               rezim_lic, 
                               dat_od, 
                               dat_do, 
                               poznamka
                         ) VALUES ( 
                               :ixs_lip, 
                               :radek_lip, 
                               :pol, 
                               :ppol, 
                               :pocet, 
                               :rezim_lic, 
                               :dat_od, 
                               :dat_do, 
                               :poznamka
                         )";

                database.DbCommand(21370027, cmd_pol, param_p);
            }

            // Database entries become ginvlif rows under the same ixs_lip; a DTO produced by
            // DbLoad has none.
            foreach (var d in licencniBalikDto.Database) {
                var param_d = new GDbTypeDictionary(d);
                param_d.Set("ixs_lip", licencniBalikDto.ixs_lip);

                string cmd_dbb = @"
                        INSERT INTO vas.ginvlif ( 
                               ixs_lip, 
                               db_guid, 
                               dat_od, 
                               dat_do, 
                               poznamka
                         ) VALUES ( 
                               :ixs_lip, 
                               :db_guid, 
                               :dat_od, 
                               :dat_do, 
                               :poznamka
                         )";

                database.DbCommand(21370028, cmd_dbb, param_d);
            }

            string typ_db;

            // The three-letter type code is stored with new ginslok rows; only Informix, Oracle
            // and MSSQL are mapped, and any other active database type throws
            // GNotImplementedException.
            switch (database.Setup.ActiveDatabase) {
                case GDBCommon.DatabaseType.Informix:
                    typ_db = "INF";
                    break;
                case GDBCommon.DatabaseType.Oracle:
                    typ_db = "ORA";
                    break;
                case GDBCommon.DatabaseType.MSSQL:
                    typ_db = "MSS";
                    break;
                default:
                    throw new GNotImplementedException(21370045, 21370008, database.Setup.ActiveDatabase.ToString());
            }


            // Only the package licence matching the local physical licence is written out; every
            // other licence gets no ginslok, ginsldb, ICO, ginvlid or protocol rows here.
            foreach (var lic in licencniBalikDto.Licence) {

                if (lic.lic_fyz == lic_fyz) {
                    var param_lic = new GDbTypeDictionary(lic);
                    param_lic.Set("ixs_lip", licencniBalikDto.ixs_lip);

                    foreach (var ic in lic.Ica) {

                        // An ICO row without ico_adm aborts the import, because every table
                        // written below is keyed or filled by it.
                        if (ic.ico_adm.IsNullOrWhiteSpace()) {
                            throw new GAppDataException(21370126, 21370018);
                        }

                        // Fallback chain: a blank ob_jmeno takes ico_adm, then a blank nazev takes
                        // ob_jmeno, so both are non-blank before nazev is truncated to at most 100
                        // characters.
                        if (ic.ob_jmeno.IsNullOrWhiteSpace()) {
                            ic.ob_jmeno = ic.ico_adm;
                        }
                        if (ic.nazev.IsNullOrWhiteSpace()) {
                            ic.nazev = ic.ob_jmeno;
                        }

                        ic.nazev = ic.nazev.Left(100);


                        //generace id lokálky:

                        string temp_ixs_lok_to_generate = lic.lic + "L000000";

                        // The local id is the licence code plus "L000000" plus the value
                        // GIxsUtils.GetCheck computes for that string; for a lic of "A123" the
                        // base is "A123L000000".
                        temp_ixs_lok_to_generate += GIxsUtils.GetCheck(temp_ixs_lok_to_generate);

                        // The ICO supplies dat_od, dat_do and ico_adm, while nazev and poznamka
                        // are overridden with the licence's own values, so ginslok gets the
                        // licence name and not the ICO name.
                        var param_lic_ics = new GDbTypeDictionary(ic);
                        param_lic_ics.Set("lic_fyz", lic.lic_fyz);
                        param_lic_ics.Set("lic", lic.lic);
                        param_lic_ics.Set("ixs_lok", temp_ixs_lok_to_generate);
                        param_lic_ics.Set("nazev", lic.nazev);
                        param_lic_ics.Set("poznamka", lic.poznamka);
                        param_lic_ics.Set("dat_zmena", new GDateTimeCurrent());
                        param_lic_ics.Set("zmenu_prov", zmenu_prov);
                        param_lic_ics.Set("typ_db", typ_db);


                        // A licence whose code equals the physical licence gets rezim 100 and
                        // aktivita 100; any other gets rezim 0 and aktivita 500, and these values
                        // are only used on insert.
                        if (lic.lic_fyz == lic.lic) {
                            param_lic_ics.Set("rezim", (Int16)100);


                            param_lic_ics.Set("aktivita_lic", (Int16)100);
                        } else {
                            param_lic_ics.Set("rezim", (Int16)0);
                            param_lic_ics.Set("aktivita_lic", (Int16)500);
                        }


                        // ginslok is upserted by lic once per ICO. The first ICO of a licence may
                        // insert the row with its ico. Later ICOs only update it, and the UPDATE
                        // never touches ico, rezim, aktivita or typ_db.
                        if (database.DbSelectCount(21370043, "SELECT Count(*) FROM vas.ginslok WHERE lic = :lic", param_lic_ics) == 0) {

                            string cmd_2 = @"
                    INSERT INTO vas.ginslok ( 
                           lic, 
                           ixs_lok, 
                           aktivita, 
                           arw, 
                           poznamka, 
                           dat_od, 
                           dat_do, 
                           dat_zmena, 
                           zmenu_prov, 
                           nazev, 
                           rezim, 
                           mpd_adr, 
                           mpd_net, 
                           mail, 
                           ico, 
                           projekt, 
                           tyi, 
                           typ_db, 
                           zak, 
                           kultura, 
                           ico_fakt, 
                           lic_db
                     ) VALUES ( 
                           :lic, 
                           :ixs_lok, 
                           :aktivita_lic, 
                           '111', 
                           :poznamka, 
                           :dat_od, 
                           :dat_do, 
                           :dat_zmena, 
                           :zmenu_prov, 
                           :nazev, 
                           :rezim, 
                           ' ',
                           ' ',
                           ' ',
                           :ico_adm, 
                           ' ', 
                           'C', 
                           :typ_db, 
                           ' ', 
                           0, 
                           null, 
                           :lic_fyz
                     )";

                            database.DbCommand(21370044, cmd_2, param_lic_ics);
                        } else {

                            string cmd_2 = @"
                    UPDATE vas.ginslok
                       SET ixs_lok = :ixs_lok, 
                           poznamka = :poznamka, 
                           dat_od = :dat_od, 
                           dat_do = :dat_do, 
                           dat_zmena = :dat_zmena, 
                           zmenu_prov = :zmenu_prov, 
                           nazev = :nazev
                     WHERE lic = :lic";

                            database.DbCommand(21370048, cmd_2, param_lic_ics);

                        }



                        //aktualizace ginsldb

                        var param_ginsldb = new GDbTypeDictionary(ic);
                        // ginsldb is upserted by lic with the licence's name and note and the
                        // current ICO's dates, so with several ICOs the dates of the last one
                        // processed remain.
                        param_ginsldb.Set("lic_fyz", lic.lic_fyz);
                        param_ginsldb.Set("lic", lic.lic);
                        param_ginsldb.Set("nazev", lic.nazev);
                        param_ginsldb.Set("poznamka", lic.poznamka);

                        if (database.DbSelectCount(21370030, "SELECT Count(*) FROM vas.ginsldb WHERE lic = :lic", param_ginsldb) == 0) {

                            string cmd_3 = @"
                    INSERT INTO vas.ginsldb ( 
                           lic, 
                           lic_fyz, 
                           nazev, 
                           poznamka, 
                           dat_od, 
                           dat_do
                     ) VALUES ( 
                           :lic, 
                           :lic_fyz, 
                           :nazev, 
                           :poznamka, 
                           :dat_od, 
                           :dat_do
                     )";

                            database.DbCommand(21370031, cmd_3, param_ginsldb);
                        } else {


                            string cmd_3 = @"
                    UPDATE vas.ginsldb
                       SET lic_fyz = :lic_fyz, 
                           nazev = :nazev, 
                           poznamka = :poznamka, 
                           dat_od = :dat_od, 
                           dat_do = :dat_do
                     WHERE lic = :lic";

                            database.DbCommand(21370032, cmd_3, param_ginsldb);

                        }


                        if (ic.nazev.IsNullOrWhiteSpace()) {
                            ic.nazev = ic.ico_adm;
                        }
                        if (ic.ob_jmeno.IsNullOrWhiteSpace()) {
                            ic.ob_jmeno = ic.ico_adm;
                        }

                        // A zero stat is replaced with 42 before the ICO rows below are written.
                        if (ic.stat == 0) {
                            ic.stat = 42;
                        }


                        // param_2 is built after the name fallbacks and the stat default, so all
                        // inserts below see the adjusted values.
                        var param_2 = new GDbTypeDictionary(ic);


                        string cmd_3_0 = "SELECT Count(*) FROM vas.ginsica WHERE ico_adm = :ico_adm";

                        // The whole organisation setup below runs only when ginsica has no row for
                        // this ico_adm; for an ICO that is already registered, only the ginvico
                        // and counter steps after this block run.
                        if (database.DbSelectCount(21370074, cmd_3_0, param_2) == 0) {


                            string ixs_esu = "";
                            // vas.ginsica.ico se musi zjistovat z tabulky esu.
                            //  Z ginsica se tam puji ico_adm.
                            bool generateIxsEsu = false;
                            // An existing ESU is reused when ginsesu has a row for this ICO with
                            // priz_int 10 and a missing parent, the fixed parent value or a
                            // self-parent. If several match, max picks one so repeated imports
                            // choose the same one.
                            if (database.DbSelectCount(21370127, "SELECT Count(*) FROM vas.ginsesu WHERE ico = :ico_adm AND priz_int = 10 AND ( ixs_nad Is NUll OR ixs_nad = '0000SE00000M' OR ixs_nad = ixs_esu )", param_2) > 0) {
                                ixs_esu = database.DbSelectString(21370128, "SELECT max(ixs_esu) FROM vas.ginsesu WHERE ico = :ico_adm AND priz_int = 10 AND ( ixs_nad Is NUll OR ixs_nad = '0000SE00000M' OR ixs_nad = ixs_esu )", param_2);
                            }

                            
                            // No reusable ESU means a new ixs_esu is drawn under "ginresu" for the
                            // local licence, and the flag makes the ginsesu row get created below.
                            if (ixs_esu.IsNullOrWhiteSpace()) {
                                generateIxsEsu = true;
                                ixs_esu = database.GetNewIxs("ginresu", (string)lic_fyz, false);
                            }

                            param_2.Set("ixs_esu", ixs_esu);

                            param_2.Set("dat_zmena", new GDateTimeCurrent());
                            param_2.Set("zmenu_prov", zmenu_prov);

                            param_2.Set("aktivita", (Int16)GGincaktEnumShort.Aktivni);

                            // lic is set to the licence code, so a newly created ginsesu row
                            // belongs to that licence.
                            param_2.Set("lic", lic.lic);

                            // Insert to table vas.ginsica
                            string cmd_ginsica_ins = @"
                                    INSERT INTO vas.ginsica ( 
                                            ico_adm, 
                                            ixs_esu, 
                                            nazev, 
                                            zkratka, 
                                            ob_jmeno, 
                                            typ_esu, 
                                            stat, 
                                            psc, 
                                            obec, 
                                            cast_obce, 
                                            ulice, 
                                            cor, 
                                            cpop, 
                                            typ_org
                                        ) VALUES ( 
                                            :ico_adm, 
                                            :ixs_esu, 
                                            :nazev, 
                                            :zkratka, 
                                            :ob_jmeno, 
                                            :typ_esu, 
                                            :stat, 
                                            :psc, 
                                            :obec, 
                                            :cast_obce, 
                                            :ulice, 
                                            :cor, 
                                            :cpop, 
                                            :typ_org
                                        )";

                            // ginsica gets the ICO's address and naming data linked to the chosen
                            // or new ESU.
                            database.DbCommand(21370075, cmd_ginsica_ins, param_2);

                            // A new ESU row points all of its hierarchy columns at itself and has
                            // priz_int 10, which is exactly what the lookup above matches, so a
                            // later import of the same ICO reuses it instead of generating
                            // another.
                            if (generateIxsEsu){
                                string cmd_ginsesu_ins = @"
                                        INSERT INTO vas.ginsesu ( 
                                                ixs_esu, ixs_nad, ixs_prev, ixs_puv, ixs_eko,
                                                lic, 
                                                aktivita, 
                                                poznamka, 
                                                zkratka, 
                                                nazev, 
                                                ob_jmeno, 
                                                typ_esu, 
                                                stat, 
                                                psc, 
                                                obec, 
                                                cast_obce, 
                                                ulice, 
                                                cor, 
                                                cpop, 
                                                typ_org,
                                                priz_int,
                                                dat_zmena,
                                                zmenu_prov,
                                                ico
                                            ) VALUES ( 
                                                :ixs_esu, :ixs_esu, :ixs_esu, :ixs_esu, :ixs_esu,
                                                :lic, 
                                                :aktivita, 
                                                :poznamka, 
                                                :zkratka, 
                                                :nazev, 
                                                :ob_jmeno, 
                                                :typ_esu, 
                                                :stat, 
                                                :psc, 
                                                :obec, 
                                                :cast_obce, 
                                                :ulice, 
                                                :cor, 
                                                :cpop, 
                                                :typ_org,
                                                10,
                                                :dat_zmena,
                                                :zmenu_prov,
                                                :ico_adm
                                            )
                                        "; 

                                
                                database.DbCommand(21370119, cmd_ginsesu_ins, param_2);
                            }

                            string cmd_ginsisu; //pokud není vytvořena org. jednotka pro generovaný ICO.

// Záznam pro org.jednotku musí být vytvořen vždy. Nemůže jím být například vazba na Root:  jinak by se při provádění SZ001 nabídla vazba ICA na Root.

                            if (database.DbSelectCount(21370129, "SELECT Count(*) FROM vas.ginsisu WHERE ixs_esu = :ixs_esu ", param_2) == 0) {
                                // The row is first inserted with a placeholder ico of all zeros;
                                // the unconditional UPDATE further down sets it to the real
                                // ico_adm.
                                cmd_ginsisu = @"
			                            INSERT INTO vas.ginsisu ( 
				                            ixs_esu, 
				                            ico 
			                            ) VALUES ( 
				                            :ixs_esu, 
				                            '00000000' 
			                            ) 
                                        ";

                                database.DbCommand(21370120, cmd_ginsisu, param_2);
                            }


                            // ginsico gets the ICO only if it is missing, with the ESU as its
                            // ixs_isu, a blank note and the active aktivita.
                            if (database.DbSelectCount(21370132, "SELECT Count(*) FROM vas.ginsico WHERE ico = :ico_adm ", param_2) == 0) {
                                cmd_ginsisu = @"
			                            INSERT INTO vas.ginsico ( ico, nazev, ixs_isu, poznamka, aktivita, dat_zmena, zmenu_prov ) 
				                            VALUES ( :ico_adm, :nazev, :ixs_esu, ' ', :aktivita, :dat_zmena, :zmenu_prov ) 
                                        ";

                                database.DbCommand(21370121, cmd_ginsisu, param_2);
                            }
                                    
                            cmd_ginsisu = @"
			                            UPDATE vas.ginsisu 
				                            SET ico = :ico_adm
			                             WHERE ixs_esu = :ixs_esu
                                        ";

                            // Runs whether or not the row was just inserted, so an already
                            // existing ginsisu row for this ESU is also rebound to the current
                            // ico_adm.
                            database.DbCommand(21370122, cmd_ginsisu, param_2);
                            
                            if (database.DbSelectCount(21370130, "SELECT Count(*) FROM vas.ginstre WHERE ico = :ico_adm ", param_2) == 0) { 

						        // A new ixs_tre is drawn for the local licence only when ginstre
						        // has no row for this ICO; the dates come from the ICO and ixs_isu
						        // is the ESU.
						        string ixs_tre = database.GetNewIxs("ginrtre", (string)lic_fyz, false);
						        param_2.Set("ixs_tre", ixs_tre);


				                cmd_ginsisu = @"
                                        INSERT INTO vas.ginstre ( 
                                               ixs_tre, 
                                               zkratka, 
                                               nazev, 
                                               poznamka, 
                                               dat_od, 
                                               dat_do, 
                                               aktivita, 
                                               dat_zmena, 
                                               zmenu_prov, 
                                               ixs_isu, 
                                               ico
                                         ) VALUES ( 
                                               :ixs_tre, 
                                               :zkratka, 
                                               :nazev, 
                                               :poznamka, 
                                               :dat_od, 
                                               :dat_do, 
                                               :aktivita, 
                                               :dat_zmena, 
                                               :zmenu_prov, 
                                               :ixs_esu, 
                                               :ico_adm
                                         )
                                        ";

				                database.DbCommand(21370123, cmd_ginsisu, param_2);
			                }

			                // ekosico gets the ICO once, with vaha_esu 0, priz_roz 0 and apl_lock
			                // 1 written as literals.
			                if (database.DbSelectCount(21370131, "SELECT Count(*) FROM vas.ekosico WHERE ico = :ico_adm ", param_2) == 0) {
				                cmd_ginsisu = @"
                                        INSERT INTO vas.ekosico ( 
                                               ico, 
                                               typ_org, 
                                               vaha_esu, 
                                               nazev, 
                                               ixs_esu, 
                                               dat_zmena, 
                                               zmenu_prov, 
                                               priz_roz,
                                               apl_lock
                                         ) VALUES ( 
                                               :ico_adm, 
                                               :typ_org, 
                                               0, 
                                               :nazev, 
                                               :ixs_esu, 
                                               :dat_zmena, 
                                               :zmenu_prov, 
                                               0,
                                               1
                                         )
                                    ";

				                database.DbCommand(21370124, cmd_ginsisu, param_2);
			                }

                        }

                        // ginvico is upserted for every ICO, keyed by ico_adm and lic_fyz; an
                        // existing link gets the current licence code, dates and note.
                        var param_icos = new GDbTypeDictionary(ic);
                        param_icos.Set("lic_fyz", lic.lic_fyz);
                        param_icos.Set("lic", lic.lic);

                        if (database.DbSelectCount(21370033, "SELECT Count(*) FROM vas.ginvico WHERE ico_adm = :ico_adm AND lic_fyz = :lic_fyz", param_icos) == 0) {

                            string cmd_ginvic = @"
                    INSERT INTO vas.ginvico ( 
                           ico_adm, 
                           lic_fyz, 
                           lic, 
                           dat_od, 
                           dat_do, 
                           poznamka
                     ) VALUES ( 
                           :ico_adm, 
                           :lic_fyz, 
                           :lic, 
                           :dat_od, 
                           :dat_do, 
                           :poznamka
                     )";

                            database.DbCommand(21370035, cmd_ginvic, param_icos);
                        } else {

                            string cmd_ginvic = @"
                    UPDATE vas.ginvico
                       SET lic = :lic, 
                           dat_od = :dat_od, 
                           dat_do = :dat_do, 
                           poznamka = :poznamka
                     WHERE ico_adm = :ico_adm
                       AND lic_fyz = :lic_fyz";

                            database.DbCommand(21370034, cmd_ginvic, param_icos);
                        }



                        //vytvoreni wflrixp pro generalni licenci

                        i = 12960;

                        // The same counter value is passed to GIxsUtils.GenerateIxx and stored as
                        // max_int, so max_ixs and max_int describe the same starting point.
                        string max_ixs_X = GIxsUtils.GenerateIxx(lic.lic, "X", i);

                        var param_ixp = new GDbTypeDictionary();
                        param_ixp.Add("lic", lic.lic);
                        param_ixp.Add("max_ixs", max_ixs_X);
                        param_ixp.Add("max_int", i);
                        param_ixp.Add("ix", "X");

                        // The counter row is inserted only when the licence has none yet; existing
                        // counters are never reset, and the check repeats harmlessly for each
                        // further ICO of the licence.
                        if (database.DbSelectCount(21370038, "SELECT Count(*) FROM vas.wflrixp WHERE lic = :lic", param_ixp) == 0) {

                            string cmd_wflr_ins = @"
                    INSERT INTO vas.wflrixp ( 
                        lic, 
                        ix, 
                        max_ixs, 
                        max_int
                     ) VALUES ( 
                        :lic, 
                        :ix, 
                        :max_ixs, 
                        :max_int
                     )";

                            database.DbCommand(21370039, cmd_wflr_ins, param_ixp);
                        }

                        if (!useOldCermod) {
                            //vytvoreni wflrixp pro manazersky ucet

                            i = 12960;

                            // Same pattern for the "M" series in majrmaj, done only when the 'MAJ'
                            // submodel check above set useOldCermod to false.
                            string max_ixs_M = GIxsUtils.GenerateIxx(lic.lic, "M", i);

                            var param_ixm = new GDbTypeDictionary();
                            param_ixm.Add("lic", lic.lic);
                            param_ixm.Add("max_ixs", max_ixs_M);
                            param_ixm.Add("max_int", i);
                            param_ixm.Add("ix", "M");

                            if (database.DbSelectCount(21370040, "SELECT Count(*) FROM vas.majrmaj WHERE lic = :lic", param_ixm) == 0) {

                                string cmd_maj_ins = @"
                    INSERT INTO vas.majrmaj ( 
                        lic, 
                        ix, 
                        max_ixs, 
                        max_int
                     ) VALUES ( 
                        :lic, 
                        :ix, 
                        :max_ixs, 
                        :max_int
                     )";

                                database.DbCommand(21370041, cmd_maj_ins, param_ixm);
                            }
                        }
                    }

                    //Pokud je lic soucasti LIP zaznamy se ukladaji
                    //Pokud je lic pouze v licencnich vazbach jako pripojeny uzivatel tak se ukady pouze do ginsldb ale neulozi se do ginvlid a neprida se dalsi zaznam do ginvico a ginvlif a gindlip (ty probehnou pri synchronizaci na strane centraly)

                    if (database.DbSelectCount(21370073, "SELECT Count(*) FROM vas.ginsldb WHERE lic = :lic", param_lic) == 1) {

                        // The link is inserted only when exactly one ginsldb row exists for the
                        // licence; the upsert in the ICO loop makes that true for any licence that
                        // had at least one ICO. The dates here come from the licence itself.
                        string cmd_ginvlc = @"
                    INSERT INTO vas.ginvlid ( 
                           ixs_lip, 
                           lic, 
                           dat_od, 
                           dat_do, 
                           poznamka
                     ) VALUES ( 
                           :ixs_lip, 
                           :lic, 
                           :dat_od, 
                           :dat_do, 
                           :poznamka
                     )";

                        database.DbCommand(21370029, cmd_ginvlc, param_lic);
                    }



                    //transakcni protokol


                    Int32 log_por_cislo_licence_load = 13501;
                    Int16 log_por_cislo_licence_load_p = 0;
                    Int16 log_por_cislo_licence_load_s = 1;
                    string log_por_cislo_licence_load_code = "Gin.ginslic.load";
                    string log_por_cislo_licence_load_desc = "Načtení licenčního certifikátu";
                    string log_por_cislo_licence_load_popis = string.Format("Akce: [{0}] pro [{1}]", log_por_cislo_licence_load_desc, lic_fyz);
                    Int16 log_por_cislo_licence_load_tobject = 4500;
                    string log_por_cislo_licence_load_objektcobj = lic_fyz;
                    string log_por_cislo_licence_load_objektcobj_type = "ginslic";

                    // One protocol event per imported licence. A missing log number is passed as
                    // 0, and the data rows record the licence, its validity, name, note, item
                    // count and certificate hash.
                    GTransakcniProtokolUdalost transakceNovyLic = new GTransakcniProtokolUdalost(log_por_cislo.GetValueOrDefault(), null, log_por_cislo_licence_load,
                                                                log_por_cislo_licence_load_p, log_por_cislo_licence_load_s,
                                                                log_por_cislo_licence_load_code, log_por_cislo_licence_load_popis,
                                            log_por_cislo_licence_load_tobject, log_por_cislo_licence_load_objektcobj, log_por_cislo_licence_load_objektcobj_type);


                    transakceNovyLic.AddData("vas.ginslic.load()", "Typ operace", lic_fyz, "Načtení licenčního certifikátu systému GINIS");
                    transakceNovyLic.AddData("vas.ginslok.lic", "Licence databáze", lic_fyz);
                    transakceNovyLic.AddData("vas.ginslic.dat_od", "Datum platnosti OD", new GDate(lic.dat_od));
                    transakceNovyLic.AddData("vas.ginslic.dat_do", "Datum platnosti DO", new GDate(lic.dat_do));
                    transakceNovyLic.AddData("vas.ginslic.nazev", "Název", lic.nazev);
                    transakceNovyLic.AddData("vas.ginslic.poznamka", "Poznámka", lic.poznamka);
                    transakceNovyLic.AddData("vas.ginslic.Count", "Počet řádků certifikátu", pocet);
                    transakceNovyLic.AddData("vas.ginscfd.crc_lic", "HASH licenčního certifikátu", crc_new);
                    GTransakcniProtokol.DbSave(database, transakceNovyLic, zmenu_prov);


                }

            }

            // ginslic is recomputed from every package with an unexpired, aktivita-100 header, not
            // just this one. Rows are grouped by licence, start date, pol, ppol and mode. For
            // example, two packages each granting 5 of one pol/ppol from the same date for a
            // licence produce one row with pocet 10.
            string cmd_6_0 = @"
INSERT INTO vas.ginslic ( lic, dat_od, pol, ppol, rezim_lic, popis, dat_do, pocet, dat_zmena, zmenu_prov, ico_fakt ) 
SELECT  ginsldb.lic, 
        gindlip.dat_od, 
        gindlip.pol, 
        gindlip.ppol, 
        gindlip.rezim_lic, 
        {0}( Max(gindlip.poznamka), 'x' )   popis, 
        Max( gindlip.dat_do )               dat_do, 
        Sum( gindlip.pocet )                pocet, 
        Max(ginslip.dat_zmena)              dat_zmena, 
        Max(ginslip.zmenu_prov)             zmenu_prov, 
        ' '                                 ico_fakt 
FROM gindlip, ginslip, ginvlid, ginsldb
WHERE gindlip.ixs_lip = ginslip.ixs_lip
  AND ginvlid.ixs_lip = ginslip.ixs_lip
  AND ginvlid.lic = ginsldb.lic
  AND ginslip.dat_do > {1} and ginslip.aktivita=100
GROUP BY ginsldb.lic, gindlip.dat_od, gindlip.pol, gindlip.ppol, gindlip.rezim_lic
".FormatStr(database.DBConst.Nvl, database.DBConst.Sysdate);

            // The table is emptied first so the INSERT ... SELECT leaves only freshly aggregated
            // rows, with no leftovers from packages that no longer qualify.
            database.DbCommand(21370046, "DELETE FROM vas.ginslic");
            database.DbCommand(21370047, cmd_6_0);

            // This dictionary carries the certificate record for the local licence; typ_lic_cert
            // 10 is used only with the newer column set.
            var param_ginscer = new GDbTypeDictionary();
            param_ginscer.Add("ixs_lip", licencniBalikDto.ixs_lip);
            param_ginscer.Add("obsah", obsah);

            param_ginscer.Add("lic", lic_fyz);
            param_ginscer.Add("dat_vystaveni", licencniBalikDto.dat_gen_cert);
		    param_ginscer.Add("typ_lic_cert", (Int16)10);

            
            GInt32 por_cislo = database.DbSelectGInt32(21370049, "SELECT Max(por_cislo) FROM vas.ginscer WHERE lic = :lic", param_ginscer);
            // Certificate records are numbered per licence: none yet gives 0, otherwise the
            // maximum plus one, so with 0 to 3 stored the new record is 4.
            if (por_cislo.IsNull) {
                por_cislo = new GInt32(0);
            } else {
                por_cislo = new GInt32((Int32)(por_cislo + 1));
            }

            param_ginscer.Add("por_cislo", (Int32)por_cislo);

            // The version test decides whether ginscer also gets ixs_lip and typ_lic_cert;
            // otherwise only licence, number and issue date are inserted.
            if (GDatabase.TestDatabaseVersion((int)_verze_db, (int)_sub_verze_db, (int)_revize_adz, 386, 4, 7, 386, 5, 2)) {
                string cmd_insert_ginscer = @"INSERT INTO vas.ginscer ( lic, por_cislo, dat_vystaveni, ixs_lip, typ_lic_cert ) VALUES ( :lic, :por_cislo, :dat_vystaveni, :ixs_lip, :typ_lic_cert )";
                database.DbCommand(21370050, cmd_insert_ginscer, param_ginscer);
            }

            else {
                database.DbCommand(21370115, @"INSERT INTO vas.ginscer ( lic, por_cislo, dat_vystaveni ) VALUES ( :lic, :por_cislo, :dat_vystaveni )", param_ginscer);
            }



            // The certificate bytes are attached by a separate UPDATE on the row just inserted,
            // found by licence and number, so both insert variants store the content the same way.
            string cmd_7 = @"UPDATE vas.ginscer SET obsah = :obsah WHERE lic = :lic AND por_cislo = :por_cislo";
            database.DbCommand(21370051, cmd_7, param_ginscer);

            // Vypnutí nepovolených součástek:

            DbUseGinslicToGincfaz(database, _verze_db, lic_fyz, zmenu_prov, log_por_cislo);



            //editace CRC_LIC v ginscfd
            Int32? licCount2;
            // The edition is derived after the ginslic rebuild and phase update, because it counts
            // ginslic rows that are valid at this moment for the local licence under pol '1110'.
            GDbTypeDictionary param_edi = new GDbTypeDictionary(licencniBalikDto);

            // The starting value is the stored edition if there is one, otherwise "S". Each check
            // below overrides the previous one, so the last matching ppol wins. With valid rows
            // for '071' and '096' the result is "D", and with none the edition stays unchanged.
            string _edi_new = "S";

            

            if (_edi.HasValue()) {
                _edi_new = (string)_edi;
            }

            param_edi.Set("dat_zmena", new GDateTimeCurrent());
            param_edi.Set("lic_fyz", lic_fyz);

            licCount2 = database.DbSelectInt(21370085, 
                                            @"SELECT count(*) 
                                                 FROM vas.ginslic
                                                WHERE lic = :lic_fyz AND pol = '1110' AND ppol = '071' 
                                                  AND dat_od < :dat_zmena
                                                  AND dat_do > :dat_zmena", param_edi);
            // The validity test uses strict comparisons, so a ginslic row whose dat_od or dat_do
            // equals the current time does not count.
            if (licCount2 > 0) {
                _edi_new = "B";
            }

            licCount2 = database.DbSelectInt(21370086, 
                                            @"SELECT count(*) 
                                                 FROM vas.ginslic
                                                WHERE lic = :lic_fyz AND pol = '1110' AND ppol LIKE '08%' 
                                                  AND dat_od < :dat_zmena
                                                  AND dat_do > :dat_zmena", param_edi);
            if (licCount2 > 0) {
                _edi_new = "U";
            }

            licCount2 = database.DbSelectInt(21370116, 
                                            @"SELECT count(*) 
                                                 FROM vas.ginslic
                                                WHERE lic = :lic_fyz AND pol = '1110' AND ppol = '095' 
                                                  AND dat_od < :dat_zmena
                                                  AND dat_do > :dat_zmena", param_edi);
            if (licCount2 > 0) {
                _edi_new = "E";
            }

            licCount2 = database.DbSelectInt(21370117, 
                                            @"SELECT count(*) 
                                                 FROM vas.ginslic
                                                WHERE lic = :lic_fyz AND pol = '1110' AND ppol = '096' 
                                                  AND dat_od < :dat_zmena
                                                  AND dat_do > :dat_zmena", param_edi);
            if (licCount2 > 0) {
                _edi_new = "D";
            }

            licCount2 = database.DbSelectInt(21370118, 
                                            @"SELECT count(*) 
                                                 FROM vas.ginslic
                                                WHERE lic = :lic_fyz AND pol = '1110' AND ppol = '097' 
                                                  AND dat_od < :dat_zmena
                                                  AND dat_do > :dat_zmena", param_edi);
            if (licCount2 > 0) {
                _edi_new = "F";
            }

            var param_edit = new GDbTypeDictionary();
            param_edit.Add("edi", _edi_new);
            param_edit.Add("crc_lic", crc_new);
            param_edit.Set("dat_zmena", new GDateTimeCurrent());
            param_edit.Set("zmenu_prov", zmenu_prov);

            string cmd_for_edit = @"
                UPDATE vas.ginscfd
				   SET crc_lic 	= :crc_lic,
                       edi 	= :edi,
					   zmenu_prov = :zmenu_prov,
					   dat_zmena 	= :dat_zmena";

            // The UPDATE has no WHERE clause, so it sets the hash, edition, changer and date on
            // every ginscfd row, which the read at the start treats as a single configuration row.
            database.DbCommand(21370052, cmd_for_edit, param_edit);




            // A second protocol event is logged only when the final edition differs from the one
            // read at the start, recording both the old and the new value.
            if ((_edi??"") != (_edi_new ?? "")) {

                Int32 log_por_cislo_ginslic_edi = 13501;
                Int16 log_por_cislo_ginslic_edi_p = 0;
                Int16 log_por_cislo_ginslic_edi_s = 1;
                string log_por_cislo_ginslic_edi_code = "Gin.ginslic.edi.changed";
                string log_por_cislo_ginslic_edi_desc = "Změna edice systému GINIS";
                string log_por_cislo_ginslic_edi_popis = string.Format("Akce: [{0}] pro [{1}]", log_por_cislo_ginslic_edi_desc, lic_fyz);
                Int16 log_por_cislo_ginslic_edi_tobject = 4500;
                string log_por_cislo_ginslic_edi_objektcobj = lic_fyz;
                string log_por_cislo_ginslic_edi_objektcobj_type = "ginslic";


                GTransakcniProtokolUdalost transakceNovyLicEdi = new GTransakcniProtokolUdalost(log_por_cislo.GetValueOrDefault(), null, log_por_cislo_ginslic_edi,
                                                                                                log_por_cislo_ginslic_edi_p, log_por_cislo_ginslic_edi_s,
                                                                                                log_por_cislo_ginslic_edi_code, log_por_cislo_ginslic_edi_popis,
                                            log_por_cislo_ginslic_edi_tobject, log_por_cislo_ginslic_edi_objektcobj, log_por_cislo_ginslic_edi_objektcobj_type);

                transakceNovyLicEdi.AddData("vas.ginslic.load()", "Typ operace", lic_fyz,
                        "Načtením licenčního certifikátu systému GINIS byla změněna edice systému");
                transakceNovyLicEdi.AddData("vas.ginslok.lic", "Licence databáze", lic_fyz);
                transakceNovyLicEdi.AddData("vas.ginslic.edi_old", "Původní edice", _edi);
                transakceNovyLicEdi.AddData("vas.ginslic.edi_new", "Nová edice", _edi_new);
                GTransakcniProtokol.DbSave(database, transakceNovyLicEdi, zmenu_prov);
            }

            // The returned ixs_lip is the one from the DTO, under which the header, items and
            // links were written.
            return licencniBalikDto.ixs_lip;
        }

        /// <summary>
        /// Re-evaluates program phases against the rebuilt ginslic. Covered licences are those
        /// linked through ginvlid to a package of the local physical licence, with the link and
        /// header valid now. A phase is covered when gincfpv maps it, for this database version, to
        /// a currently valid ginslic pol/ppol of those licences. The work runs as selects for the
        /// protocol, then updates, then a recount of pocet_lic.
        /// </summary>
        private static void DbUseGinslicToGincfaz(GDatabase database, GInt16 verze_db, GString lic_fyz, string zmenu_prov, Int32? log_por_cislo) {
            Int32 log_por_cislo_aktivation_e;
            Int16 log_por_cislo_aktivation_p, log_por_cislo_aktivation_s;
            string log_por_cislo_aktivation_code, log_por_cislo_aktivation_desc, log_por_cislo_aktivation_popis, log_por_cislo_aktivation_objektcobj, log_por_cislo_aktivation_objektcobj_type;
            Int16 log_por_cislo_aktivation_tobject;
            GTransakcniProtokolUdalost transakceModulDeaktivace;

            //zrusit aktivaci programovych faci ktere nejsou v licencnim certifikatu uvedeny:
            //ic: v t_gincfpv jsou jen fáze, code... s aktivaci 100, je tedy pouze třeba aktivovat ty, které jsou v lic. cert.
            string sql_gincfaz = @"
                SELECT faze, faze_txt 
                  FROM vas.gincfaz gincfaz 
                 WHERE NOT gincfaz.faze LIKE 'USR%' AND NOT gincfaz.faze IN ( 'GINADM01', 'GINSER01', 'GINSER02' ) 
                   AND aktivita = 100 
                   AND NOT EXISTS ( 
                        SELECT gincfpv.faze 
                        FROM vas.gincfpv gincfpv, vas.ginslic ginslic 
                         WHERE ginslic.lic IN (
                                                SELECT DISTINCT ginvlid.lic
                                                 FROM vas.ginvlid ginvlid,
                                                      vas.ginsldb ginsldb,
                                                      vas.ginslip ginslip
                                                WHERE ginsldb.lic_fyz = :a_lic 
                            	                  AND ginvlid.ixs_lip = ginslip.ixs_lip
                                                  AND ginvlid.lic = ginsldb.lic
                                                  AND ginvlid.dat_od <= :a_current
                                                  AND ginvlid.dat_do >= :a_current
                                                  AND ginslip.dat_od <= :a_current
                                                  AND ginslip.dat_do >= :a_current
                                              )
                         AND ginslic.pol = gincfpv.pol 
                         AND ginslic.ppol = gincfpv.ppol 
                         AND gincfpv.verze_db = :a_verze_db 
                         AND ginslic.dat_od <= :a_current
                         AND ginslic.dat_do >= :a_current
                         AND gincfpv.faze = gincfaz.faze
                         ) ";

            // Active, non-USR, non-reserved phases that no covered licence grants. The list is
            // taken before the updates below so the protocol records which phases this run
            // deactivates.
            DataTable data = database.DbSelect(21370105, sql_gincfaz, new { 
                a_lic = lic_fyz, 
                a_verze_db = verze_db, 
                a_current = new GDateTimeCurrent() 
            });


            string sql_2 = @"
                SELECT faze, faze_txt 
                  FROM vas.gincfaz gincfaz 
                 where gincfaz.aktivita = 900 
                   AND submodel IN ( SELECT gincsmo.submodel FROM vas.gincsmo gincsmo WHERE gincsmo.aktivita = 100 ) 
                   AND exists ( 
                        select gincfpv.faze 
                          from vas.gincfpv gincfpv, 
                               vas.ginslic ginslic 
                         where ginslic.lic IN (
                                                SELECT DISTINCT ginvlid.lic
                                                 FROM vas.ginvlid ginvlid,
                                                      vas.ginsldb ginsldb,
                                                      vas.ginslip ginslip
                                                WHERE ginsldb.lic_fyz = :a_lic 
                            	                  AND ginvlid.ixs_lip = ginslip.ixs_lip
                                                  AND ginvlid.lic = ginsldb.lic
                                                  AND ginvlid.dat_od <= :a_current
                                                  AND ginvlid.dat_do >= :a_current
                                                  AND ginslip.dat_od <= :a_current
                                                  AND ginslip.dat_do >= :a_current
                                              )
                           and ginslic.pol = gincfpv.pol 
                           and ginslic.ppol = gincfpv.ppol 
                           and gincfpv.verze_db = :a_verze_db 
                           and ginslic.dat_od <= :a_current
                           and ginslic.dat_do >= :a_current
                           and gincfpv.faze = gincfaz.faze 
                           ) ";

            // Inactive (900) phases of active submodels that a covered licence grants, likewise
            // captured before the updates for the activation protocol.
            DataTable data2 = database.DbSelect(21370106, sql_2, new { 
                a_lic = lic_fyz, 
                a_verze_db = verze_db, 
                a_current = new GDateTimeCurrent() 
            });


            //Vyjímkou je klientská licence GINIS PC Administrace (A495)
            // ta neobsahuje licencni certifikát pro globální administraci, ale je nutné deaktivovat všechny fáze kromě těch pro administraci
            // které mají v t_ginslic, a které jsou strukturní.
            if (lic_fyz != "A495") {
                // Active non-USR, non-reserved phases whose submodel is not active are set to 900
                // with pocet_lic 0 and a submodel-specific message.
                string sql_3 = @"
                     update vas.gincfaz
                        set aktivita 	= 900,
                             dat_zmena 	= :a_current,
                             zmenu_prov = :a_zmenu_prov,
                             vzkaz 		= :a_vzkaz,
                             pocet_lic	= 0
                     WHERE NOT vas.gincfaz.faze LIKE 'USR%'
                        AND NOT vas.gincfaz.faze IN ( 'GINADM01', 'GINSER01', 'GINSER02' )
                        AND aktivita 	= 100
                        AND submodel NOT IN(SELECT vas.gincsmo.submodel FROM vas.gincsmo WHERE vas.gincsmo.aktivita = 100)";
                database.DbCommand(21370125, sql_3, new {
                    a_current = new GDateTimeCurrent(),
                    a_zmenu_prov = zmenu_prov,
                    a_vzkaz = "Fáze byla zrušena, protože patří k neaktivnímu submodelu."
                });
            }

            // Active non-USR, non-reserved phases that no covered licence grants are set to 900
            // with pocet_lic 0 and the certificate-specific message.
            string sql_3_2 = @"
                     update vas.gincfaz
                        set aktivita 	= 900,
                             dat_zmena 	= :a_current,
                             zmenu_prov = :a_zmenu_prov,
                             vzkaz 		= :a_vzkaz,
                             pocet_lic	= 0
                     where NOT vas.gincfaz.faze LIKE 'USR%'
                        AND NOT vas.gincfaz.faze IN ( 'GINADM01', 'GINSER01', 'GINSER02' )
                        AND aktivita 	= 100
                        AND NOT exists (
                         select vas.gincfpv.faze
                          from vas.gincfpv, vas.ginslic
                         where vas.ginslic.lic IN (
                                                SELECT DISTINCT ginvlid.lic
                                                 FROM vas.ginvlid ginvlid,
                                                      vas.ginsldb ginsldb,
                                                      vas.ginslip ginslip
                                                WHERE ginsldb.lic_fyz = :a_lic 
                            	                  AND ginvlid.ixs_lip = ginslip.ixs_lip
                                                  AND ginvlid.lic = ginsldb.lic
                                                  AND ginvlid.dat_od <= :a_current
                                                  AND ginvlid.dat_do >= :a_current
                                                  AND ginslip.dat_od <= :a_current
                                                  AND ginslip.dat_do >= :a_current
                                              )
                            and vas.ginslic.pol = vas.gincfpv.pol
                            and vas.ginslic.ppol = vas.gincfpv.ppol
                            and vas.gincfpv.verze_db = :a_verze_db 
                            and vas.ginslic.dat_od <= :a_current
                            and vas.ginslic.dat_do >= :a_current
                            and vas.gincfpv.faze=vas.gincfaz.faze
                    )";
            database.DbCommand(21370107, sql_3_2, new {
                a_current = new GDateTimeCurrent(),
                a_zmenu_prov = zmenu_prov,
                a_vzkaz = "Fáze byla zrušena, protože nebyla obsažena v licenčním certifikátu.",
                a_lic = lic_fyz,
                a_verze_db = verze_db
            });


            //aktivovat fáze, které byly deaktivovány v minulosti na základě licenčního certifiátu 

            string sql_4 = @"
                    update vas.gincfaz
                        set aktivita 	= 100,
                             dat_zmena 	= :a_current,
                             zmenu_prov = :a_zmenu_prov
                     where aktivita = 900
                        AND submodel IN ( SELECT vas.gincsmo.submodel FROM vas.gincsmo WHERE vas.gincsmo.aktivita = 100 )
                        AND exists (
                                     select vas.gincfpv.faze
                                      from vas.gincfpv, 
                                             vas.ginslic
                                     where vas.ginslic.lic IN (
                                                SELECT DISTINCT ginvlid.lic
                                                 FROM vas.ginvlid ginvlid,
                                                      vas.ginsldb ginsldb,
                                                      vas.ginslip ginslip
                                                WHERE ginsldb.lic_fyz = :a_lic 
                            	                  AND ginvlid.ixs_lip = ginslip.ixs_lip
                                                  AND ginvlid.lic = ginsldb.lic
                                                  AND ginvlid.dat_od <= :a_current
                                                  AND ginvlid.dat_do >= :a_current
                                                  AND ginslip.dat_od <= :a_current
                                                  AND ginslip.dat_do >= :a_current
                                              )
                                        and vas.ginslic.pol = vas.gincfpv.pol
                                        and vas.ginslic.ppol = vas.gincfpv.ppol
                                        and vas.gincfpv.verze_db = :a_verze_db
                                        and vas.ginslic.dat_od <= :a_current
                                        and vas.ginslic.dat_do >= :a_current
                                        and vas.gincfpv.faze = vas.gincfaz.faze
                                    )";
            // Inactive phases of active submodels that a covered licence grants go back to 100.
            // Because it requires an active submodel, this step cannot revive the phases switched
            // off for inactive submodels above.
            database.DbCommand(21370108, sql_4, new {
                a_current = new GDateTimeCurrent(),
                a_zmenu_prov = zmenu_prov,
                a_lic = lic_fyz, 
                a_verze_db = verze_db
            });


            string sql_5 = @"
                    UPDATE vas.gincfaz
                        SET vzkaz = ' '
                        WHERE vzkaz = :a_vzkaz
                        AND NOT aktivita = 900";

            // Only the certificate-specific message is cleared, and only on rows no longer at 900,
            // so reactivated phases lose it while the submodel message stays.
            database.DbCommand(21370109, sql_5, new { 
                a_vzkaz = "Fáze byla zrušena, protože nebyla obsažena v licenčním certifikátu." 
            });

            Int32 log_por_cislo_aktivation2 = 13501;
            Int16 log_por_cislo_aktivation2_p = 0,
                  log_por_cislo_aktivation2_s = 1;
            string log_por_cislo_aktivation2_code = "Gin.gincfaz.aktivita.changed.activation",
                   log_por_cislo_aktivation2_desc = "Aktivace programové fáze",
                   log_por_cislo_aktivation2_popis,
                   log_por_cislo_aktivation2_objektcobj, log_por_cislo_aktivation2_objektcobj_type;
            Int16 log_por_cislo_aktivation2_tobject;
            GTransakcniProtokolUdalost transakceModulAktivace;

            // One deactivation protocol event per phase captured in the first select, with the
            // phase code and text trimmed from the row.
            foreach (DataRow dr in data.Rows) {
                var sub_faze = dr[0].ToString().Trim();
                var sub_faze_txt = dr[1].ToString().Trim();

                //transakcni protokol

                log_por_cislo_aktivation_e = 13501;
                log_por_cislo_aktivation_p = 0;
                log_por_cislo_aktivation_s = 1;
                log_por_cislo_aktivation_code = "Gin.gincfaz.aktivita.changed";
                log_por_cislo_aktivation_desc = "Zrušení aktivity programové fáze";
                log_por_cislo_aktivation_popis = string.Format("Akce: [{0}] pro [{1}]", log_por_cislo_aktivation_desc, sub_faze);
                log_por_cislo_aktivation_tobject = (Int16)GGincobjEnumShort.Gincfaz;
                log_por_cislo_aktivation_objektcobj = sub_faze;
                log_por_cislo_aktivation_objektcobj_type = "gincfaz";

                transakceModulDeaktivace = new GTransakcniProtokolUdalost(log_por_cislo.GetValueOrDefault(), null, log_por_cislo_aktivation_e, log_por_cislo_aktivation_p, log_por_cislo_aktivation_s,
                                                                            log_por_cislo_aktivation_code, log_por_cislo_aktivation_popis, log_por_cislo_aktivation_tobject,
                                                                            log_por_cislo_aktivation_objektcobj, log_por_cislo_aktivation_objektcobj_type);


                transakceModulDeaktivace.AddData("vas.gincfaz.aktivita.changed", "Typ operace", "900", "Zneaktivnění fáze na základě její absence v licenčním certifikátu systému GINIS", GTransakcniProtokolTypDatEnum.ModifovanaDataObjektu);
                transakceModulDeaktivace.AddData("vas.gincfaz.faze", "Programová fáze", sub_faze, sub_faze_txt);
                GTransakcniProtokol.DbSave(database, transakceModulDeaktivace, zmenu_prov);
            }

            // One activation protocol event per phase captured in the second select.
            foreach (DataRow dr in data2.Rows) {
                var sub_faze = dr[0].ToString().Trim();
                var sub_faze_txt = dr[1].ToString().Trim();

                //transakcni protokol
                log_por_cislo_aktivation2 = 13501;
                log_por_cislo_aktivation2_p = 0;
                log_por_cislo_aktivation2_s = 1;
                log_por_cislo_aktivation2_code = "Gin.gincfaz.aktivita.changed.activation";
                log_por_cislo_aktivation2_desc = "Aktivace programové fáze";
                log_por_cislo_aktivation2_popis = string.Format("Akce: [{0}] pro [{1}]", log_por_cislo_aktivation2_desc, sub_faze);
                log_por_cislo_aktivation2_tobject = (Int16)GGincobjEnumShort.Gincfaz;
                log_por_cislo_aktivation2_objektcobj = sub_faze;
                log_por_cislo_aktivation2_objektcobj_type = "gincfaz";

                transakceModulAktivace = new GTransakcniProtokolUdalost(log_por_cislo.GetValueOrDefault(), null, log_por_cislo_aktivation2, log_por_cislo_aktivation2_p, log_por_cislo_aktivation2_s,
                                                                            log_por_cislo_aktivation2_code, log_por_cislo_aktivation2_popis, log_por_cislo_aktivation2_tobject,
                                                                            log_por_cislo_aktivation2_objektcobj, log_por_cislo_aktivation2_objektcobj_type);

                transakceModulAktivace.AddData("vas.gincfaz.aktivita.changed", "Typ operace", "100", "Aktivace fáze na základě licenčního certifikátu systému GINIS", GTransakcniProtokolTypDatEnum.ModifovanaDataObjektu);
                transakceModulAktivace.AddData("vas.gincfaz.faze", "Programová fáze", sub_faze, sub_faze_txt);
                GTransakcniProtokol.DbSave(database, transakceModulAktivace, zmenu_prov);
            }


            // Current counts of active phases are read after all updates, so they reflect this
            // run's activations and deactivations.
            DataTable gincfz = database.DbSelect(21370110, "SELECT faze, pocet_lic FROM vas.gincfaz WHERE aktivita = 100 ");
            // generovani SQL se dela takto radshi jen jednou.

            var param_gzfz = new GDbTypeDictionary();
            
            param_gzfz.Add("a_lic", lic_fyz);
            param_gzfz.Add("a_verze_db", verze_db);
            param_gzfz.Add("a_current", new GDateTimeCurrent());

            // For each covered phase of an active submodel, the licence count is the sum of
            // ginslic.pocet times gincppf.pocet. For example, rows of 3 times 2 and 5 times 1 give
            // 11.
            DataTable gincfz2 = database.DbSelect(21370111, @"
                    SELECT gincfpv.faze, sum( ginslic.pocet * gincppf.pocet ) 
                      FROM vas.gincfpv gincfpv, vas.ginslic ginslic, vas.gincppf gincppf, vas.gincfaz gincfaz
                     WHERE ginslic.lic IN (
                                            SELECT DISTINCT ginvlid.lic
                                                FROM vas.ginvlid ginvlid,
                                                    vas.ginsldb ginsldb,
                                                    vas.ginslip ginslip
                                            WHERE ginsldb.lic_fyz = :a_lic 
                            	                AND ginvlid.ixs_lip = ginslip.ixs_lip
                                                AND ginvlid.lic = ginsldb.lic
                                                AND ginvlid.dat_od <= :a_current
                                                AND ginvlid.dat_do >= :a_current
                                                AND ginslip.dat_od <= :a_current
                                                AND ginslip.dat_do >= :a_current
                                            )
                       AND ginslic.pol = gincfpv.pol AND gincppf.pol = ginslic.pol 
                       AND ginslic.ppol = gincfpv.ppol AND gincppf.ppol = ginslic.ppol 
                       AND gincfpv.faze = gincppf.faze 
                       AND gincfpv.verze_db = :a_verze_db
                       AND ginslic.dat_od <= :a_current
                       AND ginslic.dat_do >= :a_current
                       AND gincfpv.faze = gincfaz.faze 
                       AND gincfaz.submodel IN ( SELECT gincsmo.submodel FROM vas.gincsmo gincsmo WHERE gincsmo.aktivita = 100 )
                     group by gincfpv.faze 
                    ", param_gzfz);


            Dictionary<string, long> dict_gincfz = new Dictionary<string, long>();
            foreach (DataRow dr1 in gincfz.Rows) {
                var drff = dr1[0].ToString().Trim();
                long count;
                // A null or unparsable stored count is treated as 0, so such phases differ from
                // any nonzero computed count.
                if (!dr1.IsNull(1) && long.TryParse(dr1[1].ToString(), out count)) {
                    dict_gincfz.Add(drff, count);
                } else {
                    dict_gincfz.Add(drff, 0);
                }
            }


            Dictionary<string, long> dict_gincfz2 = new Dictionary<string, long>();
            foreach (DataRow dr2 in gincfz2.Rows) {
                var drff = dr2[0].ToString().Trim();
                long count;
                if (!dr2.IsNull(1) && long.TryParse(dr2[1].ToString(), out count)) {
                    dict_gincfz2.Add(drff, count);
                } else {
                    dict_gincfz2.Add(drff, 0);
                }
            }


            // Only phases with a computed count are visited; active phases missing from that
            // result keep their stored pocet_lic.
            foreach (var faze1 in dict_gincfz2.Keys) {
                Int32 pocet_lic;
                long pocet1_lo = 0;

                // Phases starting with USR, in any case, get 999999 on both sides, so the
                // comparison below never updates them.
                if (faze1.StartsWith("USR", StringComparison.InvariantCultureIgnoreCase)) {
                    pocet_lic = 999999;
                    pocet1_lo = 999999; //by this we simulate there is no difference
                } else {

                    pocet1_lo = dict_gincfz2[faze1];

                    // Computed counts are clamped to the range int.MinValue + 8 to int.MaxValue -
                    // 7 before the cast, so a sum of 3,000,000,000 becomes 2,147,483,640 instead
                    // of overflowing.
                    if (pocet1_lo >= int.MaxValue - 7) {
                        pocet1_lo = int.MaxValue - 7;
                    }
                    if (pocet1_lo <= int.MinValue + 8) {
                        pocet1_lo = int.MinValue + 8;
                    }

                    pocet_lic = (Int32)pocet1_lo;

                    try {
                        // A phase missing from the active list, that is one currently inactive,
                        // compares as a stored count of 0.
                        pocet1_lo = dict_gincfz[faze1];
                    } catch (System.Collections.Generic.KeyNotFoundException) {
                        pocet1_lo = 0;
                    }

                    // The stored value is clamped the same way so both sides of the comparison
                    // live in the same range.
                    if (pocet1_lo >= int.MaxValue - 7) {
                        pocet1_lo = int.MaxValue - 7;
                    }
                    if (pocet1_lo <= int.MinValue + 8) {
                        pocet1_lo = int.MinValue + 8;
                    }

                }

                // Any difference writes the computed count and sets the phase active, so an
                // inactive phase with a nonzero computed count is activated here; a computed 0
                // against a stored 0 leaves the row as it is.
                if (pocet1_lo != pocet_lic) {
                    //update
                    string sql_8 = @"
                             update vas.gincfaz
                                set dat_zmena 	= :a_current,
                                    zmenu_prov  = :a_zmenu_prov,
                                    pocet_lic	= :a_pocet,
                                    aktivita    = :a_aktivita
                              where faze        = :a_faze";
                    database.DbCommand(21370112, sql_8, new {
                        a_current = new GDateTimeCurrent(),
                        a_zmenu_prov = zmenu_prov,
                        a_pocet = pocet_lic,
                        a_aktivita = (Int16)GGincaktEnumShort.Aktivni,
                        a_faze = faze1
                    });
                }
            }


        }




    }
}
