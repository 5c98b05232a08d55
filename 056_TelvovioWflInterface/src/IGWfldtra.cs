using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    ///<summary>
    /// Seznam trasy dokumentu
    ///</summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfldtra")]
    public interface IGWfldtra: Telvovio.General.ApplicationInterface.IGAppLogic
    {
        ///<summary>
        /// Vrací seznam kroku trasy
        ///</summary>
        Telvovio.Wfl.Interface.SeznamKrokuTrasyDataSet SeznamKrokuTrasy(params Telvovio.General.GFilter<FilWfldtraEnum>[] filters);
    }
}
