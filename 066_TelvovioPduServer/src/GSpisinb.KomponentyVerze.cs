//using Database; // no part declares this namespace
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using ColSpisinb = Telvovio.Pdu.Interface.GSpisinbDataSet.Colspisinb;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace Telvovio.Pdu.Server
{
    public partial class GSpisinb : GAppLogic, IGSpisinb
    {
        private void VlozitObrazNeboPrilohu(NoveZalozenaPisemnostInfo novaPis, XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, XmlNode souborRootDiv, XmlNode souborFptr, MemoryStream file, string idExt, Dictionary<string, MemoryStream> files, ref GString ixb, ref bool maPisemnostObraz)
        {
            try
            {
                GWflEle wflEle = new GWflEle();
                bool isPdf = false;
                string fileName = "";

                // A LABEL attribute on the parent div of the fptr gives the file name directly.
                // Only when it is absent does the code read the component metadata, and each
                // missing step of that chain throws its own non-fatal error.
                if (souborFptr.ParentNode.Attributes["LABEL"] != null)
                {
                    fileName = souborFptr.ParentNode.Attributes["LABEL"].InnerText;
                }
                else
                {
                    // The chain runs from the component node to its Popis element and then to the
                    // Komentar element, whose text becomes the file name.
                    XmlNode komponentaNode = GetKomponentaNode(sipBalicek, namespaceManager, souborFptr, souborRootDiv);
                    if (komponentaNode == null)
                    {
                        throw new GNonFatalException(2950176, 29550126);
                    }

                    XmlNode komponentaPopisNode = GetPopisKomponentyNode(komponentaNode, sipBalicek, namespaceManager);
                    if (komponentaPopisNode == null)
                    {
                        throw new GNonFatalException(2950177, 29550127);
                    }

                    XmlNode fileNameNode = GetPopisKomponentySubNode(komponentaPopisNode, "Komentar", sipBalicek, namespaceManager);
                    if (fileNameNode == null)
                    {
                        // The FILEID of the fptr is passed into the error so the failing file can
                        // be identified.
                        throw new GNonFatalException(2950140, 29550108,
                            souborFptr.Attributes["FILEID"].InnerText);
                    }

                    fileName = fileNameNode.InnerText;
                }
                // Path.GetExtension keeps the leading dot, so "scan.pdf" gives ".pdf", upper-cased
                // to ".PDF", which matches the second comparison; ToUpper makes the test
                // case-insensitive.
                if (Path.GetExtension(fileName).ToUpper() == "PDF" || Path.GetExtension(fileName).ToUpper() == ".PDF")
                {
                    isPdf = true;
                }
                // A companion stream stays null when no sibling div of that kind exists or when
                // files has no entry for its FILEID, because TryGetValue sets the out value to
                // null on a miss.
                MemoryStream podpisStream = null;
                MemoryStream casSigStream = null;
                string podpisPath = "";
                string casSigPath = "";
                string formatAtt = "";
                string idExtPodpisSoubor = "";
                string idExtCasSigSoubor = "";
                // All children of the fptr's parent div are scanned, and only those with a TYPE
                // attribute are considered. If several children of the same kind appear, the last
                // one overwrites the earlier values.
                foreach (XmlNode child in souborFptr.ParentNode.ChildNodes)
                {
                    if (child.Attributes["TYPE"] != null)
                    {
                        switch (child.Attributes["TYPE"].InnerText)
                        {
                            // A literal TYPE names the companion directly: the FILEID comes from
                            // the child's first child node, and the path comes from the child's
                            // own LABEL.
                            case "Podpis":
                                {
                                    idExtPodpisSoubor = child.ChildNodes[0].Attributes["FILEID"].InnerText;
                                    files.TryGetValue(idExtPodpisSoubor, out podpisStream);
                                    podpisPath = child.Attributes["LABEL"].InnerText;
                                }
                                break;
                            case "Časové razítko":
                                {
                                    idExtCasSigSoubor = child.ChildNodes[0].Attributes["FILEID"].InnerText;
                                    files.TryGetValue(idExtCasSigSoubor, out casSigStream);
                                    // For a time stamp the LABEL goes into formatAtt rather than a
                                    // path variable, and it is passed on in the format position.
                                    formatAtt = child.Attributes["LABEL"].InnerText;
                                }
                                break;
                            case "komponenta":
                                // For a generic "komponenta" div the kind is read from component
                                // metadata through GetTypKomponenty. Kinds other than signature
                                // and time stamp are ignored here.
                                switch (GetTypKomponenty(sipBalicek, namespaceManager, child, child.ChildNodes[0]))
                                {
                                    case GSipCommon.TypKomponenty.Podpis:
                                        {
                                            idExtPodpisSoubor = child.ChildNodes[0].Attributes["FILEID"].InnerText;
                                            files.TryGetValue(idExtPodpisSoubor, out podpisStream);
                                            podpisPath = child.Attributes["LABEL"].InnerText;
                                        }
                                        break;
                                    case GSipCommon.TypKomponenty.Casovasigna:
                                        {
                                            idExtCasSigSoubor = child.ChildNodes[0].Attributes["FILEID"].InnerText;
                                            files.TryGetValue(idExtCasSigSoubor, out casSigStream);
                                            formatAtt = child.Attributes["LABEL"].InnerText;
                                        }
                                        break;
                                }
                                break;
                        }
                    }//if(child.Attributes["TYPE"]!=null)
                }//foreach (XmlNode child in souborFptr.ParentNode.ChildNodes)

                // Both variables receive the same value; for example, "smlouva.pdf" gives
                // "smlouva" for each.
                string fileNameNoExt = Path.GetFileNameWithoutExtension(fileName);
                string origNameNoExt = Path.GetFileNameWithoutExtension(fileName);

                // The TYPE of the root div chooses between image and attachment. An unrecognised
                // TYPE or component kind inserts nothing and leaves ixb as it came in.
                switch (souborRootDiv.Attributes["TYPE"].InnerText)
                {
                    case "Elektronický obraz":
                        maPisemnostObraz = true;
                        {
                            // The image path returns the new ixb as its result, while the
                            // attachment path updates ixb through ref.
                            ixb = VlozeniElObrazu(novaPis, file, idExt, isPdf, fileNameNoExt,
                                origNameNoExt, fileName, podpisStream, casSigStream, podpisPath, formatAtt, idExtPodpisSoubor, idExtCasSigSoubor);
                        }
                        break;
                    case "Elektronická příloha":
                        {
                            VlozeniElPrilohy(novaPis,  file,ref ixb, idExt, isPdf, fileNameNoExt,
                                origNameNoExt, fileName, podpisStream, casSigStream, podpisPath, formatAtt, idExtPodpisSoubor, idExtCasSigSoubor);
                        }
                        break;
                    case "komponenta":
                        switch (GetTypKomponenty(sipBalicek, namespaceManager, souborRootDiv, souborFptr))
                        {
                            case GSipCommon.TypKomponenty.ElObraz:
                                {
                                    maPisemnostObraz = true;
                                    ixb = VlozeniElObrazu(novaPis, file, idExt, isPdf, fileNameNoExt,
                                        origNameNoExt, fileName,podpisStream,casSigStream,podpisPath, formatAtt, idExtPodpisSoubor, idExtCasSigSoubor);
                                }
                                break;
                            case GSipCommon.TypKomponenty.ElPriloha:
                                {
                                    VlozeniElPrilohy(novaPis, file, ref ixb, idExt, isPdf, fileNameNoExt,
                                    origNameNoExt, fileName, podpisStream, casSigStream, podpisPath, formatAtt, idExtPodpisSoubor, idExtCasSigSoubor);
                                }
                                break;
                        }
                        break;
                }
                // This runs after every inserted file, on whatever ixb now holds.
                // DetailAktualniVerzeEDokumentu2 supplies the serial number of the current
                // version, so it must follow the insertion.
                if (!ixb.IsNullOrEmpty)
                {
                    wflEle.OznacZeJeDokumentPouzeProCteni(novaPis.Ixp, ixb, new GInt16(1));
                    m_oLog.WriteLn("Nastavení příznaků platné a archivní verze.", false);
                    wflEle.NastavPriznaky(novaPis.Ixp, ixb, wflEle.DetailAktualniVerzeEDokumentu2(ixb, true).SER_CISLO, new GInt16(1), new GInt16(1), new GDateTime(DateTime.Now), new GInt16(0));
                }
            }
            catch (GNonFatalException ex)
            {
                // Non-fatal errors are logged and rethrown unchanged, keeping their own codes and
                // arguments.
                m_oLog.WriteLn((Exception)ex);
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and wrapped as a non-fatal error carrying the
                // original exception and the file's idExt.
                m_oLog.WriteLn(ex);
                throw new GNonFatalException(2950050, 29550035, ex, idExt);
            }
        }

        private XmlNode GetPopisKomponentyNode(XmlNode komponenta, XmlDocument sipBalicek, XmlNamespaceManager namespaceManager)
        {
            string nsesssPrefix = GSipCommon.GetNsesssPrefix(sipBalicek, namespaceManager);
            // Finds the first Popis element at any depth below the component, using the nsesss
            // prefix resolved for this package. It returns null when no Popis exists.
            return komponenta.SelectSingleNode(string.Format(".//{0}:Popis",nsesssPrefix), namespaceManager);
        }

        private XmlNode GetPopisKomponentySubNode(XmlNode komponentaPopis, string subNodeName, XmlDocument sipBalicek, XmlNamespaceManager namespaceManager)
        {
            string nsesssPrefix = GSipCommon.GetNsesssPrefix(sipBalicek, namespaceManager);
            // Performs the same search for any element name, such as "Komentar" or "Verze", and
            // returns the first match in document order.
            return komponentaPopis.SelectSingleNode(string.Format(".//{0}:{1}", nsesssPrefix, subNodeName), namespaceManager);
        }

        private void UlozitVerzeElDokumentu(NoveZalozenaPisemnostInfo novaPis, XmlDocument sipBalicek, XmlNamespaceManager namespaceManager, XmlNode divSouboru, XmlNode fptrSouboru, MemoryStream file, string idExt, Dictionary<string, MemoryStream> files, out GString ixb, ref bool maPisemnostObraz)
        {
            try
            {
                // ixb starts empty and is passed by ref into each insertion, so a value set while
                // storing one version is seen by the next.
                ixb = "";
                List<KeyValuePair<int, XmlNode>> listVerzi = new List<KeyValuePair<int, XmlNode>>();
                // Every child of the file div other than fptrSouboru is a candidate. A child is
                // kept only if its TYPE contains "komponenta" or "verze", compared
                // case-insensitively.
                foreach (XmlNode childNode in divSouboru.ChildNodes)
                {
                    // The default of 1 is replaced in both branches below: by the Verze metadata
                    // or by the number after '#'.
                    int iVerze = 1;
                    if (childNode != fptrSouboru)
                    {
                        // Uchovat typ i verzi, abych mohl pouzit Sort
                        if (childNode.Attributes["TYPE"].InnerText.ToLower().Contains("komponenta") ||
                            childNode.Attributes["TYPE"].InnerText.ToLower().Contains("verze"))
                        {
                            if (childNode.Attributes["TYPE"].InnerText.ToLower().Contains("komponenta"))
                            {
                                // For a component child, the version is read from the metadata of
                                // the child's own component. A missing, empty or
                                // non-integer Verze throws.
                                XmlNode komponentaNode = GetKomponentaNode(sipBalicek, namespaceManager, childNode.ChildNodes[0], childNode);
                                if (komponentaNode == null)
                                {
                                    throw new GNonFatalException(2950168, 29550126);
                                }

                                XmlNode komponentaPopisNode = GetPopisKomponentyNode(komponentaNode, sipBalicek, namespaceManager);
                                if (komponentaPopisNode == null)
                                {
                                    throw new GNonFatalException(2950169, 29550127);
                                }

                                XmlNode verzeNode = GetPopisKomponentySubNode(komponentaPopisNode, "Verze", sipBalicek, namespaceManager);
                                if (verzeNode == null 
                                    || string.IsNullOrEmpty(verzeNode.InnerText) 
                                    || !int.TryParse(verzeNode.InnerText, out iVerze))
                                {
                                    throw new GNonFatalException(2950170, 29550128);
                                }
                            }
                            else
                            {
                                // For a "verze" TYPE the number follows the '#'; for example,
                                // "verze#3" splits into ["verze", "3"] and gives 3. A TYPE without
                                // '#' or with a non-numeric suffix throws, and that error is
                                // wrapped below.
                                iVerze = Convert.ToInt32(childNode.Attributes["TYPE"].InnerText.Split('#')[1]);
                            }
                            // The stored node is the child's first child, the fptr of that
                            // version, whose FILEID selects the stream later.
                            listVerzi.Add(new KeyValuePair<int, XmlNode>(iVerze, childNode.ChildNodes[0]));
                        }
                    }
                }

                KeyValuePair<int, XmlNode>[] arVerzi = listVerzi.ToArray();
                // Array.Sort is not stable, so versions with equal numbers may be inserted in
                // either order.
                Array.Sort(arVerzi, (pair, pair2) =>
                {
                    return pair.Key.CompareTo(pair2.Key);
                });

                // Versions are inserted in ascending order; for example, numbers 3, 1 and 2 are
                // inserted as 1, 2, 3. The highest version is therefore inserted last, and the
                // flags set after it refer to that version.
                for (int i = 0; i < arVerzi.Length; i++)
                {
                    string idExtVerze = arVerzi[i].Value.Attributes["FILEID"].InnerText;
                    // The indexer throws when the FILEID has no stream in files, and that failure
                    // is wrapped as a non-fatal error below.
                    MemoryStream verzeFile = files[idExtVerze];

                    m_oLog.WriteLn("Vložení obrazu nebo přílohy.", false);

                    VlozitObrazNeboPrilohu(novaPis, sipBalicek, namespaceManager, divSouboru,
                        arVerzi[i].Value, verzeFile, idExtVerze, files, ref ixb, ref maPisemnostObraz);
                }
            }
            catch (GNonFatalException)
            {
                // Non-fatal errors pass through unchanged. Any other error is wrapped with the
                // idExt of the whole document, not that of the individual version.
                throw;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(2950051, 29550036,ex, idExt);
            }
        }

        private string GetIdExtPisemnostiProKomponentu(XmlNode komponentaNode, XmlDocument doc, XmlNamespaceManager namespaces)
        {
            // Walks up to the nearest ancestor named Dokument, or failing that Spis. It then reads
            // that ancestor's identifier through a relative path,
            // EvidencniUdaje/Identifikace/Identifikator.
            XmlNode parentNode = GetParentByName("Dokument", komponentaNode);
            if (parentNode == null)
            {
                parentNode = GetParentByName("Spis", komponentaNode);
            }
            return parentNode.SelectSingleNode(string.Format("{0}:EvidencniUdaje/{0}:Identifikace/{0}:Identifikator", GSipCommon.GetNsesssPrefix(doc, namespaces)), namespaces).InnerText;
        }

        private GString GetIxsUloExternihoSouboru(GString idExtPisemnost, GString idExtSoubor, GString ixsSu, out GString ixb, bool handleConnection)
        {
            // Both identifiers are required and are checked before any database work. ixsSu is not
            // checked.
            if (idExtPisemnost == null)
            {
                throw new GArgumentNullException(2950180, "idExtPisemnost");
            }

            if (idExtSoubor == null)
            {
                throw new GArgumentNullException(2950181, "idExtSoubor");
            }

            // Both values are created with length 12 and handed to the query as output parameters.
            GString ixsUlo = new GString(12);
            ixb = new GString(12);

            try
            {
                // handleConnection pairs ReinitServerContext here with CondDbDisconnect in
                // finally, so a caller that passes false keeps control of its own connection.
                if (handleConnection)
                {
                    ReinitServerContext();
                }

                // The placeholders take file id, filing unit, document id and filing unit, in that
                // order. The ixb must appear in the version list of a document with the given
                // id_ext in the same filing unit.
                SQL.SelectImmediate("SELECT spivulo.ixs_ulo, wflhixb.ixb " +
                                "FROM vas.spivulo spivulo, vas.wflhixb wflhixb " +
                                " WHERE spivulo.id_ext = ? " +
                                // ID_EXT muze byt i externi, souhlasi tedy dokument, prilohy a verze,
                                // proto nutno hledat pres SU.IXS_SU
                                " AND spivulo.ixs_su = ? " +
                                // vztah na dokument
                                " AND spivulo.ixs_ulo = wflhixb.ixs_ulo " +
                                " AND wflhixb.ixb IN (SELECT wflsepx.ixb FROM vas.wflsepx wflsepx " +
                                    " WHERE ixp IN (SELECT ixp FROM vas.spivdok spivdok WHERE spivdok.id_ext = ?" +
                                    " AND spivdok.ixs_su = ?))",
                                new IGDbType[] { idExtSoubor, ixsSu, idExtPisemnost, ixsSu},
                                new IGDbType[] {
                                    ixsUlo,
                                    ixb});
                return ixsUlo;
            }
            catch (Exception ex)
            {
                // Any query failure is rethrown as a GException carrying the file id and the
                // filing unit.
                throw new GException(29500209,
                    29550083, ex, idExtSoubor, ixsSu);
            }
            finally
            {
                if (handleConnection)
                {
                    CondDbDisconnect();
                }
            }
        }

        private XmlNode GetParentByName(string localName, XmlNode node)
        {
            // The search starts at the parent, so the node itself is never tested. The comparison
            // uses LocalName, which ignores namespace prefixes.
            XmlNode parent = node.ParentNode;
            while (parent != null)
            {
                if (parent.LocalName == localName)
                    return parent;
                else
                    parent = parent.ParentNode;
            }
            return null; // No parent with the specified name found
        }

        /// <param name="datumOd">Počáteční datum hledaných balíčků</param>
        /// <param name="datumDo">Koncové datum hledaných balíčků</param>
        /// <returns>Seznam identifikátorů opravených souborů</returns>
        public List<GString> OpravitSpatneZapsaneSoubory(GDateTime datumOd, GDateTime datumDo)
        {
            // Both dates are required. For each quarantined package in the period that has no
            // SpisSlDenik, the package is unpacked to disk and each file's original extension from
            // the METS metadata is compared with the stored record. Where they differ, the record
            // is rewritten.
            if (datumOd.IsNull || datumDo.IsNull)
            {
                throw new GArgumentException(2950179,
                    "datum od - do");
            }
            // GreaterThan and LessThan are strict, so a package dated exactly at datumOd or
            // datumDo is excluded.
            GSpisinbDataSet.spisinbDataTable dtKarantena = SeznamKarantenyBezSU(true, true,
                new GFilter<ColSpisinb>(ColSpisinb.SpisSlDenik, OperatorEnum.Equals, GString.Null),
                new GFilter<ColSpisinb>(ColSpisinb.FilterToOrderByColumn, OperatorEnum.GreaterThan, datumOd),
                new GFilter<ColSpisinb>(ColSpisinb.FilterToOrderByColumn, OperatorEnum.LessThan, datumDo));
            List<GString> updateSoubory = new List<GString>();
            foreach (GSpisinbDataSet.spisinbRow row in dtKarantena)
            {
                // Nacist balicek i se vsemy prilohami, verzemi a obrazi
                string idExtBal, idExtMan;
                GPduEle pduEle = new GPduEle();
                // idExtBal names the package file inside the temporary directory; that file is
                // skipped in the loop below.
                string tempDirPath = pduEle.UlozitBalicekNaDisk(row.ixb_sip, out idExtBal, out idExtMan);
                string metsPath = GGduCommon.GetMetsPath(tempDirPath, idExtBal, TypSipBalicku.Spisinb);
                XmlDocument metsDoc = new XmlDocument();
                metsDoc.Load(metsPath);
                XmlNamespaceManager namespaceManager = GXmlWorker.CreateNamespaceManager(metsDoc);
                // When the METS document does not declare the xlink namespace, it is registered
                // under the prefix p6 so the href lookup below can resolve.
                if (string.IsNullOrEmpty(namespaceManager.LookupPrefix("http://www.w3.org/1999/xlink")))
                {
                    namespaceManager.AddNamespace("p6", "http://www.w3.org/1999/xlink");
                }
                XmlNode metSadataNode = metsDoc.SelectSingleNode(
                   string.Format("//{0}:mdWrap//{0}:xmlData", GSipCommon.GetMetsPrefix(namespaceManager)), namespaceManager);
                // A package without any mdWrap/xmlData element stops the whole run with a metadata
                // exception.
                if (metSadataNode == null)
                {
                    throw new GPduMetadataException(2950182, 29550106);
                }
                DirectoryInfo diTemp = new DirectoryInfo(tempDirPath);
                FileInfo[] soubory = diTemp.GetFiles();
                foreach (FileInfo fileInfo in soubory)
                {
                    // The package's own file is skipped, compared by name without regard to case.
                    if (fileInfo.Name.ToUpper() == idExtBal.ToUpper())
                    {
                        continue;
                    }
                    //Nalezt si externi nazev
                    XmlNode externiNazevDorucenka = metsDoc.SelectSingleNode(string.Format("//{0}:mets//{0}:file//{0}:FLocat[@{1}:href='{2}']", GSipCommon.GetMetsPrefix(namespaceManager),GSipCommon.GetXlinkPrefix(namespaceManager),fileInfo.Name), namespaceManager);
                    string fileNameId = "";
                    string xPath = "";
                    string dmdSecId = "";
                    string idExtPisemnost = "";
                    // The lookup chain runs as follows: the FLocat whose href equals the disk file
                    // name, then its parent's ID, then the fptr with that FILEID, then the parent
                    // div's DMDID, then the Komponenta with that ID, and finally its Komentar,
                    // which holds the original file name.
                    if (externiNazevDorucenka != null)
                    {
                        fileNameId = externiNazevDorucenka.ParentNode.Attributes["ID"].InnerText;
                        externiNazevDorucenka = metsDoc.SelectSingleNode(string.Format("//{0}:div//{0}:fptr[@FILEID='{1}']", GSipCommon.GetMetsPrefix(namespaceManager), fileNameId), namespaceManager);
                        if (externiNazevDorucenka != null)
                        {
                            dmdSecId = externiNazevDorucenka.ParentNode.Attributes["DMDID"].InnerText;
                            xPath = string.Format("//{0}:Komponenty//{0}:Komponenta[@ID='{1}']//{0}:EvidencniUdaje//{0}:Popis//{0}:Komentar", GSipCommon.GetNsesssPrefix(metsDoc, namespaceManager), dmdSecId);
                            externiNazevDorucenka = metsDoc.SelectSingleNode(xPath, namespaceManager);
                            // The document identifier comes from the Dokument or Spis ancestor of
                            // the Komentar node.
                            idExtPisemnost = GetIdExtPisemnostiProKomponentu(externiNazevDorucenka, metsDoc, namespaceManager);
                        }
                    }
                    
                    string originalExtSoubor="";
                    // If any step of the chain finds nothing, the variable is null and the run
                    // ends with an exception at this file.
                    if (externiNazevDorucenka != null)
                    {
                        originalExtSoubor = externiNazevDorucenka.InnerText;
                    }
                    else
                    {
                        throw new GException(2950178,
                    29550121);
                    }
                    //Nalezt si guid externiho souboru
                    xPath = string.Format("//{0}:Komponenty//{0}:Komponenta[@ID='{1}']//{0}:EvidencniUdaje//{0}:Identifikace//{0}:Identifikator", GSipCommon.GetNsesssPrefix(metsDoc, namespaceManager), dmdSecId);
                    externiNazevDorucenka = metsDoc.SelectSingleNode(xPath, namespaceManager);
                    GString ixsUlo, ixb;
                    // Passing true makes the lookup open its own context and end with
                    // CondDbDisconnect.
                    ixsUlo = GetIxsUloExternihoSouboru(idExtPisemnost, externiNazevDorucenka.InnerText, row.ixs_su_isu, out ixb, true);
                    // Opravit, pokud je nutno
                    string fileNameExt = Path.GetExtension(originalExtSoubor).TrimStart('.');
                    GFileIXBGorDatasetDataSet.WFL_IXBRow detailSoboruRow = new GWflEle().DetailEDokumentu3(ixb,GInt32.Null,true);
                    if (fileNameExt.ToUpper() != detailSoboruRow.TYP_SOUB.BaseValueTrimmed.ToUpper() 
                        || fileNameExt.ToUpper() != detailSoboruRow.SOUBOR_PRI.BaseValueTrimmed.ToUpper())
                    {
                        updateSoubory.Add(ixsUlo);
                        //zaktualizovat oba parametry v tabulkach
                        this.ReinitServerContext();
                        GDateTime serverDateTime = GetServerDateTime();
                        GInsertUpdateBuilder upBuilder = new GInsertUpdateBuilder();
                        upBuilder.Add("typ_soub", new GString(fileNameExt));
                        upBuilder.Add("soubor_pri", new GString(fileNameExt));
                        // soubor receives the original name with its extension, for example
                        // "Smlouva.docx", while the two type columns receive only "docx".
                        upBuilder.Add("soubor", new GString(Path.GetFileName(originalExtSoubor)));
                        // The change time is taken directly from the database Sysdate, and the
                        // changing user comes from the session.
                        upBuilder.AddDirect("dat_zmena", DBConst.Sysdate);
                        upBuilder.Add("zmenu_prov", SessionInfo.IxsZmp);
                        upBuilder.Add("priz_system", new GInt16(70));
                        GWhereBuilder whereBuilder = new GWhereBuilder();
                        whereBuilder.Add("ixs_ulo", OperatorEnum.Equals, ixsUlo);
                        // The same SET clause and parameters are applied by ixs_ulo to both
                        // wflsixb and wflhixb.
                        SQL.Execute(string.Format("UPDATE vas.wflsixb SET {0} WHERE {1}", upBuilder.UpdateSet, whereBuilder.Where), upBuilder.InParams);
                        SQL.Execute(string.Format("UPDATE vas.wflhixb SET {0} WHERE {1}", upBuilder.UpdateSet, whereBuilder.Where), upBuilder.InParams);
                    }
                }
            }
            // The result lists the ixs_ulo of each corrected record. The list is empty when every
            // extension already matched.
            return updateSoubory;
        }
    }


    /// <summary>
    /// Holds the values of one newly created document or file; the JeSpis flag distinguishes a
    /// file. PodrizenePisemnosti nests further instances to form a tree.
    /// </summary>
    class NoveZalozenaPisemnostInfo
    {
        public bool JeSpis = false;
        /// <summary>
        /// Ixp is passed together with ixb into the read-only and flag calls after a file is
        /// inserted.
        /// </summary>
        public GString Ixp = new GString(12);
        public string IdExt = "";
        public GString Nazev = new GString(100);
        public GString SpisPl = new GString(5);
        public GString SpisZnak = new GString(50);
        public GString AktZnacka = new GString(50);
        public GString Denik = new GString(50);
        public GString Popis = new GString(100);
        public GString Poznamka = new GString(50);
        public GString SkarZnak = new GString(2);
        public GInt16 SkarLhuta = new GInt16();
        public GInt16 RokEvidence = new GInt16();
        public GInt16 RokSkartace = new GInt16();
        public GInt16 TypBal = new GInt16();
        public List<NoveZalozenaPisemnostInfo> PodrizenePisemnosti = new List<NoveZalozenaPisemnostInfo>();
        /// <summary>
        /// Soubory maps strings to strings; callers decide what each key holds.
        /// </summary>
        public Dictionary<string, string> Soubory = new Dictionary<string, string>();
    }
}
