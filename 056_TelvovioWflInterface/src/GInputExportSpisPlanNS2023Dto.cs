using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Vstupni parametry pro PDVapGetSpisPlanExportNSDataTable2023, ktere jsou serializovany a zasilany serveru
    /// </summary>
    public class GInputExportSpisPlanNS2023Dto : IGDto
    {

        /// <summary>
        /// Umisteni exportniho souboru
        /// </summary>
        public GString filename;

        /// <summary>
        /// Spisový plán pro export
        /// </summary>
        public GString ixs_spn;

        /// <summary>
        /// ICO pro generovaní předpony pro EPS výstup
        /// </summary>
        public GString ico;

    }
}
