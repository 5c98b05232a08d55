/*
 * Builds and reads PSP packages: a directory of page files split across five subfolders (ALTO,
 * amdSec, masterCopy, txt, userCopy) and described by a METS XML file. GPspInfo.LoadData gathers
 * content type, Dublin Core records and a page list, either from an existing METS_ file or, when
 * there is none, from a generated title record and the sorted masterCopy files.
 * GPspConstructor.VytvoritPspBalicek takes such a GPspInfo and writes METS from the sorted
 * subfolder files. It then optionally signs the METS with Cert and TsInfo, validates it, writes a
 * checksum list and info.xml, and can zip the result. Files are paired across subfolders purely by
 * position after a case-insensitive name sort, so every subfolder must hold the same number of
 * files.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Telvovio.General;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Microsoft.Win32;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Pdu.Interface
{
    /// <summary>
    /// pomocna trida pro rozhrani pro praci s PSP
    /// </summary>
    public static class GPduInterfaceCommon
    {
        /// <summary>
        /// slovnik s povolenymi koncovkami archivnich souboru a jejich mime type
        /// </summary>
        public static Dictionary<string, string> TypyPovolenychArchivnichSouboru
        {
            // A new dictionary is built on every get, so callers can change the result without
            // affecting later reads. Keys include the leading dot and use the default
            // case-sensitive comparer, so ".PDF" is not found.
            get
            {
                return new Dictionary<string, string> {
                { ".pdf", "application/pdf"},
                { ".png", "image/png"},
                { ".tiff", "image/tiff"},
                { ".jp2", "image/jp2"},
                { ".jpeg", "image/jpeg"},
                { ".jfif", "image/jpeg"},
                { ".mpeg", "video/mpeg"},
                { ".gif", "image/gif"},
                { ".mp2", "video/mp2"},
                { ".mp3", "audio/mp3"},
                { ".mpg", "video/mpeg"},
                { ".wav", "audio/wav"},
                { ".pcm", "audio/x-pcm"},
                { ".xml", "text/xml"},
                { ".txt", "text/plain" },
                { ".p7s", "application/pkcs7-signature" },
                { ".tst", "application/octet-stream"}
            };
            }
        }

        /// <summary>
        /// slovnik s prevody typu stran
        /// </summary>
        public static Dictionary<GPspPageType, string> TypyStranPsp
        {
            // Also rebuilt on each access; it maps page types to Czech display labels.
            get
            {
                return new Dictionary<GPspPageType, string> {
                { GPspPageType.titlePage, "Titulní strana"},
                { GPspPageType.tableOfContents, "Obsah"},
                { GPspPageType.blank, "Prázdná strana"},
                { GPspPageType.advertisement, "Inzerce"},
                { GPspPageType.normalPage, "Normální strana"},
                { GPspPageType.cover, "Obálka"},
                { GPspPageType.frontCover, "Přední desky"},
                { GPspPageType.backCover, "Zadní desky"},
                { GPspPageType.frontEndSheet, "Přední přídeští"},
                { GPspPageType.backEndSheet, "zadní přídeští"},
                { GPspPageType.spine, "Hřbet"},
                { GPspPageType.jacket, "Přebal"},
                { GPspPageType.frontJacket, "Reprezentativní obálka"},
                { GPspPageType.index, "Rejstřík"},
                { GPspPageType.listOfIllustrations, "Seznam ilustrací"},
                { GPspPageType.map, "Mapa"},
                { GPspPageType.listOfMaps, "Seznam map"},
                { GPspPageType.table, "Tabulka"},
                { GPspPageType.listOfTables, "Seznam tabulek"},
                { GPspPageType.flyLeaf, "Volný list"}
            };
            }
        }

        /// <summary>
        /// vrati mets z predaneho adresare s psp a v out vrati metadata psp a path na xml
        /// </summary>
        /// <param name="dirPath"></param>
        /// <param name="xmlPath"></param>
        /// <param name="sipName"></param>
        /// <returns>pokud mets neexistuje, vraci null</returns>
        public static XmlDocument GetMainXmlFromPspDir(string dirPath, out string xmlPath, out string sipName)
        {
            // Any failure here, such as a missing directory or unreadable or malformed XML, is
            // rethrown as a GNonFatalException.
            try
            {
                XmlDocument xmlDoc = null;
                xmlPath = "";
                sipName = "";
                //vyhledam METS
                DirectoryInfo di = new DirectoryInfo(dirPath);
                // Only the top level of dirPath is scanned. If several names match, the last file
                // enumerated decides xmlDoc, xmlPath and sipName.
                foreach (FileInfo fi in di.GetFiles())
                {
                    // The match is case-insensitive and can occur anywhere in the name, so
                    // "old_mets_x.xml" also matches.
                    if (fi.Name.ToUpper().Contains("METS_"))
                    {
                        xmlPath = string.Format("{0}/{1}", dirPath, fi.Name);
                        //nactu MAIN.xml
                        xmlDoc = new XmlDocument();
                        xmlDoc.Load(xmlPath);
                        // Drops the first five characters and the extension, so "METS_ABC123.xml"
                        // gives sipName "ABC123".
                        sipName = Path.GetFileNameWithoutExtension(fi.Name.Substring(5, fi.Name.Length - 5));
                    }
                }
                // With no METS file, the last segment of the directory path is used instead, so
                // "/data/ABC123" gives "ABC123".
                if (string.IsNullOrEmpty(sipName))
                {
                    sipName = Path.GetFileNameWithoutExtension(dirPath);
                }
                // Null when no matching file was found; LoadData uses this to switch to building
                // the data from masterCopy.
                return xmlDoc;
            }
            catch (Exception)
            {
                throw new GNonFatalException(29500001, 29550001);
            }
        }
    }

    #region GPspConstructor

    /// <summary>
    /// trida pro vytvareni PSP
    /// </summary>
    public class GPspConstructor
    {
        #region properties


        /// <summary>
        /// Signing certificate; while it is null, the generated METS is written unsigned.
        /// </summary>
        private GCertificate m_oGCert = null;

        public GCertificate Cert
        {
            get { return m_oGCert; }
            set { m_oGCert = value; }
        }

        /// <summary>
        /// Timestamp settings handed to the signing call; they matter only when Cert is set.
        /// </summary>
        private GTimeStampInfo m_oTsInfo = null;
        public GTimeStampInfo TsInfo
        {
            get { return m_oTsInfo; }
            set { m_oTsInfo = value; }
        }


        #endregion

        /// <summary>
        /// vytvori psp z dodaneho diru se SIP. Do dodaneho diru vygeneruje PSP bez kompletnich info a METS 
        /// </summary>
        /// <param name="pspDirPath">cesta k diru se strankami</param>
        /// <param name="newZipPath">volitelna cesta pro vytvoreni PSP pro archivaci</param>
        /// <param name="info">informace o strankach a tituly</param>
        /// <param name="desc"></param>
        public void VytvoritPspBalicek(string pspDirPath, string newZipPath, GPspInfo info, string desc)
        {
            // A GNonFatalException from the inner steps passes through unchanged; any other
            // exception is wrapped together with its message.
            try
            {
                // The package name is the last segment of pspDirPath and is used to name
                // METS_<name>.xml, <name>.md5 and the info.xml entries.
                string pspName = Path.GetFileName(pspDirPath);

                #region mets

                mets met = new mets();
                // Taken from the DC record marked with type title; it is empty when no record is
                // marked that way.
                string metsLabel = info.GetNazevTitulu();
                // A fresh GUID-based ID is made on every run, so rebuilding the same directory
                // yields a different root ID, and the signature below references this ID.
                string mome = string.Format("GS_{0}", Guid.NewGuid());
                met.ID = mome;
                met.LABEL = metsLabel;
                met.TYPE = info.TypObsahu.ToString();
                List<mdSecType> mdSecs = new List<mdSecType>();
                // Each OaiDcTag becomes one dmdSec whose ID is the tag's Name. The tag is
                // serialized to UTF-8 XML and parsed again so its root element can be embedded as
                // xmlData.
                foreach (OaiDcTag tag in info.DcTags)
                {
                    mdSecType md = new mdSecType();
                    md.ID = tag.Name;
                    md.mdWrap = new mdSecTypeMdWrap();
                    md.mdWrap.MIMETYPE = "text/xml";
                    md.mdWrap.MDTYPE = mdSecTypeMdRefMDTYPE.DC;
                    mdSecTypeMdWrapXmlData xmlData = new mdSecTypeMdWrapXmlData();
                    XmlDocument oaiXml = new XmlDocument();
                    oaiXml.LoadXml(Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(tag.Tag)));
                    xmlData.Any = new XmlElement[] { oaiXml.DocumentElement };
                    md.mdWrap.Item = xmlData;
                    mdSecs.Add(md);
                }
                met.dmdSec = mdSecs.ToArray();
                //vsechny pridelene ids
                List<fileType> master = new List<fileType>();
                List<fileType> user = new List<fileType>();
                List<fileType> alto = new List<fileType>();
                List<fileType> txt = new List<fileType>();
                List<fileType> amd = new List<fileType>();
                List<divType> structMapDivs = new List<divType>();
                // Passing null for the old structMap means each page div takes its ID and type
                // from info.Files at the same position.
                met.fileSec = CreateFileSec(info, pspDirPath, null, master, user, alto, txt, amd, out structMapDivs);


                #region div

                structMapType structMap = new structMapType();
                structMap.LABEL = "Physical_Structure";
                structMap.TYPE = "PHYSICAL";
                // The top-level physical div holds one child div per page, in sorted file order.
                divType mainDiv = new divType { LABEL = met.LABEL, TYPE = info.TypObsahu.ToString(), ID = "DIV_P_0000" };
                mainDiv.div = structMapDivs.ToArray();
                structMap.div = mainDiv;
                met.structMap = new structMapType[] { structMap };

                #endregion


                // The METS is written to disk first because the signing step reloads it as an
                // XmlDocument and validation works on the file path.
                string metsPath = string.Format(@"{0}/METS_{1}.xml", pspDirPath, pspName);
                GIOSupport.BytesToFile(GXmlWorker.SerializeToXmlUTF8(met), metsPath, true);

                #endregion

                #region docasna

                // The document loaded from the file just written is the one passed for signing.
                XmlDocument pspMets = new XmlDocument();
                pspMets.Load(string.Format(@"{0}/METS_{1}.xml", pspDirPath, pspName));

                #endregion

                #region podepis

                if (m_oGCert != null)
                {
                    // The signature is tied to the root ID attribute, the GS_ value assigned
                    // above. The timestamp settings are passed even when they are null.
                    GSipCommon.PodepsatXmlDokument(pspMets,
                                                   metsPath,
                                                   m_oGCert,
                                                   "ID",
                                                   pspMets.DocumentElement.Attributes["ID"].Value,
                                                   true,
                                                   m_oTsInfo,
                                                   true);
                }

                #endregion

                #region validace

                // Validation runs on the file on disk after any signing; on failure, the
                // validator's message travels in the exception and no checksum or info file is
                // written.
                string valRes = "";
                if (!GSipCommon.ValidateMets(metsPath, out valRes))
                {
                    throw (new GNonFatalException(29500003,
                        29550003, valRes));
                }

                #endregion

                #region zbyle soubory

                // The order matters. The checksum file hashes the final METS, so it must come
                // after signing. The info file counts and sizes everything on disk, so it runs
                // after the checksum file exists.
                CreateMd5File(pspDirPath, pspName, master, user, alto, txt, amd);
                CreateInfoFile(pspDirPath, pspName, master, user, alto, txt, amd, desc);

                #endregion

                //zazipovat
                if (!string.IsNullOrEmpty(newZipPath))
                {
                    // Zips the parent of pspDirPath, so the archive holds the package directory
                    // together with anything else in that parent.
                    GZip.ZipDirectoryContent(new DirectoryInfo(pspDirPath).Parent.FullName, newZipPath, -1);
                }

            }
            catch (GNonFatalException) { throw; }
            catch (Exception e)
            {
                throw (new GNonFatalException(29500005,
                    29550004, e, e.Message));
            }
        }

        /// <summary>
        /// creates structure for mets
        /// </summary>
        /// <param name="info"></param>
        /// <param name="pspDirPath"></param>
        /// <param name="oldStructMap">pokud je definovano, pouzije se kvuli atributum u divu</param>
        /// <param name="master"></param>
        /// <param name="user"></param>
        /// <param name="alto"></param>
        /// <param name="txt"></param>
        /// <param name="amd"></param>
        /// <param name="structMapDivs"></param>
        /// <returns></returns>
        private static metsTypeFileSec CreateFileSec(GPspInfo info,
            string pspDirPath,
            structMapType oldStructMap,
            List<fileType> master,
            List<fileType> user,
            List<fileType> alto,
            List<fileType> txt,
            List<fileType> amd,
            out List<divType> structMapDivs)
        {
            // All five subfolders must exist, or GetFiles throws and the caller wraps the error.
            // Each array is sorted by name ignoring case, so index i means the same page only if
            // the names sort alike in every folder.
            DirectoryInfo dirAlto = new DirectoryInfo(pspDirPath + @"/ALTO");
            FileInfo[] arrAlto = dirAlto.GetFiles().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
            DirectoryInfo dirAMD = new DirectoryInfo(pspDirPath + @"/amdSec");
            FileInfo[] arrAMD = dirAMD.GetFiles().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
            DirectoryInfo dirMasterCopy = new DirectoryInfo(pspDirPath + @"/masterCopy");
            FileInfo[] arMasterCopy = dirMasterCopy.GetFiles().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
            DirectoryInfo dirTxt = new DirectoryInfo(pspDirPath + @"/txt");
            FileInfo[] arTxt = dirTxt.GetFiles().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
            DirectoryInfo dirUserCopy = new DirectoryInfo(pspDirPath + @"/userCopy");
            FileInfo[] arUserCopy = dirUserCopy.GetFiles().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();

            //kontrola zda jsou soubory ve vsech adresarch
            if (arrAlto.Length != arrAMD.Length || arrAlto.Length != arMasterCopy.Length || arrAlto.Length != arTxt.Length ||
                arrAlto.Length != arUserCopy.Length)
            {
                // Reached when any folder's count differs from ALTO's, for example 10 ALTO files
                // against 9 txt files. Only the counts are compared, not the names.
                throw (new GNonFatalException(29500006,
                    29550005));
            }

            // The out list is assigned only after the count check succeeds.
            structMapDivs = new List<divType>();

            //iterate trough all files and create file and div
            for (int i = 0; i < arrAlto.Length; i++)
            {
                // For each page index, one fileType per folder is appended to the caller's lists,
                // plus one div. When an old structMap is given, its i-th page div is reused, so it
                // needs at least as many page divs as there are files.
                alto.Add(CreateFile(arrAlto, i));
                user.Add(CreateFile(arUserCopy, i));
                master.Add(CreateFile(arMasterCopy, i));
                txt.Add(CreateFile(arTxt, i));
                amd.Add(CreateFile(arrAMD, i));
                structMapDivs.Add(CreateDiv(info, oldStructMap != null ? oldStructMap.div.div[i] : null, arrAlto, arrAMD, arMasterCopy, arUserCopy, arTxt, i));
            }

            //iterate through all files in one fileGrps
            List<metsTypeFileSecFileGrp> grps = new List<metsTypeFileSecFileGrp>();
            // Group IDs and USE values are fixed; masterCopy and userCopy both use "Images".
            grps.Add(CreateFileGrp("MC_IMGGRP", "Images", master));
            grps.Add(CreateFileGrp("UC_IMGGRP", "Images", user));
            grps.Add(CreateFileGrp("ALTOGRP", "Layout", alto));
            grps.Add(CreateFileGrp("TXTGRP", "Text", txt));
            grps.Add(CreateFileGrp("TECHMDGRP", "Technical Metadata", amd));
            metsTypeFileSec sec = new metsTypeFileSec { fileGrp = grps.ToArray() };

            return sec;
        }

        /// <summary>
        /// vytvori info soubor se seznamem souboru psp
        /// </summary>
        /// <param name="pspDir"></param>
        /// <param name="pspName"></param>
        /// <param name="master"></param>
        /// <param name="user"></param>
        /// <param name="alto"></param>
        /// <param name="txt"></param>
        /// <param name="amd"></param>
        /// <param name="desc"></param>
        private static void CreateInfoFile(string pspDir, string pspName, List<fileType> master, List<fileType> user, List<fileType> alto,
                                    List<fileType> txt, List<fileType> amd, string desc)
        {
            // The creation time is local time.
            psp_info info = new psp_info
            {
                created = DateTime.Now,
                createdSpecified = true,
                packageid = pspName,
                creator = "Telvovio spol. s r.o. - " + desc
            };
            int fileCount = 0;
            // The recursive byte total of every file in pspDir is cast to uint; in the default
            // unchecked context, totals above uint.MaxValue wrap around.
            info.size = (uint)GetDirectorySize(pspDir, out fileCount);
            info.sizeSpecified = true;
            //vyjmu z nej info soubor (nemuze tam byt)
            string infoPath = pspDir + @"/info.xml";
            // On a rebuild, the info.xml from a previous run is already on disk and was counted,
            // so it is subtracted from the count; its bytes remain in the size.
            if (File.Exists(infoPath))
            {
                fileCount--;
            }
            // The count is cast to ushort, so more than 65535 files wrap around.
            info.itemlist = new infoItemlist { ITEMTOTAL = (ushort)fileCount, ITEMTOTALSpecified = true };


            // Entries follow the same group order as the checksum file: ALTO, amdSec, masterCopy,
            // txt, userCopy, then the METS and checksum entries.
            List<string> ham = new List<string>();
            AppendInfoItems(alto, ham);
            AppendInfoItems(amd, ham);
            AppendInfoItems(master, ham);
            AppendInfoItems(txt, ham);
            AppendInfoItems(user, ham);
            // These use the ".\" prefix and backslashes, the same form AppendInfoItems produces
            // from the file hrefs.
            ham.Add(string.Format(@".\METS_{0}.xml", pspName));
            ham.Add(string.Format(@".\MD5_{0}.md5", pspName));
            info.itemlist.item = ham.ToArray();
            GIOSupport.BytesToFile(GXmlWorker.SerializeToXmlUTF8(info), infoPath, true);
        }

        /// <summary>
        /// does not add mets/md5/info files
        /// </summary>
        /// <param name="files"></param>
        /// <param name="list"></param>
        private static void AppendInfoItems(List<fileType> files, List<string> list)
        {
            if (files != null)
            {
                foreach (fileType ft in files)
                {
                    // Only the first FLocat is read, and CreateFile sets exactly one. An href
                    // "./ALTO/a.xml" becomes ".\ALTO\a.xml".
                    list.Add(ft.FLocat[0].href.Replace('/', '\\'));
                }
            }
        }

        /// <summary>
        /// vrati velikost souboru v ADRESARI rekurzivne a v out jejich pocet
        /// </summary>
        /// <param name="p"></param>
        /// <param name="fileCount"></param>
        /// <returns></returns>
        private static long GetDirectorySize(string p, out int fileCount)
        {
            // Counts files in all subdirectories too, including the METS, the checksum file and
            // any earlier info.xml.
            string[] files = Directory.GetFiles(p, "*.*", SearchOption.AllDirectories);
            fileCount = files.Length;
            long size = 0;
            foreach (string name in files)
            {
                FileInfo info = new FileInfo(name);
                size += info.Length;
            }

            return size;
        }

        /// <summary>
        /// creates file for md5 hashes of other files
        /// </summary>
        /// <param name="pspDir"></param>
        /// <param name="pspName"></param>
        /// <param name="master"></param>
        /// <param name="user"></param>
        /// <param name="alto"></param>
        /// <param name="txt"></param>
        /// <param name="amd"></param>
        private static void CreateMd5File(string pspDir, string pspName, List<fileType> master, List<fileType> user, List<fileType> alto,
                                    List<fileType> txt, List<fileType> amd)
        {
            // File.Create truncates an existing file, so a rerun starts the list afresh. The
            // stream is disposed at once so the appends below can open the file.
            string md5Path = string.Format(@"{0}/{1}.md5", pspDir, pspName);
            //vytvorim soubor
            using (FileStream _ = File.Create(md5Path))
            {
            }
            // Each record is written with a leading newline, so the file begins with an empty
            // line.
            AddRecordToMd5File(md5Path, alto);
            AddRecordToMd5File(md5Path, amd);
            AddRecordToMd5File(md5Path, master);
            AddRecordToMd5File(md5Path, txt);
            AddRecordToMd5File(md5Path, user);
            string metsPath = string.Format(@"{0}/METS_{1}.xml", pspDir, pspName);
            // The METS hash is computed here from the file as it is now, signed if Cert was set,
            // rather than taken from a fileType.
            File.AppendAllText(md5Path, Environment.NewLine + string.Format("{0} {1}", new GHash(null).ComputeToHexa(GIOSupport.FileToBytes(metsPath), GHashAlgEnum.SHA1),
                string.Format(@".\METS_{0}.xml", pspName)));
        }

        /// <summary>
        /// append files information to md5 file
        /// </summary>
        /// <param name="md5File"></param>
        /// <param name="files"></param>
        private static void AddRecordToMd5File(string md5File, List<fileType> files)
        {
            if (files != null)
            {
                foreach (fileType ft in files)
                {
                    // CHECKSUM is the SHA-1 hex that CreateFile computed when the fileSec was
                    // built, followed by the backslash form of the relative path.
                    string line = string.Format("{0} {1}", ft.CHECKSUM, ft.FLocat[0].href.Replace('/', '\\'));
                    File.AppendAllText(md5File, Environment.NewLine + line);
                }
            }
        }

        /// <summary>
        /// creates div for new psp
        /// </summary>
        /// <param name="info"></param>
        /// <param name="old"></param>
        /// <param name="alto"></param>
        /// <param name="amd"></param>
        /// <param name="master"></param>
        /// <param name="user"></param>
        /// <param name="txt"></param>
        /// <param name="pos"></param>
        /// <returns></returns>
        private static divType CreateDiv(GPspInfo info, divType old, FileInfo[] alto, FileInfo[] amd, FileInfo[] master, FileInfo[] user, FileInfo[] txt, int pos)
        {
            divType div = new divType();
            // Reusing an old div keeps its ID, labels, order and type. Otherwise the ID and type
            // come from info.Files[pos], so info.Files needs at least as many entries as files,
            // and ORDER is the zero-based index, "0" for the first page.
            if (old != null)
            {
                div.ID = old.ID;
                div.LABEL = old.LABEL;
                div.ORDER = old.ORDER;
                div.ORDERLABEL = old.ORDERLABEL;
                div.TYPE = old.TYPE;
            }
            else
            {
                div.ID = info.Files[pos].Id;
                div.ORDER = pos.ToString();
                div.TYPE = info.Files[pos].Typ.ToString();
            }
            List<divTypeFptr> fptrs = new List<divTypeFptr>();
            // Each fptr uses the same name-without-extension that CreateFile assigns as the file
            // ID, so the div points at the matching fileType in every group. The ALTO pointer
            // comes first, and LoadData reads that first pointer.
            fptrs.Add(new divTypeFptr { FILEID = Path.GetFileNameWithoutExtension(alto[pos].Name) });
            fptrs.Add(new divTypeFptr { FILEID = Path.GetFileNameWithoutExtension(amd[pos].Name) });
            fptrs.Add(new divTypeFptr { FILEID = Path.GetFileNameWithoutExtension(master[pos].Name) });
            fptrs.Add(new divTypeFptr { FILEID = Path.GetFileNameWithoutExtension(user[pos].Name) });
            fptrs.Add(new divTypeFptr { FILEID = Path.GetFileNameWithoutExtension(txt[pos].Name) });
            div.fptr = fptrs.ToArray();
            return div;
        }

        /// <summary>
        /// creates fileGrp
        /// </summary>
        /// <param name="id">ID of file group</param>
        /// <param name="use">USE of file group</param>
        /// <param name="files"></param>
        private static metsTypeFileSecFileGrp CreateFileGrp(string id, string use, List<fileType> files)
        {
            metsTypeFileSecFileGrp grp = new metsTypeFileSecFileGrp();
            grp.ID = id;
            grp.USE = use;
            // Items keep the list order, which is the sorted file order.
            grp.Items = files.ToArray();
            return grp;
        }

        /// <summary>
        /// creates mets file entry
        /// </summary>
        /// <param name="files"></param>
        /// <param name="pos"></param>
        private static fileType CreateFile(IList<FileInfo> files, int pos)
        {
            fileType f = new fileType();
            // The ID is the file name without its extension, so "0001.jp2" gives "0001".
            f.ID = Path.GetFileNameWithoutExtension(files[pos].Name);
            // "text/xml" is used only when the MIME lookup throws.
            f.MIMETYPE = GetMimeType(files[pos].Extension, "text/xml");
            // SEQ is the zero-based position in the sorted folder.
            f.SEQ = pos;
            f.SEQSpecified = true;
            // The whole file is read into memory and hashed with SHA-1.
            f.CHECKSUM = new GHash(null).ComputeToHexa(GIOSupport.FileToBytes(files[pos].FullName), GHashAlgEnum.SHA1);
            f.CHECKSUMTYPESpecified = true;
            f.CHECKSUMTYPE = mdSecTypeMdRefCHECKSUMTYPE.SHA1;
            f.CREATED = files[pos].CreationTime;
            f.CREATEDSpecified = true;
            // The href is relative, made of the folder name and file name, e.g.
            // "./masterCopy/0001.jp2".
            fileTypeFLocat flocat = new fileTypeFLocat
                                        {
                                            LOCTYPE = mdSecTypeMdRefLOCTYPE.URL,
                                            href =
                                                string.Format("./{0}/{1}",
                                                              Path.GetFileName(files[pos].DirectoryName),
                                                              files[pos].Name)
                                        };
            f.FLocat = new[] { flocat };
            return f;
        }

        /// <summary>
        /// returns mimetype for file extension. If the type is unknown, application/unknown is returned; on error the default
        /// </summary>
        /// <param name="ext"></param>
        /// <param name="def">default return value on error</param>
        private static string GetMimeType(string ext, string def)
        {
            try
            {

                // Any extension containing JP2, in any case, returns before the registry is
                // consulted.
                if (ext.ToUpper().Contains("JP2"))
                {
                    return "image/jp2";
                }
                //   extension    = "."executable extension  (i.e: ".txt");  
                string type = "application/unknown";
                // Otherwise the Windows registry class entry for the extension supplies its
                // Content Type value; extensions without one give application/unknown.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(ext);
                if (regKey != null && regKey.GetValue("Content Type") != null)
                {
                    type = regKey.GetValue("Content Type").ToString();
                }
                return type;
            }
            catch
            {
                // Any exception, for example a null extension or a registry access error, returns
                // the caller's default.
                return def;
            }
        }
    }

    #endregion

    #region GPspPageInfo

    /// <summary>
    /// Per-page entry. Id becomes the page div ID in new METS and Name holds the page's file name
    /// stem. Typ stays normalPage unless set otherwise.
    /// </summary>
    public class GPspPageInfo
    {
        #region properties

        private string m_sName = "";
        public string Name
        {
            get { return m_sName; }
            set { m_sName = value; }
        }

        private string m_sId = "";
        public string Id
        {
            get { return m_sId; }
            set { m_sId = value; }
        }

        private GPspPageType m_oTyp = GPspPageType.normalPage;
        public GPspPageType Typ
        {
            get { return m_oTyp; }
            set { m_oTyp = value; }
        }


        #endregion

        #region constructor

        public GPspPageInfo(string id, string name, GPspPageType typ)
        {
            m_sName = name;
            m_oTyp = typ;
            m_sId = id;
        }

        #endregion
    }

    #endregion

    #region GPspInfo

    /// <summary>
    /// trida slouzi pro predavani dat pro metodu na vytvareni archivniho souboru PSP
    /// </summary>
    public class GPspInfo
    {
        #region properties

        /// <summary>
        /// LoadData sets this to sipName. VytvoritPspBalicek takes its METS label from the DC title
        /// instead.
        /// </summary>
        private string m_sNazev = "";
        public string Nazev
        {
            get { return m_sNazev; }
            set { m_sNazev = value; }
        }

        private GTypObsahuPsp m_eTypObsahu;
        public GTypObsahuPsp TypObsahu
        {
            get { return m_eTypObsahu; }
            set { m_eTypObsahu = value; }
        }

        /// <summary>
        /// Each tag becomes one dmdSec, and GetNazevTitulu searches this list for the title.
        /// </summary>
        private List<OaiDcTag> m_oDcTags = new List<OaiDcTag>();
        public List<OaiDcTag> DcTags
        {
            get { return m_oDcTags; }
            set { m_oDcTags = value; }
        }

        /// <summary>
        /// Order must match the sorted files in the subfolders, because CreateDiv indexes this list
        /// by page position.
        /// </summary>
        private List<GPspPageInfo> m_oFiles = new List<GPspPageInfo>();

        public List<GPspPageInfo> Files
        {
            get { return m_oFiles; }
            set { m_oFiles = value; }
        }


        #endregion

        #region staticke

        /// <summary>
        /// nacte data o psp z listu title pageImages
        /// </summary>
        /// <param name="pspDirPath"></param>
        /// <returns></returns>
        public static GPspInfo LoadData(string pspDirPath, string desc = "")
        {
            // There are two paths. When a METS_ file exists, content type, DC records and page
            // divs are read from it; otherwise a title DC record and one page per masterCopy file
            // are generated.
            string mainXmlPath;
            string sipName;
            XmlDocument xmlDoc = GPduInterfaceCommon.GetMainXmlFromPspDir(pspDirPath, out mainXmlPath, out sipName);
            GPspInfo od = new GPspInfo();
            od.Nazev = sipName;
            if (xmlDoc != null)
            {
                XmlNamespaceManager nsManager = GXmlWorker.CreateNamespaceManager(xmlDoc);
                string prefix = nsManager.LookupPrefix("http://www.loc.gov/METS/");
                // Looks for the mets element by namespace prefix, then by unprefixed name.
                // Reloading the document from that element makes mets the root even when it was
                // wrapped in another element.
                XmlNode nodeRoot = xmlDoc.SelectSingleNode(String.Format("//{0}:mets", prefix), nsManager);
                if (nodeRoot != null)
                {
                    xmlDoc.LoadXml(nodeRoot.OuterXml);
                }
                else
                {
                    nodeRoot = xmlDoc.SelectSingleNode("//mets", nsManager);
                    if (nodeRoot != null)
                    {
                        xmlDoc.LoadXml(nodeRoot.OuterXml);
                    }
                    else
                    {
                        // Thrown when the file contains no mets element under either lookup.
                        throw new GNonFatalException(29500002, 29550002);
                    }
                }
                // The root TYPE must match a GTypObsahuPsp member name exactly, since Enum.Parse
                // is case-sensitive here; otherwise the exception escapes unwrapped.
                od.TypObsahu = (GTypObsahuPsp)Enum.Parse(typeof(GTypObsahuPsp), xmlDoc.DocumentElement.Attributes["TYPE"].Value.ToString());
                // DC records are read only when the namespace manager yields a Dublin Core prefix.
                if (!string.IsNullOrEmpty(GSipCommon.GetDublinCorePrefix(nsManager)))
                {
                    foreach (XmlNode dcTagNode in xmlDoc.SelectNodes(String.Format("//{0}:mdWrap//{0}:xmlData//{1}:dc",
                                GSipCommon.GetMetsPrefix(nsManager),
                                GSipCommon.GetDublinCorePrefix(nsManager)),
                                        nsManager))
                    {
                        XmlDocument dcDoc = new XmlDocument();
                        dcDoc.LoadXml(dcTagNode.OuterXml);
                        oai_dcType oaiTag = GXmlWorker.DeserializeXml<oai_dcType>(dcDoc);
                        // The dmdSec ID sits three levels up (dc, xmlData, mdWrap, dmdSec), so the
                        // tag Name round-trips the ID that VytvoritPspBalicek writes.
                        od.DcTags.Add(new OaiDcTag(dcTagNode.ParentNode.ParentNode.ParentNode.Attributes["ID"].Value.ToString(), oaiTag));
                    }
                }

                //structMap je ValidationType ale tag div je xml:any -> nelze deserializovat pres GXmlWorker kvuli tomuto
                //pracuji s nim "rucne"
                foreach (XmlNode structMap in xmlDoc.SelectNodes(String.Format("//{0}:structMap[@TYPE='PHYSICAL']/{0}:div/{0}:div", GSipCommon.GetMetsPrefix(nsManager)), nsManager))
                {
                    // The page's file is found through the FILEID of the div's first child node.
                    // In packages built here, that first pointer is the ALTO file.
                    XmlNode fileNode = xmlDoc.SelectSingleNode(String.Format("//{0}:file[@ID='{1}']", GSipCommon.GetMetsPrefix(nsManager), structMap.ChildNodes[0].Attributes["FILEID"].Value.ToString()), nsManager);
                    string metsHref = "";
                    if (fileNode != null)
                    {
                        // Takes the first attribute whose name contains href, such as xlink:href,
                        // on the file's first child node.
                        foreach (XmlAttribute attr in fileNode.ChildNodes[0].Attributes)
                        {
                            if (attr.Name.Contains("href"))
                            {
                                metsHref = attr.Value;
                                break;
                            }
                        }
                        //kontrola na specialni znaky
                        if (metsHref.Contains(sipName))
                        {
                            metsHref = Path.GetFileNameWithoutExtension(metsHref.Substring(metsHref.IndexOf(sipName)));
                        }
                        else
                        {
                            metsHref = Path.GetFileNameWithoutExtension(metsHref);
                        }
                    }
                    // The div TYPE is lower-cased to parse into the lowercase enum, and the cast
                    // to GPspPageType maps by underlying numeric value.
                    GPspPageTypeLowerCase pageType = (GPspPageTypeLowerCase)Enum.Parse(typeof(GPspPageTypeLowerCase), structMap.Attributes["TYPE"].Value.ToString().ToLower());
                    od.Files.Add(new GPspPageInfo(structMap.Attributes["ID"].Value.ToString(), metsHref, (GPspPageType)pageType));
                }
            }
            else
            {
                // Without a METS file, a single DC record with ID DCMD_TITLE_0001 is built from
                // Nazev, plus a description when desc is given.
                od.DcTags = new List<OaiDcTag>();
                oai_dcType newMetsType = new oai_dcType();
                List<AttributeName> attrs = new List<AttributeName>();
                List<elementType> values = new List<elementType>();
                attrs.Add(AttributeName.title);
                // Only title and description items are added here, while GetNazevTitulu accepts a
                // record only if it has a type item equal to title.
                values.Add(new elementType { Value = od.Nazev });
                if (!string.IsNullOrEmpty(desc))
                {
                    attrs.Add(AttributeName.description);
                    values.Add(new elementType { Value = desc });
                }
                newMetsType.Items = values.ToArray();
                newMetsType.ItemsElementName = attrs.ToArray();
                OaiDcTag title = new OaiDcTag("DCMD_TITLE_0001", newMetsType);
                od.DcTags.Add(title);
                //nacist jednotlive strany a doplnit jejich ID
                od.Files = new List<GPspPageInfo>();
                // IDs start at PageID_1 for the first masterCopy file in case-insensitive name
                // order.
                int i = 1; //id stranek
                DirectoryInfo di = new DirectoryInfo(pspDirPath + @"/masterCopy");
                FileInfo[] fis = di.GetFiles().OrderBy(f => f.Name, StringComparer.OrdinalIgnoreCase).ToArray();
                foreach (FileInfo fi in fis)
                {
                    // The name drops the first three characters and the extension, so
                    // "MC_0001.jp2" gives "0001". A name shorter than three characters makes
                    // Substring throw.
                    od.Files.Add(new GPspPageInfo(string.Format("PageID_{0}", i), Path.GetFileNameWithoutExtension(fi.Name.Substring(3)), GPspPageType.normalPage));
                    i++;
                }
            }
            return od;
        }


        #endregion

        /// <summary>
        /// vrati Title ktery je v oai dc
        /// pokud z nejakeho neznameho duvodu neexistuje title tak vrati prazdny string
        /// </summary>
        /// <returns></returns>
        public string GetNazevTitulu()
        {
            // Returns the title of the first record that has an item named type whose string form
            // is "title", ignoring case. Within that record, only the first title item counts, and
            // it is prefixed with a space, so a title "Kniha" comes back as " Kniha". Item order
            // inside the record does not matter; with no matching record, the result is empty.
            foreach (OaiDcTag tag in DcTags)
            {
                bool isMain = false;
                string title = "";
                for (int i = 0; i < tag.Tag.Items.Length; i++)
                {
                    if (tag.Tag.ItemsElementName[i].ToString().ToLower() == "type" && tag.Tag.Items[i].ToString().ToLower() == "title")
                    {
                        isMain = true;
                    }
                    else if (tag.Tag.ItemsElementName[i].ToString().ToLower() == "title" && string.IsNullOrEmpty(title))
                    {
                        title += " " + tag.Tag.Items[i].ToString();
                    }
                }
                if (isMain)
                {
                    return title;
                }
            }
            return "";
        }
    }

    #endregion

    #region OaiDcTag

    /// <summary>
    /// nazev tagu a tag
    /// </summary>
    public class OaiDcTag
    {
        /// <summary>
        /// Used as the dmdSec ID when the METS is generated, and read back from that ID by
        /// LoadData.
        /// </summary>
        public string Name { get; set; }
        public oai_dcType Tag { get; set; }

        public OaiDcTag(string name, oai_dcType tag)
        {
            Name = name;
            Tag = tag;
        }

        /// <summary>
        /// Returns Name, so lists of tags show their IDs.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    #endregion
}
