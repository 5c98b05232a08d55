using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Výstup metody AgendaMediaDataCtiAifo
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAgendaMediaDataCtiAifo")]
    public interface IGAgendaMediaDataCtiAifo : IGMediaCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AgendaMediaDataCtiAifo
        /// <summary>
        /// Info o objektu - Story 49110
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="zdrojDat"></param>
        /// <param name="datumOd"></param>
        /// <param name="datumDo"></param>
        /// <param name="certHash"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AgendaMediaDataCtiAifoResponseType AgendaMediaDataCtiAifo(GString aifo, AgendaZdrojMediaDataType zdrojDat, String certHash, GDate datumOd = null, GDate datumDo = null
             , Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

        /// <summary>
        /// Info o objektu data
        /// </summary>
        /// <param name="aifo"></param>
        /// <param name="zdrojDat"></param>
        /// <param name="certHash"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="aiscAplikacniStatus"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="datumOd"></param>
        /// <param name="datumDo"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        List<MediaDataDto> AgendaMediaDataCtiAifoData(GString aifo, AgendaZdrojMediaDataType zdrojDat, String certHash,
            out OdpovedInfoType odpovedInfo, out AisAplikacniStatusType1 aisAplikacniStatus, out AiscAplikacniStatusType2 aiscAplikacniStatus,
            GDate datumOd = null, GDate datumDo = null,
            Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion
	}
}
