using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Metoda AiscCtiPodleUdaju
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiscCtiPodleUdaju")]
    public interface IGAiscCtiPodleUdaju : IGAiscCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AiscCtiPodleUdaju
		/// <summary>
		/// AiscCtiPodleUdaju – Info o objektu - aktuální data
		/// </summary>
		/// <param name="rodneCislo"></param>
		/// <param name="jmeno"></param>
		/// <param name="prijmeni"></param>
		/// <param name="rodnePrijmeni"></param>
		/// <param name="datumNarozeni"></param>
		/// <param name="paramAsync"></param>
		/// <returns></returns>
		AiscCtiPodleUdajuResponseType AiscCtiPodleUdaju(GString rodneCislo, GString jmeno, GString prijmeni, GString rodnePrijmeni, GDate datumNarozeni
			, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

		/// <summary>
		/// AiscCtiPodleUdaju – Info o objektu - aktuální data data
		/// </summary>
		/// <param name="rodneCislo"></param>
		/// <param name="jmeno"></param>
		/// <param name="prijmeni"></param>
		/// <param name="rodnePrijmeni"></param>
		/// <param name="datumNarozeni"></param>
		/// <param name="odpovedInfo"></param>
		/// <param name="aisAplikacniStatus"></param>
		/// <param name="paramAsync"></param>
		/// <returns></returns>
		GSzrAiscDataSet AiscCtiPodleUdajuData(GString rodneCislo, GString jmeno, GString prijmeni, GString rodnePrijmeni, GDate datumNarozeni,
            out OdpovedInfoType odpovedInfo, out AiscAplikacniStatusType1 aisAplikacniStatus, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
		#endregion

		#region AiscCtiPodleUdaju2
        /// <summary>
        /// AiscCtiPodleUdaju2 – Info o objektu - aktuální data v2 data
        /// </summary>
        /// <param name="rodneCislo"></param>
        /// <param name="jmeno"></param>
        /// <param name="prijmeni"></param>
        /// <param name="rodnePrijmeni"></param>
        /// <param name="datumNarozeni"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aiscAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        GSzrAiscDataSet AiscCtiPodleUdaju2Data(GString rodneCislo, GString jmeno, GString prijmeni, GString rodnePrijmeni, GDate datumNarozeni,
            out OdpovedInfoType odpovedInfo, out AiscAplikacniStatusType2 aiscAplikacniStatus, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        /// <summary>
        /// AiscCtiPodleUdaju2 – Info o objektu - aktuální data v2
        /// </summary>
        /// <param name="rodneCislo"></param>
        /// <param name="jmeno"></param>
        /// <param name="prijmeni"></param>
        /// <param name="rodnePrijmeni"></param>
        /// <param name="datumNarozeni"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AiscCtiPodleUdaju2ResponseType AiscCtiPodleUdaju2(GString rodneCislo, GString jmeno, GString prijmeni, GString rodnePrijmeni, GDate datumNarozeni,
            Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
		#endregion



	}
}
