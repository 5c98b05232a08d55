/*
 * Declares the contract for conversion clauses. It covers adding a clause, attaching a PDF clause
 * to a PDF file, adding an electronic signature, and validating a PDF. Methods that work on file
 * paths or ref detail objects carry Ignore on the internal-service attribute. Only the DTO-based
 * DoplnitKonverzniDolozku lacks that marker.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type and gives the internal service the Name value shown.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GRakDolozka"), GInternalService(Name = "RakDolozka")]
    public interface IGRakDolozka : IGAppLogic
    {
        /// <summary>
        /// Works on a GDetailAutKonverze and a file path, and is marked Ignore, unlike its DTO
        /// counterpart.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void DoplnitKonverzniDolozku(GDetailAutKonverze detailKonverze, string konverzePdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze);

        /// <summary>
        /// The detail object is passed by ref, so the call can replace the caller's reference.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void AktivaceDolozkyKZMUAPIAut(ref GDetailAutKonverze detailAutKonverze);

        void PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze);

        /// <summary>
        /// Same as the previous overload, with an extra nazevVstupu string before the clause file.
        /// </summary>
        void PrilozPdfDolozkuKPdfSouboru(string konverzePdfFile, string nazevVstupu, string overovaciDolozkapdfFile, TypAutorizovaneKonverzeEnum typAutorizovaneKonverze);

        /// <summary>
        /// This DTO-wrapped overload is the only clause method without an Ignore marker.
        /// </summary>
        GServiceActionResponse<GDetailAutKonverzeDto> DoplnitKonverzniDolozku(GServiceActionRequest<GDetailAutKonverzeDto> rq);

        /// <summary>
        /// Takes the signing configuration separately from the ref detail object, which the call
        /// may replace.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        void DoplnitElPodpis(ref GDetailAutKonverze detailAutKonverze, GWflSignCreateConfig signCreateConfig);

        /// <summary>
        /// The nullable result allows null as a third outcome besides true and false.
        /// </summary>
        [GInternalServiceMethod(Ignore = true)]
        bool? ValidacePDF(string filename);
    }
}
