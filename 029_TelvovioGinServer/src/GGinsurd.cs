using System;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Reads the help link for the current licence and phase from GINSURD.
    /// </summary>
    public class GGinsurd : GAppLogic, IGGinsurd
    {
        private static Assembly ThisAssembly { get { return typeof(GGinsurd).Assembly; } }

        /// <summary>
        /// Metoda načte informace o URL pro zobrazení nápovědy.
        /// </summary>
        /// <param name="url">URL pro zobrazení nápovědy.</param>
        /// <param name="nazev">Název nápovědy.</param>
        /// <returns>True, když metoda načetla nápovědu.</returns>
        public bool NactiUrl(out GString url, out GString nazev)
        {
            return this.NactiUrl(out url, out nazev, true);
        }
        /// <summary>
        /// Metoda načte informace o URL pro zobrazení nápovědy.
        /// </summary>
        /// <param name="url">URL pro zobrazení nápovědy.</param>
        /// <param name="nazev">Název nápovědy.</param>
        /// <param name="newTransaction">Metoda s vytvořením nové transakce.</param>
        /// <returns>True, když metoda načetla nápovědu.</returns>
        public bool NactiUrl(out GString url, out GString nazev, bool newTransaction)
        {
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            // Both out values are allocated before the query, so they are set even when false is
            // returned.
            url = new GString(254);
            nazev = new GString(50);
            try
            {
                // Only the row with por_cislo 1 and aktivita 100 is read; when it is missing the
                // method returns false instead of throwing.
                if (!Database.SQL.SelectImmediate(@" SELECT url, nazev  FROM vas.ginsurd  WHERE lic = ? AND faze = ? AND por_cislo = 1 AND aktivita  = 100 ", new IGDbType[] { SessionInfo.LicAdr, ApplicationInfo.Faze }, new IGDbType[] { url, nazev }))
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                throw new GException(23200021, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
            return true;
        }
    }
}
