using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Seznam spisových záznamů dokumentu
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflsesx")]
    public interface IGWflsesx : Telvovio.General.ApplicationInterface.IGAppLogic
    {

        /// <summary>
        /// Vrací informace o elektronickém podání dle daného Ixb – použito u podání
        /// </summary>
        Telvovio.Ele.Interface.GFileIXBGorDatasetDataSet.WFL_IXBRow NactiInfoOElektronickePriloze(GString ixb, GInt32 verze);

    }
}
