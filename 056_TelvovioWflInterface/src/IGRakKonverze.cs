/*
 * Declares the contract for conversions. Two phase calls exchange the same config DTO, and the
 * conversion result is saved through a DTO call or through an Ignore-marked overload that works on
 * raw data. Further Ignore-marked methods take the detail object by ref.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type and gives the internal service the Name value shown.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GRakKonverze"), GInternalService(Name = "RakKonverze")]
    public interface IGRakKonverze : IGAppLogic
    {
        /// <summary>
        /// Phase 1 and phase 2 share the same request and response DTO type.
        /// </summary>
        GServiceActionResponse<GRakZdfConfigDto> ZmenaDatovehoFormatuFaze1(GServiceActionRequest<GRakZdfConfigDto> rq);

        GServiceActionResponse<GRakZdfConfigDto> ZmenaDatovehoFormatuFaze2(GServiceActionRequest<GRakZdfConfigDto> rq);

        GServiceActionResponse<GDetailAutKonverzeDto> UlozeniVysledkuKonverze(GServiceActionRequest<GDetailAutKonverzeDto> rq);

        /// <summary>
        /// Receives the PDF both as a file name and as bytes, along with a certificate thumbprint;
        /// the detail object is passed by ref.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void UlozeniVysledkuKonverze(ref GDetailAutKonverze detailAutKonverze, GString ixpVstup, string pdfFileName, byte[] pdfFileBytes, string certThumbPrint);

        /// <summary>
        /// Takes the login DTO as a separate argument next to the ref detail object.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void AutKonDokumentKonverzeSDolozkou(ref GDetailAutKonverze detailAutKonverze, GWSKZMULoginDto login);

        /// <summary>
        /// Needs only the ref detail object, with no further inputs.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void PrevodDokumentuDoDigPodobySDolozkou(ref GDetailAutKonverze detailAutKonverze);

    }
}
