using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Metoda AiscCtiAifo
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiscCtiAifo")]
    public interface IGAiscCtiAifo : IGAiscCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AiscCtiAifo
        /// <summary>
        /// AiscCtiAifo – Info o objektu - aktuální data
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AiscCtiAifoResponseType AiscCtiAifo(GString aifo, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        /// <summary>
        /// AiscCtiAifo – Info o objektu - aktuální data data
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        GSzrAiscDataSet AiscCtiAifoData(GString aifo, out OdpovedInfoType odpovedInfo, out AiscAplikacniStatusType1 aisAplikacniStatus
            , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion

        #region AiscCtiAifo2
        /// <summary>
        /// AiscCtiAifo2 – Info o objektu - aktuální data v2
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AiscCtiAifo2ResponseType1 AiscCtiAifo2(GString aifo, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        /// <summary>
        /// AiscCtiAifo2 – Info o objektu - aktuální data v2 data
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        GSzrAiscDataSet AiscCtiAifo2Data(GString aifo, out OdpovedInfoType odpovedInfo, out AiscAplikacniStatusType2 aisAplikacniStatus
            , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion
    }
}
