using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
	/// <summary>
	/// Výstup metody AgendaMediaDataCtiPodleUdaju
	/// </summary>
	[ActivatedObject("Telvovio.SzrRob.Server.GAgendaMediaDataCtiPodleUdaju")]
	public interface IGAgendaMediaDataCtiPodleUdaju : IGMediaCommon, IGSzrCommon, IGAppLogic, IGObject
	{
		#region AgendaMediaDataCtiPodleUdaju
		/// <summary>
		/// AgendaMediaDataCtiPodleUdaju – Info o objektu
		/// </summary>
		/// <param name="zdrojDat"></param>
		/// <param name="hledaniDto"></param>
		/// <param name="certHash"></param>
		/// <param name="paramAsync"></param>
		/// <returns></returns>
		AgendaMediaDataCtiPodleUdajuResponseType AgendaMediaDataCtiPodleUdaju(AgendaZdrojMediaDataType1 zdrojDat, AgendaMediaParametryHledaniDto hledaniDto
			, string certHash, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

		/// <summary>
		/// AgendaMediaDataCtiPodleUdaju – Info o objektu data
		/// </summary>
		/// <param name="zdrojDat"></param>
		/// <param name="odpovedInfo"></param>
		/// <param name="aisAplikacniStatus"></param>
		/// <param name="hledaniDto"></param>
		/// <param name="certHash"></param>
		/// <param name="paramAsync"></param>
		/// <returns></returns>
		List<MediaDataDto> AgendaMediaDataCtiPodleUdajuData(AgendaZdrojMediaDataType1 zdrojDat,
            out OdpovedInfoType odpovedInfo, out AisAplikacniStatusType1 aisAplikacniStatus,
            AgendaMediaParametryHledaniDto hledaniDto, string certHash, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
		/// <summary>
		/// Tato metoda je odeslaná z ISZR
		/// </summary>
		AgendaMediaDataCtiPodleUdajuResponseType AgendaMediaDataCtiPodleUdajuIszr(AgendaZdrojMediaDataType1 zdrojDat, AgendaMediaParametryHledaniDto hledaniDto, string certHash);
	    #endregion
	}
}
