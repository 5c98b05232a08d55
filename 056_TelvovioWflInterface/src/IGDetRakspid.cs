/*
 * Declares the contract for a server-side object that the ActivatedObject attribute binds to a
 * named server class, extending both IGAppLogic and IGObject. Its members work on
 * GDetailAutKonverze details keyed by ixpRak, convert files to PDF, and sign files. Most calls
 * that can fail return a bool and put the error text in an out string. ZmenaDatovehoFormatuFaze1
 * returns a GWflhkonDto and file names through out parameters. ZmenaDatovehoFormatuFaze2 takes a
 * GWflhkonDto and file contents as inputs, so callers can pass the results of the first call into
 * the second.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.Xml;

namespace Telvovio.Wfl.Interface
{
    /// <GENERATED/>
    [ActivatedObject("Telvovio.Wfl.Server.GDetRakspid")]
    public interface IGDetRakspid : IGAppLogic, IGObject
    {
        GDetailAutKonverze DetailAutKonverze(GString ixpRak);
        /// <summary>
        /// The detail is passed by ref, so the implementation can replace or update the caller's
        /// instance in place.
        /// </summary>
        void PorizeniAutKonverze(ref GDetailAutKonverze detailAutKonverze, bool zakladatVstup, GString ixpVstup, bool zakladatVystup);
        void OdstraneniAutKonverze(GString ixpRak, GDateTime datZmena);
        void ZapisChyby(GString ixpRak, GString chyba);
        void KomuPredatDokument(GString ixp, out GString ixsSu, out GString ixsFun, out GString ixsRef);
        /// <summary>
        /// Callers should check the returned bool before using secondResponse or ErrorText, because
        /// both come back through out parameters.
        /// </summary>
        bool SignPdfWithTSA(string pdfFile, GDetailAutKonverze detailAutKonverze, XmlDocument baseResponse, out XmlDocument secondResponse, out string ErrorText);
        void UlozDorucenku(ref GDetailAutKonverze detailAutKonverze, GString ixb_dor, string dorucenkaFileFullName);
        string ConvertTiffAJpgDoPdf(string fileName);
        /// <summary>
        /// vystupniSoubor is passed by ref, so the output path the caller supplies may be changed
        /// by the call.
        /// </summary>
        GWflConversionResult KonverzeDoPDF(string vstupniSoubor, ref string vystupniSoubor);
        GWflConversionResultItem KonverzeEmlDoPDF(string vstupniSoubor, out List<GWflEleFile> prilohy);
        /// <summary>
        /// There are three overloads: one by ixpRak, one by a config passed by ref that the call
        /// may update, and one by ixp and ixb with an optional ixs_ulo that defaults to null.
        /// </summary>
        bool ZmenaDatovehoFormatu(GString ixpRak, out string chyba);
        bool ZmenaDatovehoFormatu(ref GRakOperationConfig config, out string chyba);
        bool ZmenaDatovehoFormatu(GString ixp, GString ixb, out string chyba, GString ixs_ulo = null);
        /// <summary>
        /// Returns the output file name, the output path, the clause file and a GWflhkonDto through
        /// out parameters, with chyba holding the error text when the bool is false.
        /// </summary>
        bool ZmenaDatovehoFormatuFaze1(GString ixp, GString ixb, GString ixpRak, GString vlozenySouborGUID,
                                    out string nazevVystupnihoSouboru, out string vystupniSoubor, out string dolozkaSoubor,
                                    out GWflhkonDto wflhkonDto,
                                    out string chyba, GString ixs_ulo = null);
        /// <summary>
        /// Takes file contents as strings, along with the GWflhkonDto and a thumbPrint, and reports
        /// failure through the bool and chyba.
        /// </summary>
        bool ZmenaDatovehoFormatuFaze2(GString ixp, GString ixb, GString ixpRak,
                                string fileName, string fileContent, bool dolozkaJakoPriloha,
                                string nazevSouborudolozky, string fileDolozkaContent, GWflhkonDto wflhkonDto, GString thumbPrint, out string chyba);

        /// <summary>
        /// Returns void and has no error output, so it reports no result to the caller.
        /// </summary>
        void SignWithTS(string soubor, TypAutorizovaneKonverzeEnum typAutorizovaneKonverzeEnum);


    }

}
