using Telvovio.General;

namespace Telvovio.Pdu.Interface
{
    ///<summary>
    /// Historie balicku v karantene (tabulka spihinb)
    ///</summary>
    [ActivatedObject("Telvovio.Pdu.Server.GSpihinb")]
    public interface IGSpihinb : Telvovio.General.ApplicationInterface.IGAppLogic
    {
        ///<summary>
        /// Zapise zaznam o operaci s balickem do historie
        ///</summary>
        void ZapisDoHistorie(GString ixbSip, SpictopEnum typOperace, SpicvopEnum vysledekOperace, GString textHist, GString poznamka, bool newTransaction);

        ///<summary>
        /// Vrati poznamky k poslednim odmitnutim balicku
        ///</summary>
        string GetTextOdmitnuto(GString ixbSip, bool newTransaction);

        ///<summary>
        /// Vrati zaznamy historie balicku
        ///</summary>
        GSpihinbDataSet.SpihinbDataTable HistorieBalicku(GString ixbSip, params GFilter<ColSpihinb>[] filters);

        ///<summary>
        /// Vrati zaznamy historie balicku
        ///</summary>
        GSpihinbDataSet.SpihinbDataTable HistorieBalicku(GString ixbSip, bool newTransaction, params GFilter<ColSpihinb>[] filters);

        ///<summary>
        /// Vrati poznamku k posledni chybe dane operace
        ///</summary>
        GString GetDetailedError(GString ixbSip, GInt16 typ, bool newTransaction);
    }
}
