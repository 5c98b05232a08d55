namespace Telvovio.Wfl.Interface
{
    using System;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Security.Service;
    using Telvovio.Psr.Interface;
    using Telvovio.Adm.Interface;

    using Telvovio.Psr.Interface.UPVSRefCepService;
    using Telvovio.Psr.Interface.UPVSRefEFormService;
    using Telvovio.Psr.Interface.UPVSRefEKSService;
    //using Telvovio.Psr.Interface.UPVSRefEPCPPService; // namespace declared by no part
    using System.Xml.Linq;

    /// <summary>
    /// Interface služby pro staré spisy
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflUPSR")]
    [GInternalService(Name = "WflUPSR")]
    public interface IGWflUPSR : IGAppLogic
    {
        #region Ověření podpsu elektronického formuláře


        /// <summary>
        /// Verifies the signature of a signed e-form given as a portal file object; the overload
        /// below takes the same content as Base64 text.
        /// </summary>
        InformativneOverenieZep3Res OvreniPodpsu(Psr.Interface.@object fileObject);

        /// <summary>
        /// Same check, but the signed data arrives Base64-encoded rather than wrapped in a file
        /// object.
        /// </summary>
        InformativneOverenieZep3Res OvreniPodpsu(GString DataB64);


        #endregion


        /// <summary>
        /// Pokud je spojení s UPVS možné, pokusí se stáhnout formulář z UPVS, pokud ne, provede se dotaz do lokální databáze
        /// </summary>
        /// <param name="pospID"></param>
        /// <param name="pospVersion"></param>
        /// <returns></returns>
        GWflsfskDto GetForm(GString pospID, GString pospVersion);

        /// <summary>
        /// Extends the two-argument lookup with a flag that decides whether a form absent locally
        /// should be downloaded.
        /// </summary>
        GWflsfskDto GetForm(GString pospID, GString pospVersion, bool stahovatPokudNeni);

        /// <summary>
        /// Looks the form up from a row request rather than separate identifier and version.
        /// </summary>
        GWflsfskDto GetForm(Psr.Interface.GetFormRowRequestDto dto);

        /// <summary>
        /// Resolves the form from raw file bytes instead of identifiers.
        /// </summary>
        GWflsfskDto GetForm(Byte[] data);

        /// <summary>
        /// Resolves the form by its stored key.
        /// </summary>
        GWflsfskDto GetForm(GString ixsFsk);





        /// <summary>
        /// Vyřizuje formulář smlouvy z ePodatelny a odesílá informace o spise do vedoucí aplikace a usnesení do ePodatelny
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="lic"></param>
        /// <param name="porCislo"></param>
        /// <param name="pouzitAdresuGinis"></param>
        /// <param name="testovaciScenar"></param>
        /// <param name="kodChyby"></param>
        EDeskVypravReturnDto EDeskVyprav(string ixp, string lic, int porCislo, GBoolean pouzitAdresuGinis, GString testovaciScenar = null, GString kodChyby = null, GString DuvodPostoupeni = null, GBoolean upravyProAutomat = null);


        /// <summary>
        /// Returns the files found inside signed data; the overload below takes the same data as a
        /// Base64 string.
        /// </summary>
        List<OriginalSignedData> VratPodepsaneSoubory(byte[] data);

        List<OriginalSignedData> VratPodepsaneSoubory(GString base64string);

        GServiceActionResponse<GGenerujPdfSkFormResDto> VygenerujPDFZFormulare(GServiceActionRequest<GGenerujPdfSkFormDto> islReq);


        /// <summary>
        /// Takes no arguments, so whatever it signs is not passed in by the caller.
        /// </summary>
        void PodepsatSouborAsicem();

        GServiceActionRequest<GetEFormFileNameResponseDto> GetEFormFileName(GServiceActionRequest<GetEFormFileNameRequestDto> islReq);

        /// <summary>
        /// Adds a seal to the given attachments and returns the outcome without storing it; the
        /// SUlozenim variant also saves and reports only success.
        /// </summary>
        UPSRPridejPecetReturnDto PridatPecet(List<GAttachmentDto> prilohy);

        bool PridatPecetSUlozenim(List<GAttachmentDto> prilohy);
        /// <summary>
        /// Older sealing path, kept beside PridatPecet with the same split between returning a
        /// result and saving.
        /// </summary>
        UPSRPridejPecetReturnDto PridatPecetStara(List<GAttachmentDto> prilohy);

        bool PridatPecetStaraSUlozenim(List<GAttachmentDto> prilohy);



        /// <summary>
        /// Bulk seals the document image for the given document; the next two also include
        /// attachments, together or each one separately.
        /// </summary>
        bool OpecetitObrazSKHromadne(GString ixp);
        bool OpecetitObrazSPrilohamiSKHromadne(GString ixp);
        bool OpecetitObrazSPrilohamiKazdyZvlastSKHromadne(GString ixp);

        /// <summary>
        /// Volá se, když je už spis ukládaný do wflsinb a na UPVS v mailboxu je chyba (uloží se chybový mail i do naší databáze
        /// </summary>
        /// <param name="mailbox"></param>
        /// <param name="IdMessage"></param>
        /// <returns></returns>
        bool DeleteMessageOnUPVS(GString mailbox, long IdMessage);

        NactiInfoOdokumentuZWflsinbOutputDto NactiInfoOdokumentuZWflsinb(NactiInfoOdokumentuZWflsinbInputDto dto);

        /// <summary>
        /// provede ve formuláři dohledání textu a provede podstavení podle uri
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        GString DohledejTextNazevPodleUri(GString uri);


        /// <summary>
        /// Checks an attachment's XML against the schema; the overload below does the same for raw
        /// bytes.
        /// </summary>
        bool ValidovatSKSchemaXML(GAttachmentDto priloha);

        bool ValidovatSKSchemaXML(byte[] data);

        List<GWflsfskDto> GetFormulareProDolozku();

        /// <summary>
        /// Zjišťuje z pole bytů zda jsou v něm ASIC nebo elektornické formuláře ve formátech ZEP_RAW_XML_1.0 nebo ASiC_E_v1_0
        /// </summary>
        /// <returns>true pokud jsou v dat tyto formáty</returns>
        ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemSInformacemaOFormu(ZjistiZPoleBytuZdaJeVNichFormularNeboAsicSFormularemDto dtoZjisteni);

        /// <summary>
        /// Vrací první object zprávy
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        XElement VratPrvniObjekt(Message message);
    }
}
