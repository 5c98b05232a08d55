using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Výstup metody CtiAifo.
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAisEopCtiAifo")]
    public interface IGAisEopCtiAifo : IGAisEopCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AisEopCtiAifo
        /// <summary>
        /// AisEopCtiAifo – Info o objektu
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        EopCtiAifoResponseType AisEopCtiAifo(GString aifo, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        /// <summary>
        /// AisEopCtiAifo – Info o objektu data
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        List<EopDto> AisEopCtiAifoData(GString aifo, out OdpovedInfoType odpovedInfo, out AisAplikacniStatusType1 aisAplikacniStatus, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion
    }
}
