/*
 * Builds signing requests for an external CEP service through GPsrCep, sending attachments
 * Base64-encoded and taking back a signed ASiC container. PridatPecetMakeCall sends all
 * attachments in one object set; PridatPecetStara reads documents from storage and
 * PridatPecetStaraMakeCall sends a single object. Both paths choose the mailbox naming the signing
 * certificate with DohledjeSpravnouSchranku and check the returned container against hashes of the
 * originals. The Opecetit methods seal an attachment and store the resulting .asice as a signed
 * document under the same ixp.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Psr.Interface;
// using Telvovio.Wfl.Interface.Extensions; (a namespace no part holds)
using Telvovio.Esu.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Security.Service;
using Telvovio.Psr.Interface.UPVSRefCepService;
using UPVSRefCepService = Telvovio.Psr.Interface.UPVSRefCepService;
using Telvovio.Psr.Server;
using System.Linq;
using Telvovio.Gin.Interface;
using Telvovio.Support.Sign;
// using Telvovio.Wfl.Interface.Templates; (a namespace no part holds)
using Telvovio.Adm.Interface;
using System.IO;

namespace Telvovio.Wfl.Server {
   ///CODEGENSTART
   ///CONTROLLERCLASS
   public partial class GWflUPSR : GAppLogic, IGWflUPSR {
      #region Custom code
      //Sem doplòte vlastní kód...
      //Insert your custom code here
      public UPSRPridejPecetReturnDto PridatPecetMakeCall(UPSRPridejPecetDataDto AsiceData, List<UPSRPridejPecetDataDto> OstatniPrilohy, GSignCreateConfig SignConfig = null) {
         UPSRPridejPecetReturnDto ret = new UPSRPridejPecetReturnDto();


         // kontrolniPrilohy records the name, hex hash and length of each attachment before
         // sending; after a successful call the returned container is checked against this list.
         List<UPSRPridejPecetKontrolniDto> kontrolniPrilohy = new List<UPSRPridejPecetKontrolniDto>();
         GHash hashSprovnejTridy = new GHash();

         PodpisanieDokumentov2Req podpisanieDokumentov2Req = new PodpisanieDokumentov2Req();

         List<MnozinaObjektov> mnozinaObjektovPole = new List<MnozinaObjektov>();
         MnozinaObjektov mnozinaObjektovAsice = new MnozinaObjektov();
         // All attachments go into this single object set, identified by a fresh GUID on every
         // call.
         mnozinaObjektovAsice.Identifikator = Guid.NewGuid().ToString();

         List<ObjektNaPodpis> objektyNaPodpis = new List<ObjektNaPodpis>();
         foreach (UPSRPridejPecetDataDto priloha in OstatniPrilohy) {
            UPSRPridejPecetKontrolniDto jednaPolozka = new UPSRPridejPecetKontrolniDto();
            jednaPolozka.Nazev = priloha.Nazev;
            jednaPolozka.otisk = hashSprovnejTridy.ComputeToHexa(priloha.data);
            jednaPolozka.Velikost = priloha.data.Length;

            ObjektNaPodpis objektNaPodpis = new ObjektNaPodpis();
            // The type chooses the identifier and visualisation. XML forms get schema and
            // stylesheet identifiers built from Idformu and VerzeFormu, while PDF, PNG and TXT get
            // fixed attachment identifiers. An attachment of any other type is still added, as an
            // ObjektNaPodpis with none of these fields set, and still gets a control entry.
            if (priloha.typPrilohy == UPSRPridejPecetDataTxpPrilohy.xml) {
               objektNaPodpis.Identifikator = "http://schemas.gov.sk/form/" + priloha.Idformu + "/" + priloha.VerzeFormu + "/form.xsd"; ;
               objektNaPodpis.DataObjektuB64 = Convert.ToBase64String(priloha.data);
               objektNaPodpis.IdentifikatorVizualizacie = "http://schemas.gov.sk/form/" + priloha.Idformu + "/" + priloha.VerzeFormu + "/form.xslt";
               objektNaPodpis.NazovSuboru = priloha.Nazev;
            } else if (priloha.typPrilohy == UPSRPridejPecetDataTxpPrilohy.pdf) {
               objektNaPodpis.Identifikator = "http://schemas.gov.sk/attachment/pdf";
               objektNaPodpis.DataObjektuB64 = Convert.ToBase64String(priloha.data);
               objektNaPodpis.IdentifikatorVizualizacie = "PDF";
               objektNaPodpis.NazovSuboru = priloha.Nazev;
            } else if (priloha.typPrilohy == UPSRPridejPecetDataTxpPrilohy.png) {
               objektNaPodpis.Identifikator = "http://schemas.gov.sk/attachment/png";
               objektNaPodpis.DataObjektuB64 = Convert.ToBase64String(priloha.data);
               objektNaPodpis.IdentifikatorVizualizacie = "PNG";
               objektNaPodpis.NazovSuboru = priloha.Nazev;
            } else if (priloha.typPrilohy == UPSRPridejPecetDataTxpPrilohy.txt) {
               objektNaPodpis.Identifikator = "http://schemas.gov.sk/attachment/txt";
               objektNaPodpis.DataObjektuB64 = Convert.ToBase64String(priloha.data);
               objektNaPodpis.IdentifikatorVizualizacie = "TXT";
               objektNaPodpis.NazovSuboru = priloha.Nazev;
            }
            objektyNaPodpis.Add(objektNaPodpis);
            kontrolniPrilohy.Add(jednaPolozka);
         }
         // ObjektyNaPodpis stays unset when OstatniPrilohy is empty, so the set then carries only
         // the container from AsiceData, if there is one.
         if (objektyNaPodpis != null && objektyNaPodpis.Count > 0) {
            mnozinaObjektovAsice.ObjektyNaPodpis = objektyNaPodpis.ToArray();
         }



         //Nastavím asicno pokud je potøeba
         if (AsiceData != null && AsiceData.data != null) {
            mnozinaObjektovAsice.Podpis = new PodpisType();
            mnozinaObjektovAsice.Podpis.DataB64 = Convert.ToBase64String(AsiceData.data);
         }


         mnozinaObjektovAsice.PodpisovyCertifikat = new PodpisovyCertifikatType();
         // The signing certificate is named by the mailbox URI rather than by certificate data,
         // and the same mailbox goes into the request configuration as Ws_Mailbox.
         GMailboxGinsmbxDto SchrankaProPodpis = DohledjeSpravnouSchranku(SignConfig);
         mnozinaObjektovAsice.PodpisovyCertifikat.ItemElementName = ItemChoiceType2.Uri;
         Log.Debug("PridatPecetMakeCall - PodpisovyCertifikat-uri:{0}", SchrankaProPodpis.mailbox);
         mnozinaObjektovAsice.PodpisovyCertifikat.Uri =SchrankaProPodpis.mailbox;
         mnozinaObjektovPole.Add(mnozinaObjektovAsice);
         podpisanieDokumentov2Req.MnozinyObjektov = mnozinaObjektovPole.ToArray();


         podpisanieDokumentov2Req.KontrolovatPdfA1ConfLevel = false;


         GPsrRequestDto<GPsrCepCallServiceDto> _request = new GPsrRequestDto<GPsrCepCallServiceDto>();
         _request.UPsrRequest = new GPsrCepCallServiceDto {
            ServiceClass = UPVSRefCepService.ServiceClassEnum.DITEC_CEP_PODPISANIE_DOKUMENTOV2_ASSERTIONS,
            CepRequest = podpisanieDokumentov2Req
         };
         _request.Configuration = new PsrConfiguration {
            Ws_Mailbox = SchrankaProPodpis.mailbox
         };
         GPsrCep _call = new GPsrCep();
         // The response is cast directly to PodpisanieDokumentov2Res, so a response of any other
         // type throws InvalidCastException.
         PodpisanieDokumentov2Res odpoved = (PodpisanieDokumentov2Res)_call.CallService(new GServiceActionRequest<GPsrRequestDto<GPsrCepCallServiceDto>>(_request)).Result.Data.UPsrResponse;


         if (odpoved.Kod == 0) {
            // Only the first signed set is read, matching the single set sent. The check throws
            // GNonFatalException when an original is missing from the container, and in that case
            // ret is never returned.
            ret.Data = Convert.FromBase64String(odpoved.PodpisaneMnozinyObjektov[0].DataPodpisuB64);
            ZkontrolujAsiceOprotiPuvodnimSouborum(kontrolniPrilohy, ret.Data);
            Log.Debug("PridatPecetMakeCall - Vysledek-kod:{0}", odpoved.Kod);
         } else {
            // Example: Popis "X" with Kod 5 gives ChybaTxt "X(kód chyby:5)"; ret.Data stays null
            // on failure.
            ret.ChybaTxt = odpoved.Popis + String.Format("(kód chyby:{0})", odpoved.Kod);
            Log.Debug("PridatPecetMakeCall - Vysledek-chyba kod", ret.ChybaTxt);

            //Kontrola velikosti formu
            if (odpoved.Kod == 2117257) {
               ret.ChybaTxt += Environment.NewLine + GResources.GetResourceText(31956065);
            }

         }



         return ret;
      }

      /// <summary>
      /// Poskládá do pole přílohy pro podpis
      /// </summary>
      /// <param name="prilohy">Pole s přílohoa</param>
      /// <returns>Data podepsané</returns>
      public UPSRPridejPecetReturnDto PridatPecetStara(List<GAttachmentDto> prilohy) {
         // AsiceData is always created here, so PridatPecetStaraMakeCall gets a non-null object
         // whose data stays null when no ASiC attachment is found.
         UPSRPridejPecetDataDto AsiceData = new UPSRPridejPecetDataDto();
         List<UPSRPridejPecetDataDto> OstatniPrilohy = new List<UPSRPridejPecetDataDto>();
         GWflEle eleSrv = new GWflEle();
         for (int i = 0; i < prilohy.Count; i++) {
            // Entries whose File.Type contains "asic" are read as the existing container and
            // removed from the caller's own list, so they are not sent again as ordinary
            // attachments.
            if (prilohy[i].File.Type.Contains("asic")) {
               byte[] asicBytePole;
               GString SoubotNazev = new GString();
               using (Stream soubor = eleSrv.OtevriEDokument(prilohy[i].File.Ixb, GInt32.Null, out SoubotNazev)) {
                  asicBytePole = soubor.StreamToBytes();
               }
               // A second container in the list throws GNonFatalException, so at most one is
               // allowed.
               if (AsiceData.data != null) {
                  //Asic soubor je už plný. Upřednostnění asic drží skrynka
                  throw new GNonFatalException(31958091, 31956063);
               }
               AsiceData.data = asicBytePole;
               AsiceData.Nazev = SoubotNazev;

               prilohy.Remove(prilohy[i]);
               // Stepping back keeps the loop from skipping the element that moved into slot i.
               // Example: [a.asice, b.pdf] becomes [b.pdf] at i = 0, i drops to -1 and then rises
               // to 0, so b.pdf is still checked.
               i--;
            }
         }
         foreach (GAttachmentDto priloha in prilohy) {
            UPSRPridejPecetDataDto jednaPriloha = new UPSRPridejPecetDataDto();
            byte[] jdnaPrilohaBytePole;
            GString SoubotNazev = new GString();
            using (Stream soubor = eleSrv.OtevriEDokument(priloha.File.Ixb, GInt32.Null, out SoubotNazev)) {
               jdnaPrilohaBytePole = soubor.StreamToBytes();
            }
            // The type comes from the lower-cased extension of the stored file name; files
            // matching none of the branches below are left out of OstatniPrilohy without an error.
            string Typ = Path.GetExtension(SoubotNazev).ToLower();

            jednaPriloha.IsSigned = priloha.File.IsSigned;

            if (Typ.Contains(".xml") || Typ.Contains(".xdcf")) {
               jednaPriloha.typPrilohy = UPSRPridejPecetDataTxpPrilohy.xml;

               // XML and XDCF files are parsed by GetForm to get the form id and version that
               // later build the schema identifier.
               GWflsfskDto formular = GetForm(jdnaPrilohaBytePole);

               jednaPriloha.data = jdnaPrilohaBytePole;
               jednaPriloha.Idformu = formular.eform_id;
               jednaPriloha.VerzeFormu = formular.eformversion;

               jednaPriloha.Nazev = SoubotNazev;
               OstatniPrilohy.Add(jednaPriloha);
            } else if (Typ.Contains(".pdf")) {
               jednaPriloha.typPrilohy = UPSRPridejPecetDataTxpPrilohy.pdf;
               jednaPriloha.data = jdnaPrilohaBytePole;
               jednaPriloha.Nazev = SoubotNazev;
               OstatniPrilohy.Add(jednaPriloha);

            } else if (Typ.Contains(".png")) {
               jednaPriloha.typPrilohy = UPSRPridejPecetDataTxpPrilohy.png;
               jednaPriloha.data = jdnaPrilohaBytePole;
               jednaPriloha.Nazev = SoubotNazev;
               OstatniPrilohy.Add(jednaPriloha);
            } else if (Typ.Contains(".txt")) {
               jednaPriloha.typPrilohy = UPSRPridejPecetDataTxpPrilohy.txt;
               jednaPriloha.data = jdnaPrilohaBytePole;
               jednaPriloha.Nazev = SoubotNazev;
               OstatniPrilohy.Add(jednaPriloha);
            }
         }

         // No SignConfig is passed, so DohledjeSpravnouSchranku goes straight to the mailbox found
         // by the session's IxsSu.
         return PridatPecetStaraMakeCall(AsiceData, OstatniPrilohy);
      }

      /// <summary>
      /// Poskládá do pole přílohy pro podpis
      /// </summary>
      /// <param name="prilohy">Pole s přílohoa</param>
      /// <returns>Data podepsané</returns>
      public UPSRPridejPecetReturnDto PridatPecetStaraMakeCall(UPSRPridejPecetDataDto AsiceData, List<UPSRPridejPecetDataDto> OstatniPrilohy, GSignCreateConfig SignConfig = null) {
         UPSRPridejPecetReturnDto ret = new UPSRPridejPecetReturnDto();
         GHash hashSprovnejTridy = new GHash();

         List<UPSRPridejPecetKontrolniDto> kontrolniPrilohy = new List<UPSRPridejPecetKontrolniDto>();


         PrijatieDokumentovNaPodpisanieReq podpisanieDokumentov2Req = new PrijatieDokumentovNaPodpisanieReq();

         List<objektType> mnozinaObjektovPole = new List<objektType>();
         objektType mnozinaObjektovAsice = new objektType();

         // The mailbox is chosen as in PridatPecetMakeCall; the object carries its URI and the
         // signature type code "4".
         GMailboxGinsmbxDto SchrankaProPodpis = DohledjeSpravnouSchranku(SignConfig);
         mnozinaObjektovAsice.ItemElementName = UPVSRefCepService.ItemChoiceType.Uri;
         Log.Debug("PridatPecetMakeCall - PodpisovyCertifikat-uri:{0}", SchrankaProPodpis.mailbox);
         mnozinaObjektovAsice.Uri = SchrankaProPodpis.mailbox;
         mnozinaObjektovAsice.KodTypuPodpisu = "4";

         UPVSRefCepService.@object prilohaNaPodpisani = new UPVSRefCepService.@object();
         // Only one object is sent: the first entry of OstatniPrilohy if there is one, otherwise
         // the container in AsiceData. Later entries of OstatniPrilohy are neither sent nor given
         // a control entry; with neither source, Object stays unset.
         if (OstatniPrilohy.Count > 0) {
            UPSRPridejPecetDataDto prilohaOstantiRef = OstatniPrilohy[0];
            UPSRPridejPecetKontrolniDto kontrolniPriloha = new UPSRPridejPecetKontrolniDto();


            prilohaNaPodpisani.Description = prilohaOstantiRef.Nazev;
            prilohaNaPodpisani.Encoding = encoding.Base64;
            prilohaNaPodpisani.Id = Guid.NewGuid().ToString();
            prilohaNaPodpisani.IsSigned = prilohaOstantiRef.IsSigned;
            prilohaNaPodpisani.Name = prilohaOstantiRef.Nazev;
            prilohaNaPodpisani.Content = Convert.ToBase64String(prilohaOstantiRef.data);


            kontrolniPriloha.Nazev = prilohaOstantiRef.Nazev;
            kontrolniPriloha.otisk = hashSprovnejTridy.ComputeToHexa(prilohaOstantiRef.data);
            kontrolniPriloha.Velikost = prilohaOstantiRef.data.Length;

            // The type chooses the class identifier and the MIME type; for any other type both
            // stay unset.
            if (prilohaOstantiRef.typPrilohy == UPSRPridejPecetDataTxpPrilohy.xml) {
               prilohaNaPodpisani.Class = "http://schemas.gov.sk/form/" + prilohaOstantiRef.Idformu + "/" + prilohaOstantiRef.VerzeFormu + "/form.xsd";
               prilohaNaPodpisani.MimeType = "application/xml";
            } else if (prilohaOstantiRef.typPrilohy == UPSRPridejPecetDataTxpPrilohy.pdf) {
               prilohaNaPodpisani.Class = "http://schemas.gov.sk/attachment/pdf";
               prilohaNaPodpisani.MimeType = "application/pdf";
            } else if (prilohaOstantiRef.typPrilohy == UPSRPridejPecetDataTxpPrilohy.png) {
               prilohaNaPodpisani.Class = "http://schemas.gov.sk/attachment/png";
               prilohaNaPodpisani.MimeType = "image/png";
            } else if (prilohaOstantiRef.typPrilohy == UPSRPridejPecetDataTxpPrilohy.txt) {
               prilohaNaPodpisani.Class = "http://schemas.gov.sk/attachment/txt";
               prilohaNaPodpisani.MimeType = "text/plain";
            }
            mnozinaObjektovAsice.Object = prilohaNaPodpisani;
            kontrolniPrilohy.Add(kontrolniPriloha);

         } else if (AsiceData != null && AsiceData.data != null) {
            // A .asics extension selects the ASiC-S MIME type and any other name, such as .asice,
            // gets ASiC-E. Example: "doc.ASICS " yields ".ASICS ", which Trim and ToLower turn
            // into ".asics".
            Boolean isSAsice = Path.GetExtension(AsiceData.Nazev).Trim().ToLower() == ".asics";

            prilohaNaPodpisani.Description = AsiceData.Nazev;
            prilohaNaPodpisani.Encoding = encoding.Base64;
            prilohaNaPodpisani.Id = Guid.NewGuid().ToString();
            // The container is marked as already signed, and since it gets no control entry, the
            // later hash check returns true without comparing anything.
            prilohaNaPodpisani.IsSigned = true;
            prilohaNaPodpisani.Name = AsiceData.Nazev;
            prilohaNaPodpisani.Content = Convert.ToBase64String(AsiceData.data);
            prilohaNaPodpisani.Class = "http://schemas.gov.sk/attachment/asic";
            prilohaNaPodpisani.MimeType = isSAsice ? "application/vnd.etsi.asic-s+zip" : "application/vnd.etsi.asic-e+zip";

            mnozinaObjektovAsice.Object = prilohaNaPodpisani;
         }

         mnozinaObjektovPole.Add(mnozinaObjektovAsice);
         // Each request carries a new message identifier.
         podpisanieDokumentov2Req.IdentifikatorSpravy = Guid.NewGuid().ToString();
         podpisanieDokumentov2Req.Objekt = mnozinaObjektovPole.ToArray();


         podpisanieDokumentov2Req.KontrolovatPdfA1ConfLevel = false;


         GPsrRequestDto<GPsrCepCallServiceDto> _request = new GPsrRequestDto<GPsrCepCallServiceDto>();
         _request.UPsrRequest = new GPsrCepCallServiceDto {
            ServiceClass = UPVSRefCepService.ServiceClassEnum.DITEC_CEP_PODPISANIE_DOKUMENTOV,
            CepRequest = podpisanieDokumentov2Req
         };
         _request.Configuration = new PsrConfiguration {
            Ws_Mailbox = SchrankaProPodpis.mailbox
         };
         GPsrCep _call = new GPsrCep();
         PrijatieDokumentovNaPodpisanieRes odpoved = (PrijatieDokumentovNaPodpisanieRes)_call.CallService(new GServiceActionRequest<GPsrRequestDto<GPsrCepCallServiceDto>>(_request)).Result.Data.UPsrResponse;

         if (odpoved.Kod == 0) {
            Log.Debug("PridatPecetMakeCall - Vysledek-kod:{0}", odpoved.Kod);
            // Every returned object is decoded and checked in turn, and ret.Data keeps the last
            // one; a response with no objects leaves ret.Data null even when Kod is 0.
            foreach (var objektOdpoved in odpoved.Objekty) {
               foreach (var jenPodpusonyObjekt in objektOdpoved.Object) {
                  ret.Data = Convert.FromBase64String(jenPodpusonyObjekt.Content);
                  ZkontrolujAsiceOprotiPuvodnimSouborum(kontrolniPrilohy, ret.Data);
                  Log.Debug("PridatPecetMakeCall - Vysledek- zapis dat");
               }
            }
         } else {
            // Unlike PridatPecetMakeCall, only Popis is returned here, with no error code
            // appended.
            ret.ChybaTxt = odpoved.Popis;
            Log.Debug("PridatPecetMakeCall - Vysledek-chyba kod", ret.ChybaTxt);
         }
         return ret;
      }

      private GMailboxGinsmbxDto DohledjeSpravnouSchranku(GSignCreateConfig SignConfig) {
         GPsrConfigurationFactory configFactory = new GPsrConfigurationFactory();
         // Three lookups run in order: by the certificate thumbprint, then by a number taken from
         // the certificate subject, then by the session's IxsSu. The first two count only when
         // they return exactly one mailbox, so finding none or several falls through to the next
         // lookup.
         if (SignConfig != null && SignConfig.SigningCertificateInfo != null && SignConfig.SigningCertificateInfo.Thumbprint != null) {
            var schranky = configFactory.ReadMailboxGinsmbxPodleOtisku(SignConfig.SigningCertificateInfo.Thumbprint);
            if (schranky!=null && schranky.Count==1) {
               return schranky[0];
            }
         }
         //ziskani schranky podle subjectu na SignatureCert
         //Pro NULaboratoře se hledá subjest
         //Číslo ze subjectu se vytáhne pomocí regulárního výrazu "\d+(_\d+)?"

         if (SignConfig != null && SignConfig.SigningCertificateInfo != null && SignConfig.SigningCertificateInfo.Subject != null) {
            // The first run of digits is taken, with an optional underscore and more digits.
            // Example: subject "CN=Lab 123456_7, O=X" gives "123456_7"; a subject without digits
            // skips this lookup.
            System.Text.RegularExpressions.Regex regAnalysa = new System.Text.RegularExpressions.Regex(@"\d+(_\d+)?");
            var Mathces = regAnalysa.Match(SignConfig.SigningCertificateInfo.Subject);
            if (Mathces.Success) {
               GString Hodnota = new GString(Mathces.Value);
               var schranky = configFactory.ReadMailboxGinsmbxPodleIco(Hodnota);
               if (schranky != null && schranky.Count == 1) {
                  return schranky[0];
               }
            }
         }
         
         //Poslední schránka kterou vrací je podeleho od PODStromu
         return configFactory.ReadMailboxGinsmbxPoodlePODStromu(ServerContext.GetSessionInfo().IxsSu);
      }

      public bool ZkontrolujAsiceOprotiPuvodnimSouborum(List<UPSRPridejPecetKontrolniDto> kontrolniSoubory, byte[] asiceData) {
         try {
            // A null or empty control list returns true without opening the container.
            if (kontrolniSoubory != null && kontrolniSoubory.Count > 0) {
               Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum kontrolniSoubory.Count : {kontrolniSoubory.Count} ");

               GHash _hash = new GHash();
               // The container's signed files are read once, and a container with none of them
               // throws GNonFatalException.
               List<OriginalSignedData> podepsaneSoubry = VratPodepsaneSoubory(asiceData);
               if (podepsaneSoubry == null || podepsaneSoubry.Count == 0) {
                  throw new GNonFatalException(31958124, 31956102);
               }
               Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum podepsaneSoubry.Count : {podepsaneSoubry.Count} ");
               foreach (UPSRPridejPecetKontrolniDto kontrolniSoubor in kontrolniSoubory) {
                  Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum kontrolniSoubor.Velikost : {kontrolniSoubor.Velikost} ");
                  OriginalSignedData nalezenySoubor = null;
                  Boolean NasloXmlPripon = false;
                  foreach (var podepsanSoubor in podepsaneSoubry) {
                     // Each original is matched by comparing its hex hash with the hash of every
                     // signed file in the container.
                     string otisk = _hash.ComputeToHexa(podepsanSoubor.Data);
                     Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum kontrolniSoubor.otisk : {kontrolniSoubor.otisk}");
                     Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum otisknalezeneho : {otisk}");


                     if (otisk == kontrolniSoubor.otisk) {
                        nalezenySoubor = podepsanSoubor;
                     } else if (Path.GetExtension(podepsanSoubor.Filename).Trim().ToUpper() == ".XML" && Path.GetExtension(kontrolniSoubor.Nazev).Trim().ToUpper() == ".XML") {
                        NasloXmlPripon = true;
                     }
                  }

                  // An original with neither a hash match nor the XML case throws
                  // GNonFatalException, which stops the check at the first missing file.
                  if (nalezenySoubor == null) {
                     if (NasloXmlPripon) {
                        Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum Obě byly koncovky XML pohkládám za shodu");
                     } else {
                        Log.Debug($"ZkontrolujAsiceOprotiPuvodnimSouborum nalezenySoubor == null ");
                        throw new GNonFatalException(31958127, 31956104);
                     }

                  }

               }
            }



         } catch (GNonFatalException gNe) {
            throw gNe;
         } catch (GException g) {
            throw g;
         }
         return true;
      }


      /// <summary>
      /// Sends two Base64 containers to the join service and returns the joined container
      /// Base64-encoded when Kod is 0, otherwise null.
      /// </summary>
      private string spojeniDvouAsice(string File1Base64, string File2Base64) {
         Spojenie2AsicKontajnerov2Req spojeni2AsicConteineru = new Spojenie2AsicKontajnerov2Req();
         spojeni2AsicConteineru.AsicA_B64 = File1Base64;
         spojeni2AsicConteineru.AsicB_B64 = File2Base64;



         GPsrRequestDto<GPsrCepCallServiceDto> _request = new GPsrRequestDto<GPsrCepCallServiceDto>();
         _request.UPsrRequest = new GPsrCepCallServiceDto {
            ServiceClass = UPVSRefCepService.ServiceClassEnum.DITEC_CEP_SPOJENIE_2_ASIC_KONTAJNEROV,
            CepRequest = spojeni2AsicConteineru
         };
         GPsrCep _call = new GPsrCep();
         Spojenie2AsicKontajnerov2Res odpoved = (Spojenie2AsicKontajnerov2Res)_call.CallService(new GServiceActionRequest<GPsrRequestDto<GPsrCepCallServiceDto>>(_request)).Result.Data.UPsrResponse;
         if (odpoved.Kod == 0) {
            return odpoved.SpojeneAsicKontajneryB64;
         }
         return null;
      }

      #region Inicializacni data


      /// <summary>
      /// Načte informace o dokumentu ze soubor WFLSINB a vráti je v dtu
      /// Pokud je vyplněný PořSloučení vratí informace pro dokument uložený v PořSloučení
      /// Pak je možná nemusí vrátit protože datové scheránka nemusí Mail_from a ostatní parametry nevrátit
      /// </summary>
      /// <param name="dto"></param>
      /// <returns>Vrací DTO plný informací o dokumentu z SK</returns>
      public NactiInfoOdokumentuZWflsinbOutputDto NactiInfoOdokumentuZWflsinb(NactiInfoOdokumentuZWflsinbInputDto dto) {
         NactiInfoOdokumentuZWflsinbOutputDto ret = new NactiInfoOdokumentuZWflsinbOutputDto();
         //Pokud není vyplněný IXBepod pokusi se ho dohledat z WflSPIO
         if (dto.IxbEpod == null || dto.IxbEpod.IsNullOrEmpty) {
            if (dto.Ixp != null && !dto.Ixp.IsNullOrEmpty) {
               DetailDoruceniDataSet.DetailDoruceniRow detailDoruceni = new GDetWflspio().NactiDetailDoruceni(dto.Ixp);
               if (detailDoruceni != null) {
                  if (detailDoruceni.ixb_epod != null && !detailDoruceni.ixb_epod.IsNullOrEmpty) {
                     dto.IxbEpod = detailDoruceni.ixb_epod;
                  }
               }
            }
         }

         if (dto.IxbEpod != null && !dto.IxbEpod.IsNullOrEmpty) {
            GWflsinbService WflsinbService = CreateServer<GWflsinbService>();
            // This lists the WFLSINB rows whose ixb equals IxbEpod, asking for the SkColumns
            // fragment and all columns.
            IList<GWflsinbDto> dtoSoubor = WflsinbService.List_SK(new GServiceListRequest<GWflsinbFilter>(new GFilter<GWflsinbFilter>(GWflsinbFilter.ixb, OperatorEnum.Equals, dto.IxbEpod)) { Fragments = new string[] { "SkColumns", "*" } }).Data;
            // Output is filled only when exactly one row matches; no row or several leave every
            // field, including Ixb, unset.
            if (dtoSoubor != null && dtoSoubor.Count == 1) {
               ret.CorrelationId = dtoSoubor[0].correlation_id;
               ret.MessageId = dtoSoubor[0].message_id;
               ret.ReferenceId = dtoSoubor[0].reference_id;
               ret.BusinessId = dtoSoubor[0].business_id;
               ret.Mail_from = dtoSoubor[0].mail_from;
               ret.Dat_pod = dtoSoubor[0].dat_pod;
               ret.Poznamka = dtoSoubor[0].poznamka;
               ret.Ixb = dto.IxbEpod;
            }
         }


         return ret;
      }


      #endregion
      #region Složení zprávy se spisovou služnou

      /// <summary>
      /// Slouží pro podepsání a vložení obrázku galusky do spisouvky
      /// </summary>
      /// <param name="ixp"></param>
      /// <returns></returns>
      public bool OpecetitObrazSKHromadne(GString ixp) {
         // Builds the attachment for the image of ixp and seals it with the overload below; the
         // method returns true, and failures surface as exceptions.
         GAttachmentDto priloha = GetProvizorniAttachmentDtoObrazu(ixp);
         OpecetitObrazSKHromadne(priloha);
         return true;
      }
      /// <summary>
      /// Slouží pro podepsání a vložení obrázku galusky do spisouvky
      /// </summary>
      /// <param name="ixp"></param>
      /// <returns></returns>
      public bool OpecetitObrazSKHromadne(GAttachmentDto priloha) {
         GWflEle eleSrv = new GWflEle();
         
         List<GAttachmentDto> prilohy = new List<GAttachmentDto>() { priloha };
         // OpecetitAttachments either returns container bytes or throws, so asicSoubor is never
         // null here.
         byte[] asicSoubor = OpecetitAttachments(prilohy);
         // Example: attachment name "form.xml" gives "form.asice".
         string pojmenovaniSouboru = Path.GetFileNameWithoutExtension(priloha.File.Name) + ".asice";
         TypElpEpxEnum power = TypElpEpxEnum.EL;
         // The file is inserted as a signed EL document under the attachment's own Ixp. The verify
         // config points at the original file's Ixb, Titulek keeps at most the first 50 characters
         // of the name, and PorCisloPrilohy is null.
         GFileInsertConfig elpConfig = new GFileInsertConfig(priloha.Ixp, GString.Null, power, pojmenovaniSouboru, asicSoubor) {
            SignVerifyConfig = new GWflSignVerifyConfig(priloha.Ixp, priloha.File.Ixb),
            Titulek = (priloha.File.Name.Length > 50) ? priloha.File.Name.Substring(0, 50) : priloha.File.Name,
            IsSigned = true,
            Popis = priloha.Description,
            PorCisloPrilohy = GInt32.Null
         };
         // elpConfig is passed by ref, so VlozEDokument may replace it.
         eleSrv.VlozEDokument(ref elpConfig);
         return true;
      }

      /// <summary>
      /// Slouží pro podepsání vezme přílohy namianotvané v PSR a pomocí cepové webové služby je zabalí do Asic
      /// </summary>
      /// <param name="listPriloh"></param>
      /// <returns></returns>
      public byte[] OpecetitAttachments(List<GAttachmentDto> listPriloh) {
         byte[] ret = null;
         // PridatPecet runs on a separate server instance created with CreateServer, not on this
         // one.
         var WflUPSRService = CreateServer<GWflUPSR>();
         Telvovio.Wfl.Interface.UPSRPridejPecetReturnDto asicSoubor = WflUPSRService.PridatPecet(listPriloh);
         if (asicSoubor != null) {
            // Data takes precedence. Without it, a non-empty ChybaTxt is thrown as the message and
            // otherwise a fixed resource error; a null result throws a different resource error.
            if (asicSoubor.Data != null) {
               ret = asicSoubor.Data;
            } else if (asicSoubor.ChybaTxt != null && !asicSoubor.ChybaTxt.IsNullOrEmpty) {
               throw new GNonFatalException(asicSoubor.ChybaTxt);
            } else {
               throw new GNonFatalException(31982025, 31956075);//Chyba při ukládání obrázku formuláře do spisovky
            }
         } else {
            throw new GNonFatalException(31982026, 31956076);//Chyba při ukládání obrázku formuláře do spisovky - Není návratová hodnota
         }

         return ret;
      }


      /// <summary>
      /// Slouží pro podepsání a vložení obrázku galusky do spisouvky a s přílohami
      /// </summary>
      /// <param name="ixp"></param>
      /// <returns></returns>
      public bool OpecetitObrazSPrilohamiSKHromadne(GString ixp) {
         var ret = false;

         // The image attachment goes last, after all attachments loaded for signing. The list goes
         // to PridatPecetSUlozenim on a new server instance, and its result is returned.
         List<GAttachmentDto> doSpisovkyPridat = NactiVsechnyPrilohyKPodpisu(ixp);
         GAttachmentDto priloha = GetProvizorniAttachmentDtoObrazu(ixp);
         doSpisovkyPridat.Add(priloha);
         ret = CreateServer<GWflUPSR>().PridatPecetSUlozenim(doSpisovkyPridat);
         return ret;
      }

      #endregion
      #endregion

   }//class
}//ns
