/*
 * Extension methods on GAppLogic that resolve the admin phase and the workplace ico for the
 * current request. GetCurrentIco prefers an "ico" GPC parameter over the session value, and
 * GAdmUtils.AddMyIcoConditionToWhere combines it with GetNulIco to filter queries. The null ico is
 * the fixed string "00000000" in every method here.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using System.Collections.Immutable;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Pomocné metody pro GAppLogic
    /// </summary>
    public static class GAppLogicExtensions
    {
        /// <summary>
        /// Určuje zda právě běžící aplikace je admin aplikace.
        /// </summary>
        /// <param name="appLogic">Instance služby</param>
        /// <returns>True pokud služba běží jako admin služba</returns>
        public static bool IsAdmFaze(this GAppLogic appLogic)
        {
            // Delegates to the string overload, whose list lacks GWAADX05, unlike the
            // GServerContext overload.
            return GAdmUtils.IsAdmFaze((string)appLogic.ApplicationInfo.Faze);
        }

        /// <summary>
        /// Vrátí číslo aktuálního pracoviště v přihlášeném session. Pokud v GPC parametry v parametru "ico" je odeslán byl odesláno ico, považuje se tato hodnota za hodnotu IČO aktuálního pracoviště.
        /// </summary>
        /// <param name="appLogic"></param>
        /// <returns></returns>
        public static GString GetCurrentIco(this GAppLogic appLogic)
        {
            string result = null;
            IImmutableDictionary<string, string> gpcParams = appLogic.ServerContext.GetGpc();
            // A GPC "ico" value takes priority over the session even when it is empty, since only
            // null falls through.
            if (gpcParams != null && gpcParams.ContainsKey("ico"))
            {
                result = gpcParams["ico"];
            }
            // The session ico is used only when GPC supplied none.
            if (result == null)
            {
                result = (string)appLogic.SessionInfo.Ico;
            }

            // Trimming applies to whichever source won; e.g. " 12345678 " becomes "12345678", and
            // when both sources are null the GString wraps null.
            if (result != null)
            {
                result = result.Trim();
            }
            return new GString(result);
        }

        /// <summary>
        /// Vrátí true pokud je pracoviště nulový ico. Jinak vrací false.
        /// </summary>
        /// <param name="appLogic"></param>
        /// <returns></returns>
        public static bool IsCurrentIcoNulIco(this GAppLogic appLogic)
        {
            // Because GetCurrentIco trims, a padded "00000000" still counts as the null ico here.
            return GetCurrentIco(appLogic) == (GString)"00000000";
        }

        /// <summary>
        /// Vrátí výchozí hodnotu nulového ico
        /// </summary>
        /// <param name="appLogic"></param>
        /// <returns></returns>
        public static GString GetNulIco(this GAppLogic appLogic)
        {
            // appLogic is not used; the value is constant.
            return new GString("00000000");
        }

        /// <summary>
        /// Vrací true pokud je předané ico nulový ico
        /// </summary>
        /// <param name="appLogic"></param>
        /// <param name="a_ico"></param>
        /// <returns></returns>
        public static bool IsNulIco(this GAppLogic appLogic, string a_ico)
        {
            // Unlike IsCurrentIcoNulIco, the input is not trimmed, so " 00000000" gives false, as
            // does null.
            return a_ico == "00000000";
        }
    }
}
