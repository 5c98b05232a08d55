using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Inicializuje jádro a generuje nezbytné služby
    /// </summary>
    [ActivatedObject("Telvovio.Adm.Server.GCoreSetup")]
    public interface IGCoreSetup : IGAppLogic, IGObject
    {
        /// <summary>
        /// Nastaví standardní kódování databáze
        /// </summary>
        /// <param name="a_priz_d"></param>
        void SetPrizD(GInt16 a_priz_d);
    }
}
