using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Basic contact adress object
    /// </summary>
    public class CRSSubjektDto : IGDto
    {
        /// <summary>
        ///     jmeno
        /// </summary>
        public GString Jmeno { get; set; }

        /// <summary>
        ///     prijmeni
        /// </summary>
        public GString Prijmeni { get; set; }

        /// <summary>
        ///     ulice
        /// </summary>
        public GString Ulice { get; set; }

        /// <summary>
        ///     cast obce
        /// </summary>
        public GString CastObce { get; set; }

        /// <summary>
        ///     obec
        /// </summary>
        public GString Obec { get; set; }

        /// <summary>
        ///     cislo orientacni
        /// </summary>
        public GString CisloOrientacni { get; set; }

        /// <summary>
        ///     cislo popisne
        /// </summary>
        public GString CisloPopisne { get; set; }

        /// <summary>
        /// typIdentifikator
        /// </summary>
        public GString TypIdentifikatoru { get; set; }
        /// <summary>
        /// hodnotaIdentifikatoru
        /// </summary>
        public GString HodnotaIdentifikatoru { get; set; }
        /// <summary>
        /// idDS
        /// </summary>
        public GString IdDs { get; set; }

        /// <summary>
        /// PSC
        /// </summary>
        public GString PSC { get; set; }

        /// <summary>
        /// KodAdresy
        /// </summary>
        public GString KodAdresy { get; set; }
    }
}
