using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// AISE pro zdroje z IXS
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiseoBase")]
    public interface IGAiseoBase : IGAppLogic, IGObject
    {
        /// <summary>
        /// Metoda vrátí primární data pro potřeby AISE modulu
        /// </summary>
        /// <param name="aifo"></param>
        /// <returns>Dataset</returns>
        GSzrAiseoDataSet AiseoData(GString aifo);
        /// <summary>
        /// Metoda vrátí data vazby pro potřeby AISE modulu
        /// </summary>
        /// <param name="aifo"></param>
        /// <returns>Dataset</returns>
        GSzrAiseoSezDataSet AiseoVazbyAifo(GString aifo);
        /// <summary>
        /// Metoda vrátí data detailu adresy pro potřeby AISE modulu
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="typAde"></param>
        /// <param name="porCislo"></param>
        /// <returns>Dataset</returns>
        GSzrAiseoDetAdeDataSet AiseoDetailAdresyData(GString aifo, GInt16 typAde, GInt16 porCislo);
    }
}
