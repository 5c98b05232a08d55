using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.General.ApplicationInterface.DbDataAccessInterface;
using Telvovio.Iszr.Interface;
using System.Collections.Generic;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Metoda AiseoZtotozneni
    /// </summary>
    [ActivatedObject("Telvovio.SzrRob.Server.GAiseoZtotozneni")]
    public interface IGAiseoZtotozneni : IGAiseoCommon, IGSzrCommon, IGAppLogic, IGObject
    {
        #region AiseoZtotozneni
        /// <summary>
        /// Metoda AiseoZtotozneni – AIS pro evidenci občanů (AISE)
        /// </summary>
        /// <param name="rc"></param>
        /// <param name="jmeno"></param>
        /// <param name="prijmeni"></param>
        /// <param name="datumNarozeni"></param>
        /// <param name="paramAsync"></param>
        /// <returns></returns>
        AiseoZtotozneniResponseType AiseoZtotozneni(GString rc,
            GString jmeno, GString prijmeni, GDate datumNarozeni, Dictionary<ParametryAsyncUlozeni, GString> paramAsync = null);
        #endregion
    }
}
