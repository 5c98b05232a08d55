/*
 * Declares the contract for checking signatures and time stamps on PDF, general and EML files. The
 * string checks report the signature presence through an out flag. Another call compares an
 * expected signature type with the current one.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Unlike the neighbouring contracts, this one has no internal-service marker.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GRakOvereni")]
    public interface IGRakOvereni : IGAppLogic
    {
        /// <summary>
        /// Returns a string and sets jePodpis as a separate out flag.
        /// </summary>
        string OverPodpisATsaPDF2(string pdfFile, GDetailAutKonverze detailAutKonverze, out bool jePodpis);
        /// <summary>
        /// Unlike the PDF variant, it also takes the ixbVstup identifier with the file path.
        /// </summary>
        string OverPodpisATsa(string fullPathFileName, GString ixbVstup, GDetailAutKonverze detailAutKonverze, out bool jePodpis);

        /// <summary>
        /// Same output shape as the other checks, a string plus the jePodpis flag, for an EML file.
        /// </summary>
        string OverPodpisEml(string emlFile, GDetailAutKonverze detailAutKonverze, out bool jePodpis);

        /// <summary>
        /// The expected type is passed in, and the current type is returned through typSgnAktualni
        /// for comparison.
        /// </summary>
        bool OverPriznakPodpisuACasovehoRazitka(
                GString ixbVstup,
                GString ixsUlo,
                GString ixsCer,
                GString thumbPrint,
                GInt16 typSgnOcekavan,
                out GInt16 typSgnAktualni);

        /// <summary>
        /// Takes the same identifying values as the previous method but returns nothing.
        /// </summary>
        void TestPriznakuPodpisuACasovehoRazitka(GString ixb, GString ixsUlo, GString ixsCer, GString thumbPrint);
    }

}
