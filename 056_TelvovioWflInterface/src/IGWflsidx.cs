namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    /// <summary>
    /// Logika prohledávacího indexu.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsidx")]
    public interface IGWflsidx: Telvovio.General.ApplicationInterface.IGAppLogic
    {
        /// <summary>
        /// Fills the search index from WflSsl records that fall within the given date range.
        /// </summary>
        void NaplnIndexZWflSsl(GDateTime datumOd, GDateTime datumDo);

        /// <summary>
        /// Same as NaplnIndexZWflSsl, but the source is the Wfldpoz records.
        /// </summary>
        void NaplnIndexZWfldpoz(GDateTime datumOd, GDateTime datumDo);
        
        /// <summary>
        /// Adds text to the index for a single document. typSloupce selects which column the text
        /// is indexed under.
        /// </summary>
        void VlozTextDoIndexu(GString ixp, GInt16 typSloupce, GString text);

        /// <summary>
        /// Adds the profile of type typAg to the index.
        /// </summary>
        void PridejProfilWflDoIndexu(GInt16 typAg);

        /// <summary>
        /// Vrátí informaci o stavu indexu.
        /// Pokud je typAg &lt;= 0 je to index WFLDOK, jinak je typAg = typ profilu WFL.
        /// </summary>
        GInt16 StavIndexovani(GInt16 typAkt, out GDateTime datZmena, out GDateTime datAkt);

    }

}
