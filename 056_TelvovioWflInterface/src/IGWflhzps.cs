using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    ///<summary>
    /// Logika stránky 'Historie schvalování'.
    ///</summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflhzps")]
    public interface IGWflhzps
    {

        ///<summary>
        /// Vrací seznam záporných vyjádření k návrhu k uložené sestavě
        ///</summary>
        SeznamHistorieSchvalovaniDataSet HistorieSchvalovani(Telvovio.General.GString ixp, params Telvovio.General.GFilter<ColWflhzps>[] filters);

        /// <summary>
        /// Vrací počet požadavku na vyjádření k uložené sestavě
        /// </summary>
        GInt16 PocetPozadavkuHistorieSchvalovani(GString ixp, params Telvovio.General.GFilter<ColWflhzps>[] filters);
    }
}
