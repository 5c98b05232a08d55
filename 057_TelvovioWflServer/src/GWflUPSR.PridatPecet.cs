/*
 * Prepares electronic documents for the UPSR viewer and for sealing, then stores sealed results
 * back into the document workflow. The viewer path reads an uploaded stream when the database
 * parameter gin_upsr_povol is non-zero. It then unpacks a PDF from an .xzep XML wrapper, reports
 * forms found in the data or an ASiC container, or falls back to the first PDF inside the
 * container. The sealing path starts in PridatPecetSUlozenim or PridatPecetStaraSUlozenim, which
 * call PridatPecet or PridatPecetStara and insert the returned container as a signed .asice
 * document. AttachmentsSetToIntenral then rewrites the records of the other, non-favourite
 * attachments, and the attachment lists passed in are modified in place along the way.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using GemBox.Pdf;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
// using Telvovio.General.Data; (a namespace no part holds)
// using Telvovio.General.DataMessage; (a namespace no part holds)
// using Telvovio.General.Diagnostics; (a namespace no part holds)
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.Support.DataMessage;
using Telvovio.Security.Service;
using Telvovio_SR_DocConv = Telvovio.DocConv.Common;
using Newtonsoft.Json;
using Telvovio.ToPDF.Support;
using Telvovio.Psr.Server;
using Telvovio.Psr.Interface;
using Telvovio.Adm.Interface;
// using Telvovio.General.ApplicationStarter; (a namespace no part holds)
using System.Diagnostics.CodeAnalysis;
using System.Xml;

namespace Telvovio.Wfl.Server
{
    public partial class GWflUPSR : GAppLogic, IGWflUPSR
    {
        /// <summary>
        /// Builds the viewer result for one uploaded file. The result starts with IsSkForm false
        /// and nothing else set, so the caller gets that bare result when the feature parameter is
        /// off. Any exception on the enabled path, outside the .xzep branch, is logged and rethrown
        /// as a GException wrapping the original.
        /// </summary>
        [SuppressMessage("CodeQuality", "IDE0051:Nepoužité privátní členy", Justification = "Funkce je volána jako operace.")]
        public UPSRViewerDataForSkFormDto GetUPSRViewerDataForSkForm(Stream streamData, string filename)
        {
            Log.Debug("GetUPSRViewerDataForSkForm - start");
            UPSRViewerDataForSkFormDto retVal = new UPSRViewerDataForSkFormDto();
            retVal.IsSkForm = false;


            try
            {
                GSkFormDataClientDto retValDataForSkForm = new GSkFormDataClientDto();
                // Reading is always allowed here; only the message and PovoleneAkce come from
                // detection below.
                retValDataForSkForm.IsReadEnable = true;

                // The parameter defaults to 0 when missing, so all detection is skipped unless it
                // is set to a non-zero value.
                if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_upsr_povol", 0) != 0)
                {
                    Log.Debug("GetUPSRViewerDataForSkForm - parametr povolen");
                    // The whole stream is read into memory once, and the same array feeds both
                    // form detection and the PDF fallback.
                    byte[] data = GWflDs.GetBytes(streamData);

                    ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto dtoZjisteni = new ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto();
                    dtoZjisteni.fileName = filename;
                    dtoZjisteni.data = data;

                    // The comparison is case-insensitive through ToLower, so "doc.XZEP" takes this
                    // branch; a name without an extension yields an empty string and goes on to
                    // form detection.
                    string extenze = Path.GetExtension(filename);
                    if (extenze != null && !String.IsNullOrEmpty(extenze) && extenze.ToLower() == ".xzep")
                    {
                        // An .xzep file is read as UTF-8 XML whose root element's first child
                        // holds the PDF as Base64 text; the decoded bytes are returned directly
                        // with IsPDF set.
                        try
                        {
                            String xmltext = System.Text.Encoding.UTF8.GetString(dtoZjisteni.data);
                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(xmltext);
                            String pdf = doc.DocumentElement.FirstChild.InnerText;
                            retVal.IsPDF = true;
                            retVal.DataPDFSouboru = Convert.FromBase64String(pdf);
                            return retVal;
                        }
                        catch (Exception)
                        { }
                        // An .xzep file never reaches form detection, whether parsing succeeded or
                        // not; any parse or decode exception is swallowed and the result is
                        // returned without form data.
                        return retVal;
                    }

                    // Detection fills nalezeneFormulare, lzeEditovat and chybovaHlaska; each found
                    // form also gets its registry record attached by the helper below.
                    dtoZjisteni = ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemSInformacemaOFormu(dtoZjisteni);
                    // The message is copied only when non-empty; otherwise Message keeps its
                    // initial value.
                    if (dtoZjisteni.chybovaHlaska != null && !dtoZjisteni.chybovaHlaska.IsNullOrEmpty)
                    {
                        retValDataForSkForm.Message = dtoZjisteni.chybovaHlaska;
                    }
                    retValDataForSkForm.PovoleneAkce = dtoZjisteni.lzeEditovat;
                    retValDataForSkForm.nalezeneFormulare = dtoZjisteni.nalezeneFormulare;

                    // Form data is attached even when no form was found, so the client still
                    // receives the message and allowed actions.
                    retVal.dataProNahledFormularu = retValDataForSkForm;


                    // A found form takes priority over PDF display; the container is searched for
                    // PDFs only when detection found no form.
                    if (retValDataForSkForm.nalezeneFormulare != null && retValDataForSkForm.nalezeneFormulare.Count > 0)
                    {
                        retVal.IsSkForm = true;
                    }
                    else
                    {
                        // Only the first PDF from the container is shown and any further ones are
                        // ignored; with none, the result carries neither a form nor a PDF.
                        List<OriginalSignedData> pdfFinfo = Psr.Interface.GPsrUtilsStatic.GetAllPDFFilesFromAsic(data);

                        if (pdfFinfo.Count > 0)
                        {
                            retVal.IsPDF = true;
                            retVal.DataPDFSouboru = pdfFinfo[0].Data;
                        }
                    }

                    Log.Debug("GetUPSRViewerDataForSkForm - Konec generování");
                }

                Log.Debug("GetUPSRViewerDataForSkForm - Konec funkce");
                return retVal;
            }
            catch (Exception e)
            {
                Log.Debug("GetUPSRViewerDataForSkForm:" + e.Message);
                throw new GException(31958068, 31956048, e);
            }
        }



        /// <summary>
        /// Runs the shared detection on the given bytes, then for each form it found decodes that
        /// form's Base64 content and looks it up with GetForm, storing the record in UPVSFormInfo.
        /// The dto returned by the detection is handed back with those records filled in.
        /// </summary>
        public ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemSInformacemaOFormu(ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto dtoZjisteni)
        {

            dtoZjisteni = GPsrUtilsStatic.ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularem(dtoZjisteni);

            foreach (ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDataDto item in dtoZjisteni.nalezeneFormulare)
            {
                    item.UPVSFormInfo = GetForm(Convert.FromBase64String(item.fileDataBase64));
            }
            return dtoZjisteni;

        }

        /// <summary>
        /// Older viewer path that renders a recognised form as HTML instead of listing forms. Only
        /// a registry record with a non-empty ixs_fsk leads to a transform request, and only
        /// non-empty HTML sets html and IsSkForm; every other outcome returns the bare result.
        /// </summary>
        [Obsolete]
        [SuppressMessage("CodeQuality", "IDE0051:Nepoužité privátní členy", Justification = "Funkce je volána jako operace.")]
        public UPSRViewerDataForSkFormDto GetUPSRViewerDataForSkFormOld(Stream streamData)
        {
            Log.Debug("GetUPSRViewerDataForSkForm - start");
            UPSRViewerDataForSkFormDto retVal = new UPSRViewerDataForSkFormDto();
            retVal.IsSkForm = false;
            try
            {
                GPsrEFormTransform ePsrEFormTransform = new GPsrEFormTransform();                

                if (ServerContext.GetConfiguration().GetDatabaseParameter("gin_upsr_povol", 0) != 0)
                {
                    Log.Debug("GetUPSRViewerDataForSkForm - parametr povolen");
                    byte[] data = GWflDs.GetBytes(streamData);

                    // For ASiC input the data is replaced by what this call returns, so the
                    // registry lookup and the Base64 payload below both use that result.
                    data = ePsrEFormTransform.OTestujZdaJdeOAsicAVratData(data);

                    GWflsfskDto gWflsfskDto = GetForm(data);

                    if (gWflsfskDto != null &&
                        gWflsfskDto.ixs_fsk != null && !gWflsfskDto.ixs_fsk.IsNullOrEmpty)
                    {
                        Log.Debug("GetUPSRViewerDataForSkForm - nalezen formulář v naší db");

                        PsrEFoemTransformRequest ePsrRequest = new PsrEFoemTransformRequest();
                        ePsrRequest.Ixs_fsk = gWflsfskDto.ixs_fsk;
                        // The whole data is sent Base64-encoded, with HTML as the output type and
                        // the form identifier taken from the registry record.
                        ePsrRequest.TypeOfEform = CreateEfromEnumType.Html;
                        ePsrRequest.XmlDataBase64 = Convert.ToBase64String(data);
                        GServiceReadResponse<PsrEFoemTransformResponse> ePsrResponse = ePsrEFormTransform.CreateEForm(ePsrRequest);
                        if (ePsrResponse.Data.HtmlString != null && !ePsrResponse.Data.HtmlString.IsNullOrEmpty)
                        {
                            Log.Debug("GetUPSRViewerDataForSkForm - HTML nevygenerováno");
                            retVal.html = ePsrResponse.Data.HtmlString;
                            retVal.IsSkForm = true;
                        }
                    }

                    Log.Debug("GetUPSRViewerDataForSkForm - Konec generování");
                }

                Log.Debug("GetUPSRViewerDataForSkForm - Konec funkce");
                return retVal;
            }
            catch (Exception e)
            {
                Log.Debug("GetUPSRViewerDataForSkForm:" + e.Message);
                throw new GException(31958097, 31956048, e);
            }
        }

        #region PridatPecet

        /// <summary>
        /// Seals the given attachments and stores the result. An empty or null list raises a
        /// non-fatal error. The attachment marked favourite decides where the .asice is stored;
        /// with several favourites the last one in list order wins, because the loop keeps
        /// overwriting priloha. pocetDoc is captured before the sealing call.
        /// </summary>
        public Boolean PridatPecetSUlozenim(List<GAttachmentDto> prilohy)
        {

            try {
                if (prilohy == null || prilohy.Count == 0) 
                {
                    throw new GNonFatalException(31958099, 31956073);
                }

                GAttachmentDto priloha = null;
                GAttachmentDto dok = prilohy[0];
                int pocetDoc = prilohy.Count;

                for (int i = 0; i < prilohy.Count; i++)
                {
                    if (prilohy[i].IsFavorite == true) {
                        priloha = prilohy[i];
                    }
                }

                UPSRPridejPecetReturnDto p_ret = null;
                // When Data comes back null, nothing is inserted, and an exception is raised only
                // if ChybaTxt carries text.
                p_ret = CreateServer<GWflUPSR>().PridatPecet(prilohy);
                if (p_ret.Data != null) {

                    // Favourite branch: the .asice is stored under the favourite's own Ixp and Ixb
                    // with CanUse, taking title and description from it; the favourite is then
                    // removed so AttachmentsSetToIntenral touches only the others.
                    if (priloha !=  null) {
                        string fileNameNoExtension = Path.GetFileNameWithoutExtension(priloha.File.Name);

                        GFileInsertConfig vkd = new GFileInsertConfig(priloha.Ixp, priloha.File.Ixb, TypElpEpxEnum.CanUse, fileNameNoExtension + ".asice", p_ret.Data) { SignMarkConfig = new GWflSignMarkConfig(new GWflOverInfoItem() { IsSigned = true }), SignVerifyConfig = new GWflSignVerifyConfig(priloha.Ixp, priloha.File.Ixb) { File = p_ret.Data, Filename = fileNameNoExtension + ".asice" }, Titulek = priloha.Name, IsSigned = true, Popis = priloha.Description };
                        CreateServer<GWflEle>().VlozEDokument(ref vkd);
                        prilohy.Remove(priloha);
                        AttachmentsSetToIntenral(prilohy);
                    } else if (priloha == null && pocetDoc == 1) {
                        string fileNameNoExtension = Path.GetFileNameWithoutExtension(dok.File.Name);

                        GFileInsertConfig vkd = new GFileInsertConfig(dok.Ixp, dok.File.Ixb, TypElpEpxEnum.Both, fileNameNoExtension + ".asice", p_ret.Data) { SignMarkConfig = new GWflSignMarkConfig(new GWflOverInfoItem() { IsSigned = true }), SignVerifyConfig = new GWflSignVerifyConfig(dok.Ixp, dok.File.Ixb) { File = p_ret.Data, Filename = fileNameNoExtension + ".asice" }, Titulek = dok.Name, IsSigned = true, Popis = dok.Description };
                        CreateServer<GWflEle>().VlozEDokument(ref vkd);
                        prilohy.Remove(dok);
                        AttachmentsSetToIntenral(prilohy);
                    } else {
                        // Several attachments without favourite: a new document without an Ixb is
                        // inserted, named after the first attachment plus "+prilohy". For
                        // "smlouva.pdf" this gives "smlouva+prilohy" and the file
                        // "smlouva+prilohy.asice".
                        string fileNameNoExtension = Path.GetFileNameWithoutExtension(dok.File.Name) + "+prilohy";

                        // Titulek is cut to the first 50 characters while Popis keeps the full
                        // name; nothing is removed from the list, so every attachment whose
                        // IsFavorite is false gets rewritten.
                        GFileInsertConfig vkd = new GFileInsertConfig(dok.Ixp, GString.Null, TypElpEpxEnum.Both, fileNameNoExtension + ".asice", p_ret.Data) { SignMarkConfig = new GWflSignMarkConfig(new GWflOverInfoItem() { IsSigned = true }), SignVerifyConfig = new GWflSignVerifyConfig(dok.Ixp, GString.Null) { File = p_ret.Data, Filename = fileNameNoExtension + ".asice" }, Titulek = fileNameNoExtension.Length > 50 ? fileNameNoExtension.Substring(0, 50) : fileNameNoExtension, IsSigned = true, Popis = fileNameNoExtension };
                        CreateServer<GWflEle>().VlozEDokument(ref vkd);
                        AttachmentsSetToIntenral(prilohy);
                    }
                } else {
                    // When Data is null and ChybaTxt is empty, the method still returns true with
                    // nothing inserted.
                    if (p_ret.ChybaTxt != null && !p_ret.ChybaTxt.IsNullOrEmpty) {
                        throw new GNonFatalException(p_ret.ChybaTxt);
                    }
                }
            }catch (GNonFatalException) {
                throw;
            }catch (Exception ex) {
                throw new GNonFatalException(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Variant that seals every attachment separately through PridatPecetStara, each wrapped in
        /// its own one-item list. Results are inserted one by one in list order, so an error on a
        /// later attachment stops the loop after earlier ones are already stored.
        /// </summary>
        public Boolean PridatPecetStaraSUlozenim(List<GAttachmentDto> prilohy)
        {
            try
            {
                if (prilohy == null || prilohy.Count == 0) 
                {
                    throw new GNonFatalException(31958098, 31956072);
                }
                foreach (var dok in prilohy)
                {
                    // With a one-item list pocetDoc is 1 and dok1 is the attachment itself, so the
                    // favourite flag of that single item picks the branch.
                    List<GAttachmentDto> temp_prilohy = new List<GAttachmentDto> { dok };
                    GAttachmentDto priloha = null;
                    GAttachmentDto dok1 = temp_prilohy[0];
                    int pocetDoc = temp_prilohy.Count;

                    for (int i = 0; i < temp_prilohy.Count; i++)
                    {
                        if (temp_prilohy[i].IsFavorite == true)
                        {
                            priloha = temp_prilohy[i];
                        }
                    }

                    UPSRPridejPecetReturnDto p_ret = null;
                    p_ret = CreateServer<GWflUPSR>().PridatPecetStara(temp_prilohy);
                    if (p_ret.Data != null)
                    {

                        if (priloha != null)
                        {
                            string fileNameNoExtension = Path.GetFileNameWithoutExtension(priloha.File.Name);

                            GFileInsertConfig vkd = new GFileInsertConfig(priloha.Ixp, priloha.File.Ixb, TypElpEpxEnum.CanUse, fileNameNoExtension + ".asice", p_ret.Data) { SignMarkConfig = new GWflSignMarkConfig(new GWflOverInfoItem() { IsSigned = true }), SignVerifyConfig = new GWflSignVerifyConfig(priloha.Ixp, priloha.File.Ixb) { File = p_ret.Data, Filename = fileNameNoExtension + ".asice" }, Titulek = priloha.Name, IsSigned = true, Popis = priloha.Description };
                            CreateServer<GWflEle>().VlozEDokument(ref vkd);
                            temp_prilohy.Remove(priloha);
                            AttachmentsSetToIntenral(temp_prilohy);
                        } else if (priloha == null && pocetDoc == 1)
                        {
                            string fileNameNoExtension = Path.GetFileNameWithoutExtension(dok1.File.Name);

                            GFileInsertConfig vkd = new GFileInsertConfig(dok1.Ixp, dok1.File.Ixb, TypElpEpxEnum.Both, fileNameNoExtension + ".asice", p_ret.Data) { SignMarkConfig = new GWflSignMarkConfig(new GWflOverInfoItem() { IsSigned = true }), SignVerifyConfig = new GWflSignVerifyConfig(dok1.Ixp, dok1.File.Ixb) { File = p_ret.Data, Filename = fileNameNoExtension + ".asice" }, Titulek = dok1.Name, IsSigned = true, Popis = dok1.Description };
                            CreateServer<GWflEle>().VlozEDokument(ref vkd);
                            temp_prilohy.Remove(dok1);
                            AttachmentsSetToIntenral(temp_prilohy);
                        } else
                        {
                            string fileNameNoExtension = Path.GetFileNameWithoutExtension(dok1.File.Name) + "+prilohy";

                            GFileInsertConfig vkd = new GFileInsertConfig(dok1.Ixp, GString.Null, TypElpEpxEnum.Both, fileNameNoExtension + ".asice", p_ret.Data) { SignMarkConfig = new GWflSignMarkConfig(new GWflOverInfoItem() { IsSigned = true }), SignVerifyConfig = new GWflSignVerifyConfig(dok1.Ixp, GString.Null) { File = p_ret.Data, Filename = fileNameNoExtension + ".asice" }, Titulek = fileNameNoExtension.Length > 50 ? fileNameNoExtension.Substring(0, 50) : fileNameNoExtension, IsSigned = true, Popis = fileNameNoExtension };
                            CreateServer<GWflEle>().VlozEDokument(ref vkd);
                            AttachmentsSetToIntenral(temp_prilohy);
                        }
                    }
                    else
                    {
                        if (p_ret.ChybaTxt != null && !p_ret.ChybaTxt.IsNullOrEmpty)
                        {
                            throw new GNonFatalException(p_ret.ChybaTxt);
                        }
                    }

                }
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(ex.Message);
            }
            return true;
        }

        /// <summary>
        /// Rewrites the stored record of each attachment whose IsFavorite is false and skips the
        /// rest. Each record is read by NactiDetailPrilohy and written back by OpravPrilohu under
        /// the same Ixp and PorCislo, passing the constant 150 among the values.
        /// </summary>
        public Boolean AttachmentsSetToIntenral(List<GAttachmentDto> Attachments)
        {
            try {
                foreach (GAttachmentDto att in Attachments) {
                    if (att.IsFavorite == false) {
                        GWflspri gWflspri =  CreateServer<GWflspri>();
                        // These variables are the ref targets of the read; whatever
                        // NactiDetailPrilohy leaves in them is what OpravPrilohu receives.
                        GString der_ntype = new GString("", true);
                        GString der_sform = new GString("", true);
                        GInt16 der_scan_place = GInt16.Parse(0);
                        GInt16 der_signed_data = GInt16.Parse(0);
                        GInt16 der_letter_kind = GInt16.Parse(0);
                        GString der_letter_content_table = new GString("", true);
                        GString der_letter_content_id = new GString("", true);
                        GDateTime der_letter_content_importdt = new GDateTime();
                        GString der_chyb_txt = new GString("", true);
                        GInt16 der_chyb_num = new GInt16();
                        GInt16 der_notsent_kind = new GInt16();
                        GInt16 der_authenticated = new GInt16();
                        GInt16 der_opravneni = new GInt16();
                        GString der_sugo_id = new GString(12, true);
                        GString der_gmod_id = new GString(254, true); 
                        gWflspri.NactiDetailPrilohy(att.Ixp,
                            att.PorCislo,
                            ref der_ntype,
                            ref der_sform,
                            ref der_scan_place,
                            ref der_signed_data,
                            ref der_letter_kind,
                            ref der_letter_content_table,
                            ref der_letter_content_id,
                            ref der_letter_content_importdt,
                            ref der_chyb_num,
                            ref der_notsent_kind,
                            ref der_authenticated,
                            ref der_opravneni,
                            ref der_sugo_id,
                            ref der_gmod_id,
                            true);
                        // Only part of what was read goes into the update: ntype, sform,
                        // signed_data, notsent_kind, authenticated, opravneni and gmod_id.
                        gWflspri.OpravPrilohu(att.Ixp,
                            att.PorCislo,
                            der_ntype,
                            der_sform,
                            der_signed_data,
                            150,
                            der_notsent_kind,
                            der_authenticated,
                            der_opravneni,
                            der_gmod_id); 
                     }
                }

            } catch (Exception ex) {
                // A failure on a later attachment leaves earlier records already updated; every
                // failure is wrapped in a GException.
                throw new GException(31935090, 31956074, ex);
            }
            return true;
        }

        #endregion PridatPecet

        #region Nove funkce pro UPSR Bezpecny+

        /// <summary>
        /// Seals an existing ASiC container together with a clause XML. The container bytes become
        /// the base without a type. The clause is sent as xml with the form id and version from
        /// formDolozky and a fixed file name, so formDolozky must not be null.
        /// </summary>
        public UPSRPridejPecetReturnDto PridatPecetDolozky(byte[] asiceBytes, byte[] dolozkaBytes, GWflsfskDto formDolozky)
        {
            UPSRPridejPecetDataDto asice = new UPSRPridejPecetDataDto();
            var prilohyVse = new List<UPSRPridejPecetDataDto>();
            asice.data = asiceBytes;

            UPSRPridejPecetDataDto dolozka = new UPSRPridejPecetDataDto();
            dolozka.typPrilohy = UPSRPridejPecetDataTxpPrilohy.xml;

            dolozka.data = dolozkaBytes;
            dolozka.Idformu = formDolozky.eform_id;
            dolozka.VerzeFormu = formDolozky.eformversion;
            dolozka.Nazev = "Dolozka pravoplatnosti a vykonatelnosti.xml";

            prilohyVse.Add(dolozka);

            return PridatPecetMakeCall(asice, prilohyVse );
        }


        /// <summary>
        /// Turns one file into a sealing item based on its extension and returns null for anything
        /// that is not .xml, .xdcf, .pdf, .png or .txt. pouzitStarouSluzbu ends true only for a PDF
        /// reported as 1.5 to 1.7 whose conversion to 1.4 did not succeed.
        /// </summary>
        public UPSRPridejPecetDataDto PrepareDataForSeal(string filename, byte[] data, out Boolean pouzitStarouSluzbu)
        {
            pouzitStarouSluzbu= false; 
            Log.Debug("PrepareDataForSeal - filename:{0}", filename);

            UPSRPridejPecetDataDto prilohaDto = new UPSRPridejPecetDataDto();

            // filename must not be null, because GetExtension then returns null and ToLower
            // throws. Matching uses Contains on the lowercased extension, so ".XML" also counts as
            // xml.
            var extenze = Path.GetExtension(filename).ToLower();

            if (extenze.Contains(".xml") || extenze.Contains(".xdcf"))
            {
                prilohaDto.typPrilohy = UPSRPridejPecetDataTxpPrilohy.xml;
                // XML items carry the form id and version from the registry lookup, so GetForm has
                // to return a record for this data.
                GWflsfskDto form = GetForm(data);
                prilohaDto.data = data;
                prilohaDto.Idformu = form.eform_id;
                prilohaDto.VerzeFormu = form.eformversion;
                prilohaDto.Nazev = filename;
            }
            else if (extenze.Contains(".pdf"))
            {

                using (Stream ms = GIOSupport.BytesToStream(data)) 
                {
                    Telvovio_SR_DocConv.GDocConvLog docLog = new Telvovio_SR_DocConv.GDocConvLog("");

                     // The version string is compared exactly, so only "1.5", "1.6" and "1.7"
                     // trigger conversion; "1.4", "2.0" or a null version leave the data unchanged
                     // and the flag false.
                     string pdfversion =  Telvovio.ToPDF.Support.GPdfCommon.GetPdfVersion(ms, docLog);
                    Log.Debug("PrepareDataForSeal - VerzePdf:{0}", pdfversion);
                    String[] stbVersions = { "1.5", "1.6", "1.7" };

                    if (pdfversion != null)
                    {
                        pouzitStarouSluzbu = stbVersions.Contains(pdfversion);
                        if (pouzitStarouSluzbu)
                        {
                            // The GemBox license is set before loading; the document is saved as
                            // 1.4 into memory and its version read again.
                            SetLicenseGemboxPDF();
                            using (PdfDocument pdfGem = PdfDocument.Load(ms)) {
                                Log.Debug("PrepareDataForSeal - Zavatek Zmeny verze pdf");
                                pdfGem.SaveOptions.Version = PdfVersion.Version14;
                                using (MemoryStream memoryStream = new MemoryStream())
                                {
                                    pdfGem.Save(memoryStream);
                                    string pdfversion15 = Telvovio.ToPDF.Support.GPdfCommon.GetPdfVersion(memoryStream, docLog);
                                    Log.Debug("PrepareDataForSeal - VerzePdf:{0}", pdfversion15);

                                    // Example: input reported as "1.6" sets the flag, the saved
                                    // copy reports "1.4", so data becomes the converted bytes and
                                    // the flag returns to false. Any other reported version keeps
                                    // the original bytes and leaves the flag true.
                                    if (pdfversion15 == "1.4")
                                    {
                                        data = memoryStream.ToArray();
                                        Log.Debug("PrepareDataForSeal - Konverze PDF se podařila, bude použita převedená verze PDF");
                                        pouzitStarouSluzbu = false;
                                    }
                                    else
                                    {
                                        Log.Debug("PrepareDataForSeal - Konverze PDF se nepodařila, bude použita původní verze PDF");
                                        pouzitStarouSluzbu = true;
                                    }
                                    Log.Debug("PrepareDataForSeal - Konec zmeny verze pdf");
                                }
                            }
                        }
                    }
                }


                // The PDF item always uses data, which holds the converted copy only after a
                // successful conversion.
                prilohaDto.typPrilohy = UPSRPridejPecetDataTxpPrilohy.pdf;
                prilohaDto.data = data;
                prilohaDto.Nazev = filename;
            }
            else if (extenze.Contains(".png"))
            {
                prilohaDto.typPrilohy = UPSRPridejPecetDataTxpPrilohy.png;
                prilohaDto.data = data;
                prilohaDto.Nazev = filename;
            }
            else if (extenze.Contains(".txt"))
            {
                prilohaDto.typPrilohy = UPSRPridejPecetDataTxpPrilohy.txt;
                prilohaDto.data = data;
                prilohaDto.Nazev = filename;
            }
            else
            {
                return null;
            }


            return prilohaDto;
        }


        /// <summary>
        /// Collects attachments for one sealing call. A first pass takes the single attachment
        /// whose File.Type contains "asic" as the base container and removes it from the caller's
        /// list. A second pass converts each remaining attachment with PrepareDataForSeal, using
        /// the file name returned by OtevriEDokument. With no container, the base keeps null data.
        /// </summary>
        public UPSRPridejPecetReturnDto PridatPecet(List<GAttachmentDto> prilohy) 
        {
            UPSRPridejPecetDataDto asie = new UPSRPridejPecetDataDto();
            var prilohyVse = new List<UPSRPridejPecetDataDto>();
            // načíst asic
            GWflEle eleWfl = new GWflEle();

            for (int i = 0; i < prilohy.Count; i++)
            {

                // String Contains is case-sensitive here, so only a type with lowercase "asic"
                // counts as a container.
                if (prilohy[i].File.Type.Contains("asic"))
                {
                    GString der_filename = new GString();
                    byte[] asice_byte;
                    using (var str = eleWfl.OtevriEDokument(prilohy[i].File.Ixb, GInt32.Null, out der_filename))
                    {
                        asice_byte = Telvovio.General.GIOSupport.StreamToBytes(str);
                    }

                    // A second container raises a non-fatal error; the check runs after its
                    // content was already read.
                    if (asie.data != null) {
                        throw new GNonFatalException(31958090, 31956063);
                    }
                    asie.data = asice_byte;

                    // Removing shifts later items down one place, so i is decreased to check the
                    // same index again. For [a.asice, b.pdf], a is removed at i=0, i becomes -1,
                    // the loop moves back to 0 and checks b.pdf.
                    prilohy.Remove(prilohy[i]);
                    i--;
                }

                
            }

            // ostatní data načíst do balíčků XML/PDF/png/imgCnv
            foreach (GAttachmentDto prilohaDto in prilohy)
            {

                GString der_filename; 
                UPSRPridejPecetDataDto pridejDTO;

                using (Stream str = eleWfl.OtevriEDokument(prilohaDto.File.Ixb, GInt32.Null, out der_filename))
                {
                    // The old-service flag is discarded here; an unsupported extension yields
                    // null, and that null is added to the list as it is.
                    pridejDTO = PrepareDataForSeal(der_filename, Telvovio.General.GIOSupport.StreamToBytes(str), out _);
                }


                prilohyVse.Add(pridejDTO);

            }

            return PridatPecetMakeCall(asie, prilohyVse);
        }


        #endregion Nove funkce pro UPSR Bezpecny+
    }
}
