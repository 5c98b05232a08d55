using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Metoda GAisEopCtiPodleUdaju. Služba ISZR AIS Elektronický občanský průkaz - aplikace AIS
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAisEopCtiPodleUdaju")]
    public interface IGAisEopCtiPodleUdaju : IGAisEopCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AisEopCtiPodleUdaju
        /// <summary>
        /// AisEopCtiPodleUdaju – Info o objektu
        /// </summary>
        /// <param name="hledaniDto"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        EopCtiPodleUdajuResponseType AisEopCtiPodleUdaju(AisEopParametryHledaniDto hledaniDto, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        /// <summary>
        /// AisEopCtiPodleUdaju – Info o objektu data
        /// </summary>
        /// <param name="hledaniDto"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        List<EopDto> AisEopCtiPodleUdajuData(AisEopParametryHledaniDto hledaniDto, out OdpovedInfoType odpovedInfo, out AisAplikacniStatusType1 aisAplikacniStatus,
            Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion



    }
}
