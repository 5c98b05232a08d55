/*
 * Server-side workflow operations that call external PSR services: turning submitted XML into an
 * e-form document stored in the workflow, building an e-form file name, looking up identities by
 * URI, requesting informative signature validation from the CEP service, and filling in missing
 * e-desk sending IDs. Each method builds a fresh request DTO, creates its own PSR client object
 * and unwraps the nested response envelope. No state is shared between calls. The only chaining is
 * that GetEFormFileName uses GetForm and NahradSpatneCharyVname, DohledejTextNazevPodleUri uses
 * GetIdentityFromUri, and OvreniPodpsu on a file object uses CallOvreniPodpsu.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System;


namespace Telvovio.Wfl.Server
{
	public partial class GWflUPSR : GAppLogic, IGWflUPSR, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
        public GServiceActionRequest<GGenerujPdfSkFormResDto> VratPDFZFormulare(GServiceActionRequest<GGenerujPdfSkFormDto> islReq)
        {
            Log.Debug("VratPDFZFormulare - srart ");

            // Probehlo starts false and is set true only after the insert returns. Any failure
            // along the way throws instead of returning false.
            GGenerujPdfSkFormResDto result = new GGenerujPdfSkFormResDto() { Probehlo = false };

            // tvorba eformu
            Psr.Server.GPsrEFormTransform psr = new Psr.Server.GPsrEFormTransform();
            var eFormTransform = new Psr.Interface.PsrEFoemTransformRequest();

            eFormTransform.Ixs_fsk = islReq.Data.Ixs_fsk;
            // The form ID and Base64 XML from the request go straight to the transform, with no
            // correlation requested.
            eFormTransform.TypeOfEform = Psr.Interface.CreateEfromEnumType.WithCorrelationNone;
            eFormTransform.XmlDataBase64 = islReq.Data.XmlDataBase64;


            var responseCrEform = psr.CreateEForm(eFormTransform);

            // The transform returns its content as Base64. It is decoded here into the bytes that
            // get stored, and malformed Base64 throws FormatException.
            var dataVeFormuluari = Convert.FromBase64String(responseCrEform.Data.Base64Data);


            GWflEle wflService = new GWflEle();

            // The document is attached as an Original to the record identified by Ixp, with no
            // parent entry and no signature verification.
            var fileInsertConfig = new GFileInsertConfig(
                        ixp: islReq.Data.Ixp,
                        ixbPuv: GString.Null,
                        typ: TypElpEpxEnum.Original,

                        fileName: islReq.Data.FileName,
                        file: dataVeFormuluari)
            {
                SignVerifyConfig = null,
                Titulek = (islReq.Data.FileName.Value.Length > 50 ? islReq.Data.FileName.Value.Substring(0, 50) : islReq.Data.FileName.Value),
                Popis = "",
                PorCisloPrilohy = GInt32.Null
            };

            // The config is passed by ref, so VlozEDokument may replace it, but nothing here reads
            // it afterwards.
            wflService.VlozEDokument(ref fileInsertConfig);

        
            result.Probehlo = true;
            return result;
        }

        public GServiceActionRequest<GetEFormFileNameResponseDto> GetEFormFileName(GServiceActionRequest<GetEFormFileNameRequestDto> islReq)
        {
            GString ixsFsk = islReq.Data.ixs_fsk;
            // When ixs_fsk is null or empty, the fallback name "data.xml" is returned.
            GString result = "data.xml";
            if (ixsFsk != null && !ixsFsk.IsNullOrEmpty)
            {
                // The form's name is made file-system safe and given an .xml suffix. For example,
                // a name "Ziadost/2" becomes "Ziadost_2.xml".
                result = NahradSpatneCharyVname(GetForm(ixsFsk).nazev.Value) + ".xml";
            }
            return new GetEFormFileNameResponseDto() { fileName = result };
        }

        public static String NahradSpatneCharyVname(String filename)
        {
            // The set of invalid characters comes from the running platform, so the output can
            // differ between operating systems. Each invalid character is replaced everywhere it
            // occurs, and valid characters are left as they are.
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                filename = filename.Replace(c, '_');
            }
            return filename;
        }

        public GString DohledejTextNazevPodleUri(GString uri)
        {
            GString result = GString.Null;
            Log.Debug("DohledejTextNazevPodleUri - srart ");
            var identity = GetIdentityFromUri(uri);

            // Each link of the response chain is checked, so a partial identity record gives
            // GString.Null instead of a NullReferenceException. Exceptions from GetIdentityFromUri
            // still propagate.
            if (identity != null && identity.IdentityData != null && identity.IdentityData.GeneralData != null && identity.IdentityData.GeneralData.FormattedName != null)
            {
                result = identity.IdentityData.GeneralData.FormattedName;
            }

            return result;

        }
        /// <summary>
        /// Dohledej na URI povoleny identity ,VUT schránka, Firma NKEY
        /// </summary>
        /// <param name="uri"></param>
        /// <returns></returns>
        public Psr.Interface.UPVSRefIdentityService.GetIdentityResponse GetIdentityFromUri(GString uri)
        {
            Log.Debug("GetIdentityFromUri - srart ");
            try
            {
                var psr = new Psr.Server.GPsrIdentity();

                var identityRequest = new Psr.Interface.UPVSRefIdentityService.GetIdentityRequest() { IdentityID = uri };

                // The identity request is wrapped twice, first in the PSR request DTO and then in
                // the service action request, because GetIdentity takes that envelope.
                GServiceActionRequest<Psr.Interface.GPsrRequestDto<Psr.Interface.UPVSRefIdentityService.GetIdentityRequest>> pozadavek = new GServiceActionRequest<Psr.Interface.GPsrRequestDto<Psr.Interface.UPVSRefIdentityService.GetIdentityRequest>>(
                    new Psr.Interface.GPsrRequestDto<Psr.Interface.UPVSRefIdentityService.GetIdentityRequest>() { UPsrRequest = identityRequest });

                var result = psr.GetIdentity(pozadavek);

                return result.Result.Data.UPsrResponse;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing Result or Data in the response, is rethrown as
                // GWflServerException with the URI as the message argument and the original
                // exception as inner.
                throw new GWflServerException(31958007, 31956101, ex, new string[] { uri });
            }
        }

        public Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Res OvreniPodpsu(GString DataB64)
        {
            Log.Debug("OvreniPodpsu - srart ");
            Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Req overeniPodpisu =
                new Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Req();

            // Both flags ask the KEP 3 validation to return the signed content and the validation
            // details alongside the verdict.
            overeniPodpisu.VratitPodpisaneData = true;
            overeniPodpisu.VratitValidacneData = true;
            overeniPodpisu.DataB64 = DataB64;

            var pozadavek =
                new Psr.Interface.GPsrRequestDto<Psr.Interface.GPsrCepCallServiceDto>();

            pozadavek.UPsrRequest = new Psr.Interface.GPsrCepCallServiceDto()
            {
                ServiceClass = Psr.Interface.UPVSRefCepService.ServiceClassEnum.DITEC_CEP_INFORMATIVNE_OVERENIE_KEP_3,
                CepRequest = overeniPodpisu
            };

            var requestOvereni = new Psr.Server.GPsrCep();
            OvreniPodpsu2(DataB64);
            GServiceActionResponse<Psr.Interface.GPsrResponseDto<object>> responseOvereni = requestOvereni.CallService(pozadavek);

            // The response payload is typed as object, so it is cast to the KEP 3 result type. Any
            // other payload type throws InvalidCastException.
            return (Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Res)responseOvereni.Result.Data.UPsrResponse;


        }
        /// <summary>
        /// Cep2 - kvuli podpisum.Signcertificate
        /// </summary>
        /// <param name="DataB64"></param>
        /// <returns></returns>
        public Psr.Interface.UPVSRefCepService.InformativneOverenieZepRes2 OvreniPodpsu2(GString DataB64)
        {
            Log.Debug("OvreniPodpsu2 - srart ");
            Psr.Interface.UPVSRefCepService.InformativneOverenieZepReq2 overeniPodpisu =
                new Psr.Interface.UPVSRefCepService.InformativneOverenieZepReq2();

            // Unlike the KEP 3 call, this request sets only the data, without the
            // return-signed-data or return-validation-data flags.
            overeniPodpisu.DataB64 = DataB64;


            var pozadavek =
                new Psr.Interface.GPsrRequestDto<Psr.Interface.GPsrCepCallServiceDto>();

            pozadavek.UPsrRequest = new Psr.Interface.GPsrCepCallServiceDto()
            {
                ServiceClass = Psr.Interface.UPVSRefCepService.ServiceClassEnum.DITEC_CEP_INFORMATIVNE_OVERENIE_ZEP_2,
                CepRequest = overeniPodpisu
            };

            var requestOvereni = new Psr.Server.GPsrCep();

            GServiceActionResponse<Psr.Interface.GPsrResponseDto<object>> responseOvereni = requestOvereni.CallService(pozadavek);

            // The cast assumes the CEP service answered with the ZEP 2 result type.
            return (Psr.Interface.UPVSRefCepService.InformativneOverenieZepRes2)responseOvereni.Result.Data.UPsrResponse;

        }

        /// <summary>
        /// zavola CEP validaci
        /// </summary>
        /// <param name="fileObject">signed data</param>
        /// <returns></returns>
        public Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Res OvreniPodpsu(Psr.Interface.@object fileObject)
        {
            Log.Debug("OvreniPodpsu - srart ");

            // Unsigned objects are not sent to CEP, and the method returns null for them, so
            // callers must handle a null result.
            if (fileObject.IsSigned)
            {
                return CallOvreniPodpsu(fileObject);
            }
            return null;

        }

        /// <summary>
        /// zavola CEP validaci
        /// </summary>
        /// <param name="fileObject">signed data</param>
        /// <returns></returns>
        public Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Res CallOvreniPodpsu(Psr.Interface.@object fileObject)
        {
            Log.Debug("CallOvreniPodpsu - srart ");
            try
            {

                Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Req overeniPodpisu =
                   new Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Req();

                overeniPodpisu.VratitPodpisaneData = true;
                overeniPodpisu.VratitValidacneData = true;
                // Only the first element of Any is validated, so Any must hold at least one entry.
                // An empty array throws IndexOutOfRangeException, which is rethrown by the catch
                // below.
                overeniPodpisu.DataB64 = fileObject.Any[0].Value;

                var pozadavek =
                    new Psr.Interface.GPsrRequestDto<Psr.Interface.GPsrCepCallServiceDto>();

                pozadavek.UPsrRequest = new Psr.Interface.GPsrCepCallServiceDto()
                {
                    ServiceClass = Psr.Interface.UPVSRefCepService.ServiceClassEnum.DITEC_CEP_INFORMATIVNE_OVERENIE_KEP_3,
                    CepRequest = overeniPodpisu
                };

                var requestOvereni = new Psr.Server.GPsrCep();

                GServiceActionResponse<Psr.Interface.GPsrResponseDto<object>> responseOvereni = requestOvereni.CallService(pozadavek);

                return (Psr.Interface.UPVSRefCepService.InformativneOverenieZep3Res)responseOvereni.Result.Data.UPsrResponse;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Nastaví korelační Id a referenceId, pokud nejsou vyplněné.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public XrgInitEdeskOdeslaniDto XrgInitEdeskOdeslani(XrgInitEdeskOdeslaniDto dto)
        {
            // The correlation ID gets a new random GUID only when missing, so a DTO that already
            // has one keeps it across repeated calls.
            if (dto.EDeskCorrelationID == null || dto.EDeskCorrelationID.IsNullOrEmpty)
            {
                dto.EDeskCorrelationID = Guid.NewGuid().ToString();
            }
            // The reference ID is likewise filled only when absent. The same DTO instance is
            // modified and returned.
            if (dto.EDeskReferenceId == null || dto.EDeskReferenceId.IsNullOrEmpty)
            {
                dto.EDeskReferenceId = Guid.Empty.ToString();
            }
            return dto;
        }
    }
}
