using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Metoda AiseoCtiPodleUdaju
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiseoCtiPodleUdaju")]
    public interface IGAiseoCtiPodleUdaju : IGAiseoCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AiseoCtiPodleUdaju
        /// <summary>
        /// AiseoCtiPodleUdaju2 – Info o objektu – Aktuální data - podle dalších typů vyhledání a dalších parametrů.
        /// </summary>
        /// <param name="typHledaniAiseo"></param>
        /// <param name="rc"></param>
        /// <param name="jmeno"></param>
        /// <param name="prijmeni"></param>
        /// <param name="rodnePridjmeni"></param>
        /// <param name="datumNarozeni"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AiseoCtiPodleUdaju2ResponseType1 AiseoCtiPodleUdaju2(TypHledaniAiseo typHledaniAiseo, GString rc
            , GString jmeno, GString prijmeni, GString rodnePridjmeni, GDate datumNarozeni, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

        /// <summary>
        /// AiseoCtiPodleUdaju2 – Info o objektu - aktuální data v2
        /// </summary>
        /// <param name="typHledaniAiseo"></param>
        /// <param name="rc"></param>
        /// <param name="jmeno"></param>
        /// <param name="prijmeni"></param>
        /// <param name="rodnePrijmeni"></param>
        /// <param name="datumNarozeni"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        GSzrAiseoDataSet AiseoCtiPodleUdaju2Data(TypHledaniAiseo typHledaniAiseo, GString rc
            , GString jmeno, GString prijmeni, GString rodnePrijmeni, GDate datumNarozeni,
            out OdpovedInfoType odpovedInfo, out AiseoAplikacniStatusType aisAplikacniStatus,
            Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);

        /// <summary>
        /// AiseoCtiPodleUdaju2 – Info o objektu – Aktuální data - podle dalších typů vyhledání a dalších parametrů.
        /// </summary>
        /// <param name="typHledaniAiseo"></param>
        /// <param name="rc"></param>
        /// <param name="jmeno"></param>
        /// <param name="prijmeni"></param>
        /// <param name="rodnePrijmeni"></param>
        /// <param name="datumNarozeni"></param>
        /// <param name="typPorovnani"></param>
        /// <param name="odpovedInfo"></param>
        /// <param name="aisAplikacniStatus"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        GSzrAiseoDataSet AiseoCtiPodleUdaju2Data(TypHledaniAiseo typHledaniAiseo, TypPorovnaniType3 typPorovnani, GString rc
            , GString jmeno, GString prijmeni, GString rodnePrijmeni, GDate datumNarozeni,
            out OdpovedInfoType odpovedInfo, out AiseoAplikacniStatusType aisAplikacniStatus,
            Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion



    }
}
