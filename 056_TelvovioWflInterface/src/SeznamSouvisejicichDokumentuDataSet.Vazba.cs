namespace Telvovio.Wfl.Interface {

    /// <summary>
    /// The operation codes and the starting activity of a link between two related documents, which 057 GWflvpis
    /// (through <c>using static</c> of this data set) hands to the gspg_wflsdvazba procedures. No file gives the codes:
    /// Opravit is 1, the code OpravVazbuTypVpp passes for a change of the link; the others follow it.
    /// </summary>
    public partial class SeznamSouvisejicichDokumentuDataSet {

        public enum TypOperaceSdruzVazbou : short {
            Zalozit = 0,
            Opravit = 1,
            OpravitAktivitu = 2,
        }

        /// <summary>A new link is active (aktivita 100, as every active row).</summary>
        public const short akt_zalozeno = 100;
    }
}
