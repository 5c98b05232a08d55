using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Metoda AiseoCtiAifo
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiseoCtiAifo")]
    public interface IGAiseoCtiAifo : IGAiseoCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AiseoCtiAifo2
        /// <summary>
        /// AiseoCtiAifo2 – Info o objektu - aktuální data v2
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AiseoCtiAifo2ResponseType AiseoCtiAifo2(GString aifo, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

        /// <summary>
        /// AiseoCtiAifo2 – Info o objektu - aktuální data v2
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        GSzrAiseoDataSet AiseoCtiAifo2Data(GString aifo, out OdpovedInfoType odpovedInfo, out AiseoAplikacniStatusType aisAplikacniStatus
            , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion
    }
}
