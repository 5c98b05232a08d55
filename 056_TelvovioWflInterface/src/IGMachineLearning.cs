using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The internal service name matches the interface suffix, GMachineLearning.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GMachineLearning")]
    [GInternalService(Name = "GMachineLearning")]
    public interface IGMachineLearning : IGAppLogic
    {
        /// <summary>
        /// Metoda slouží k vytvoření modelu.
        /// </summary>
        /// <param name="PocetDniProNacitani">Počet dní zpět od aktulního data, na který se budou načítat záznamy pro trénování modelu.</param>
        /// <param name="sloupceZeKterychSeBudeTrenovat">Sloupce, ze kterých se bude trénovat.</param>
        /// <param name="zpusobDor"></param>
        /// <param name="trenovaneModely"></param>
        /// <returns></returns>
        bool PODVytvorModelPodaniMailZaPoslednichXDni(GInt32 PocetDniProNacitani, List<string> sloupceZeKterychSeBudeTrenovat, GInt16 zpusobDor, List<string> trenovaneModely);
        /// <summary>
        /// Metoda přijme dto, které slouží jako vstupní parametr.
        /// Provede klasifikaci podání.
        /// </summary>
        /// <param name="inputDto"></param>
        /// <returns></returns>
        GMLRozborPodaniKlasifikaceOutoputDto KlasifikujPodani(GMLRozborPodaniKlasifikaceInputDto inputDto);
        /// <summary>
        /// Metoda pro zápis textu do výsledkového přehledu.
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        bool ZapisTextDoVysledkovehoPrehledu(GMLRozborPodaniZapisVysledkuDto dto);
    }
}
