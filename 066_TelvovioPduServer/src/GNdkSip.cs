using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pdu.Interface;
using Telvovio.Spi.Server;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;

namespace Telvovio.Pdu.Server
{
    /// <summary>
    /// Balíček NDK (PSP, verze SIP 3001) v karanténě: kontroly, rozbor do evidence a uložení jako AIP balíku,
    /// jak je GSpisinb volá pro tuto verzi. Balíček se čte z úložiště (GPduEle) a popisuje jeho hlavní METS
    /// (GPduInterfaceCommon.GetMainXmlFromPspDir, GPspInfo.LoadData); kontroly jsou ty z GPduCommon.
    /// </summary>
    internal class GNdkSip : GAppLogic
    {
        private GPduServerLog m_oLog = new GPduServerLog(typeof(GNdkSip).Name);

        /// <summary>
        /// Provede všechny kontroly balíčku a vrátí, zda prošel; chyby jsou v <paramref name="chyba"/> po řádcích.
        /// </summary>
        public bool OveritNdkSip(bool newTransaction, GString ixbSip, out string chyba)
        {
            string chybaValidace, chybaMetadat, chybaAntivir, chybaTypySouboru;
            OveritNdkSip(newTransaction, ixbSip, new List<TypKontrolySipBalicku> { TypKontrolySipBalicku.All },
                out chybaValidace, out chybaMetadat, out chybaAntivir, out chybaTypySouboru);
            chyba = "";
            if (!string.IsNullOrEmpty(chybaAntivir))
                chyba += $"Chyba kontroly antivirem: {chybaAntivir}" + Environment.NewLine;
            if (!string.IsNullOrEmpty(chybaValidace))
                chyba += $"Chyba kontroly validace: {chybaValidace}" + Environment.NewLine;
            if (!string.IsNullOrEmpty(chybaMetadat))
                chyba += $"Chyba kontroly metadat: {chybaMetadat}" + Environment.NewLine;
            if (!string.IsNullOrEmpty(chybaTypySouboru))
                chyba += $"Chyba kontroly typů souborů: {chybaTypySouboru}" + Environment.NewLine;
            return string.IsNullOrEmpty(chyba);
        }

        /// <summary>
        /// Kontroly balíčku podle typyKontroly (All = všechny): antivir uloženého souboru, validace (kontrolní součty
        /// seznamu MD5 balíčku), metadata (hlavní METS s typem obsahu a popisem), typy souborů. Výsledek se zapíše
        /// k balíčku (StavSipBalicku, priorita jako u verze 2101: antivir, validace, metadata, typy souborů).
        /// </summary>
        public void OveritNdkSip(bool newTransaction, GString ixbSip, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace,
            out string chybaMetadat, out string chybaAntivir, out string chybaTypySouboru)
        {
            chybaValidace = chybaMetadat = chybaAntivir = chybaTypySouboru = "";
            bool vse = typyKontroly == null || typyKontroly.Contains(TypKontrolySipBalicku.All);
            string sipDir = "", docName, docPath = "";
            GInt16 stav = new GInt16((short)StavSipBalicku.BalickKontrolovan);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                sipDir = new GPduEle().UlozitBalicekNaDisk(ixbSip, out docName, out docPath);

                if (vse || typyKontroly.Contains(TypKontrolySipBalicku.Antivir))
                    chybaAntivir = new GPduCommon().AntivirovaKontrolaBalicku(ixbSip, docPath, false);

                if (string.IsNullOrEmpty(chybaAntivir))
                {
                    string xmlPath, sipName;
                    XmlDocument mets = GPduInterfaceCommon.GetMainXmlFromPspDir(sipDir, out xmlPath, out sipName);

                    if (vse || typyKontroly.Contains(TypKontrolySipBalicku.Validace))
                        chybaValidace = Kontrola(() => GPduCommon.KontrolaHashPsp(ixbSip, sipDir, sipName, false));

                    if (vse || typyKontroly.Contains(TypKontrolySipBalicku.Metadata))
                        chybaMetadat = mets == null ? "Nenalezen XML soubor s popisnými metadaty"
                            : Kontrola(() => GPspInfo.LoadData(sipDir).DcTags.Count == 0 ? "Balíček nemá popisná metadata (Dublin Core)" : "");

                    if (mets != null && (vse || typyKontroly.Contains(TypKontrolySipBalicku.TypySouboru)))
                        chybaTypySouboru = Kontrola(() => new GPduCommon().KontrolaTypuSouboru(ixbSip, sipDir, mets, false, false));
                }

                if (!string.IsNullOrEmpty(chybaTypySouboru))
                    stav = new GInt16((short)StavSipBalicku.TypySouboNevalidni);
                if (!string.IsNullOrEmpty(chybaMetadat))
                    stav = new GInt16((short)StavSipBalicku.MetadataNevalidni);
                if (!string.IsNullOrEmpty(chybaValidace))
                    stav = new GInt16((short)StavSipBalicku.ValidaceNevalidni);
                if (!string.IsNullOrEmpty(chybaAntivir))
                    stav = new GInt16((short)StavSipBalicku.Infikovan);

                new GSpisinb().ZmenitVysledekOvereniBalicku(ixbSip, stav, false, false);
                if (newTransaction)
                    Commit();
            }
            catch (Exception ex)
            {
                m_oLog.WriteLn(ex);
                if (Database.Connected)
                    Rollback();
                if (ex is GNonFatalException)
                    throw;
                throw new GNonFatalException(29500028, 29550005, ex, ixbSip, ex.Message);
            }
            finally
            {
                GPduCommon.TryDeleteFile(docPath);
                GPduCommon.TryDeleteDirectory(sipDir);
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vloží balíček NDK (adresář PSP, nebo soubor zip s ním) do karantény za středisko ixsTre (prázdné: středisko
        /// relace) a vrátí jeho ixb_sip; název a popis jsou název balíčku. S overit balíček po vložení ověří a chyby kontrol
        /// vrátí v errMsg (balíček v karanténě zůstane se zapsaným výsledkem).
        /// </summary>
        public GString VlozitNdkSipDoKaranteny(string cesta, GInt16 zpusobDoruceni, string nazev, bool newTransaction, out string errMsg,
            GString ixsTre, bool overit)
        {
            errMsg = "";
            string tempDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            try
            {
                string pspDir = cesta;
                string zipPath = Path.Combine(tempDir, nazev + ".zip");
                Directory.CreateDirectory(tempDir);
                if (Directory.Exists(cesta))
                {
                    GZip.ZipDirectoryContent(cesta, zipPath);
                }
                else
                {
                    pspDir = Path.Combine(tempDir, nazev);
                    GZip.Unzip(cesta, pspDir);
                    File.Copy(cesta, zipPath);
                }
                GPspInfo info = GPspInfo.LoadData(pspDir);
                string popis = string.IsNullOrEmpty(info.Nazev) ? nazev : info.Nazev;

                if (newTransaction)
                    ReinitServerContext();
                GString ixsSu, ixsIsu, ixsSpi, ixsFun;
                if (ixsTre == null || ixsTre.IsNullOrEmpty)
                {
                    ixsSu = SessionInfo.IxsSu;
                    ixsIsu = SessionInfo.IxsIsu;
                    ixsFun = SessionInfo.IxsFun;
                }
                else
                {
                    new GPduCommon().NacistKonfiguraci(ixsTre, out ixsSu, out ixsIsu, out ixsSpi, out ixsFun, m_oLog, false);
                }

                GString ixbSip;
                using (FileStream data = File.OpenRead(zipPath))
                {
                    m_oLog.WriteLn(string.Format("Vkládání balíčku NDK '{0}' do karantény.", nazev));
                    ixbSip = new GSpisinb().VlozitSipDoKaranteny(data, TypSipBalicku.NdkSip, new GString(nazev + ".zip"), ixsIsu, ixsSu, ixsFun,
                        zpusobDoruceni, new GString(popis.Length > 254 ? popis.Substring(0, 254) : popis), new GString(nazev),
                        new GInt16((short)TypUrovenPopisuEnum.dokument), GString.Null, GString.Null, GString.Null, GInt16.Null, GInt16.Null,
                        new GDateTime(DateTime.Now), new GInt16(0), GDateTime.Null, new GInt16(0), new GInt16(0), GString.Null, GDateTime.Null,
                        GDateTime.Null, new GInt16(0), new GInt16(0), GString.Null, GDateTime.Null, new GInt16(0), false, false);
                }
                if (newTransaction)
                    Commit();

                if (overit && !ixbSip.IsNullOrEmpty)
                {
                    string chyba;
                    if (!OveritNdkSip(newTransaction, ixbSip, out chyba))
                        errMsg = chyba;
                }
                return ixbSip;
            }
            catch
            {
                if (newTransaction && Database.Connected)
                    Rollback();
                throw;
            }
            finally
            {
                GPduCommon.TryDeleteDirectory(tempDir);
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Rozebere rozbalený balíček v sipDir do evidence: s overovatSSouborem ho nejprve ověří (neprošlý se odmítne
        /// GPduOvereniException), název písemnosti je název balíčku, popis jeho první název z Dublin Core; bez
        /// pouzeKontrola zapíše vlastní písemnost do workflow.
        /// </summary>
        public void RozebratBalicek(GString ixbSip, GString ixsFun, GString ixsSu, string sipDir, bool pouzeKontrola, bool overovatSSouborem,
            out string chyba, out NoveZalozenaPisemnostInfo novaPis, bool newTransaction)
        {
            chyba = "";
            novaPis = new NoveZalozenaPisemnostInfo();
            if (overovatSSouborem)
            {
                string chybaOvereni;
                if (!OveritNdkSip(false, ixbSip, out chybaOvereni))
                    throw new GPduOvereniException(2950042, 29550028, new string[] { chybaOvereni });
            }

            GPspInfo info = GPspInfo.LoadData(sipDir);
            if (string.IsNullOrEmpty(info.Nazev))
            {
                GPduCommon.PripsatChybu(ref chyba, "Balíček nemá název");
                return;
            }
            string nazev = info.Nazev.Length > 100 ? info.Nazev.Substring(0, 100) : info.Nazev;
            novaPis.Nazev = new GString(nazev, 100);
            novaPis.Popis = new GString(nazev, 100);
            novaPis.IdExt = info.Nazev;
            novaPis.TypBal = new GInt16((short)GPdu.TypBalicku.Dokument);
            novaPis.RokEvidence = new GInt16((short)DateTime.Now.Year);
            if (pouzeKontrola)
                return;

            m_oLog.WriteLn("Podání vlastní písemnosti.");
            novaPis.Ixp = new GDetWflspid().PodaniVlastniPisemnostiDoWfl(GString.Null, novaPis.Nazev, GString.Null, GString.Null,
                GString.Null, GString.Null, newTransaction);
        }

        /// <summary>
        /// Uloží balíček (obsah sipDir zabalený do zip) jako soubor AIP bez vazby na písemnost a vloží ho k balíku
        /// ve spisovně i k SIP balíčku, v transakci volajícího.
        /// </summary>
        public void UlozitBalicekAVlozKBaliku(GString ixp, GString ixbSip, GString ixsBaliku, string sipDir)
        {
            string zipPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            try
            {
                GZip.ZipDirectoryContent(sipDir, zipPath);
                GString docIxv;
                GString ixb;
                using (FileStream data = File.OpenRead(zipPath))
                {
                    m_oLog.WriteLn(string.Format("Uložení AIP balíčku písemnosti '{0}'", ixp));
                    ixb = new GWflEle().VlozEDokumentBezNastaveniVazby(new GString("AIP"), new GString("AIP balíček"), new GString("0000040000CS"),
                        Path.GetFileName(sipDir.TrimEnd(Path.DirectorySeparatorChar)) + ".zip", data, new GString(""), out docIxv, false);
                }
                GSip spihvsa = new GSip();
                spihvsa.VlozitIxbDoSpihvsa(ixb, docIxv, new GInt16((short)spihvsa.m_eTypBalickuSpicsip), false);
                new GDetailBaliku().VlozitIxbAipKBaliku(ixsBaliku, ixb, false);
                new GSpisinb().VlozitIxbAip(ixbSip, ixb, false, false);
            }
            finally
            {
                GPduCommon.TryDeleteFile(zipPath);
            }
        }

        private string Kontrola(Func<string> kontrola)
        {
            try
            {
                return kontrola() ?? "";
            }
            catch (GNonFatalException ex)
            {
                return ex.ShortMessage;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
