using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.Esu.Interface;

namespace Telvovio.Eko.Server
{
	public class GAdpAppLogic : GEkoBaseAppLogic
	{
      private GAdpGlobals adpGlobal;
        /// <summary>
        /// One instance shared by every GAdpAppLogic object; it is created on first use and reused
        /// by all later AddHist calls.
        /// </summary>
        private static GAdpHistory gAdpHistory;
        /// <summary>
        /// Přidá záznam do historie
        /// </summary>
        /// <param name="tablename">Název tabulky nasimulovaného místa ze kterého se vkládá záznam</param>
        /// <param name="id">nasimulovany index</param>
        /// <param name="akce">Akce, která je provedena</param>
        /// <param name="zdroj">Zdroj zmeny - manualni, import</param>
        /// <param name="popis">Dalsi informace k provedene akci</param>
        protected void AddHist(GString tablename, GString id, GEAdpHistoriAkce akce, GEAdpHistoreZdroj zdroj = GEAdpHistoreZdroj.RUCNE, string popis = "")
        {
            if (gAdpHistory == null)
                gAdpHistory = CreateServer<GAdpHistory>();
            // Runs in the caller's transaction because newTransaction is false, so the entry is
            // committed or rolled back with the caller's own change.
            gAdpHistory.Create(tablename, id, akce, popis, zdroj, false);
        }

        /// <summary>
        /// Objekt use-case pro globální, datovou vrstvu parametrů.
        /// </summary>
        public GAdpGlobals AdpGlobals
        {
            get
            {
                // Created on first access and then cached for the life of this object.
                return adpGlobal ?? (adpGlobal = CreateServer<GAdpGlobals>());
            }
        }

        /// <summary>
        /// Parametry ADP
        /// </summary>
        public GAdpParamsDto AdpParams
        {
            get
            {
                return AdpGlobalsDto.Params;
            }
        }
        /// <summary>
        /// Načte celou tabulku z databáze
        /// </summary>
        public GAdpGlobalsDto AdpGlobalsDto
        {
            get
            {
                // Reads the table again on every access, so each use of AdpParams sees the current
                // stored values.
                return AdpGlobals.Read();
            }
        }

		private static GAdpGlobals getDBParamsS()
		{
			return new GAdpGlobals();
		}

		/// <summary>
		/// Parametry, bez defaultních hodnot
		/// </summary>
		public static GAdpParamsDto UcrSParams {
			get {
				// Builds a new GAdpGlobals and reads it on every call; nothing is cached.
				return getDBParamsS().Read().Params;
			}
		}

	}
}
