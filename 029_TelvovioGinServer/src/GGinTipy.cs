using System;
using System.Reflection;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;
//using Telvovio.General.ExceptionServer;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Loads the active user tips from vas.ginstip, optionally filtered by tip item names.
    /// </summary>
    public class GGinTipy : GAppLogic, IGGinTipy
    {
        /// <summary>
        /// Vrátí ThisAssembly
        /// </summary>
        private static Assembly ThisAssembly
        {
            get { return typeof(GGinTipy).Assembly; }
        }

        

        /// <summary>
        /// Slouží pro načtení požadovaných tipů dle požadavku odesílatele.
        /// </summary>
        /// <param name="udatip">Jméno položky v UDA_TIP, která obsahuje tip pro daný modul. Může se jednat 
        /// o tip pro starou volbu(START.EXE), nebo o stardardní (STARTP.EXE). Dále se může
        /// jednat také o tipy, které se mají zobrazit v určitém okamžiku (například UDA_TIP_DONE_NEWDOC).</param>
        /// <returns>Vrátí pole nalezených tipů na základně zadaných podmínek</returns>
        public GString[] NactiTipy(params GString[] udatip)
        {
            // By default the lookup runs in its own context, which is reinitialised here and
            // disconnected afterwards.
            return NactiTipy(true, udatip);
        }

        /// <summary>
        /// Slouží pro načtení požadovaných tipů dle požadavku odesílatele.
        /// </summary>
        /// <param name="newTransaction">Pokud true, tak se otevře nová transakce, pokud false, tak se nastaví transakce jaká je otevřena v okolních metodách. 
        /// V obou případech se zkontroluje iniciace prostředí pro server management jádra a načtou/otevřou se přístupové údaje k databázi.</param>
        /// <param name="udatip">Jméno položky v UDA_TIP, která obsahuje tip pro daný modul. Může se jednat 
        /// o tip pro starou volbu(START.EXE), nebo o stardardní (STARTP.EXE). Dále se může
        /// jednat také o tipy, které se mají zobrazit v určitém okamžiku (například UDA_TIP_DONE_NEWDOC).</param>
        /// <returns>Vrátí pole nalezených tipů na základně zadaných podmínek</returns>
        public GString[] NactiTipy(bool newTransaction, params GString[] udatip)
        {
            // With false, no reinitialisation is done and the finally block does not disconnect.
            // The caller's open connection is used and left open.
            if (newTransaction) ReinitServerContext();
            
            var dt = new DataTable("Tipy");
            Configuration.GetDatabaseParameter("gin_rad_tipy", 0);
            try
            {
                var where = new GWhereBuilder();
                where.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
                // A null list means no name filter at all, so every active tip is returned.
                if (udatip != null)
                {
                    
                    where.AddIn("udatip", udatip);
                }
                // The query deliberately ends with WHERE, because the conditions built above are
                // appended to it, followed by the ordering.
                string query = "SELECT tip_txt,por_cislo FROM vas.ginstip WHERE ";
                FillDataTable(dt, query, where, "ORDER BY por_cislo");
            }
            catch (Exception e)
            {
                // Any failure while reading is wrapped in this application exception, with the
                // original exception as the inner cause.
                throw new GException(23200137, ThisAssembly, e);
            }
            finally
            {
                // The disconnect happens in finally, so a context opened by this method is
                // released even when the read fails.
                if (newTransaction) CondDbDisconnect();
            }
             
            // The tips keep their por_cislo order. The result is an empty array, never null, when
            // no rows match.
            GString[] tipy = new GString[dt.Rows.Count];
            int i = 0;
            foreach (DataRow row in dt.Rows) tipy[i++] = GString.Parse(row["tip_txt"]);
            return tipy;
        }

        /// <summary>
        /// Metoda načte tipy pro start aktuálního modulu. 
        /// </summary>
        /// <returns>Vrátí načtené tipy.</returns>
        public GString[] NactiTipyStartuModulu()
        {
            return NactiTipyStartuModulu(true);
        }

        /// <summary>
        /// Metoda načte tipy pro start aktuálního modulu. 
        /// </summary>
        /// <param name="newTransaction">Pokud true, tak se otevře nová transakce, pokud false, tak se nastaví transakce jaká je otevřena v okolních metodách. 
        /// V obou případech se zkontroluje iniciace prostředí pro server management jádra a načtou/otevřou se přístupové údaje k databázi.</param>
        /// <returns>Vrátí načtené tipy.</returns>
        public GString[] NactiTipyStartuModulu(bool newTransaction)
        {
            // Start tips are looked up under two names: the current phase's trimmed, lower-cased
            // value with "_start" appended, plus the common "gin_start". For a phase whose trimmed
            // value is "ABC", the names are "abc_start" and "gin_start".
            return NactiTipy(newTransaction, ApplicationInfo.Faze.BaseValueTrimmed.ToLower() + "_start", "gin_start");
        }
    }
}
