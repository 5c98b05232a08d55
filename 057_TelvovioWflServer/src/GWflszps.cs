/*
 * Writes the UZO value into the vas.wflszps row identified by ser_cislo, updating the row rather
 * than inserting one. The short overload runs in its own transaction. The long overload with false
 * lets a caller that already holds a transaction keep control of reinitialising, committing and
 * disconnecting. On failure it rolls back and rethrows wrapped in GWflServerException.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using System.Data.Common;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    using Telvovio.Diagnostics;

    using Telvovio.Gin.Server;
    using Telvovio.Wfl.Interface;
    using Telvovio.Support.Database;

    public class GWflszps : GWflCommon, IGWflszps
    {
        public GWflszps()
        {
        }

        // Nastavení příznaku UZO v tabulce propsaných položek písemnosti do zásilek.
        public void NastavPriznakUZO(GInt32 serCislo, GString uzo)
        {
            NastavPriznakUZO(serCislo, uzo, true);
        }

        public void NastavPriznakUZO(GInt32 serCislo, GString uzo, bool newTransaction)
        {
            // A null or empty uzo counts as missing, just like a null serial number, and both are
            // rejected before any database work.
            if (serCislo == null || serCislo.IsNull || uzo == null || uzo.IsNullOrEmpty)
                throw new GArgumentNullException(29500905);

            try
            {
                // On a database older than 384.3.33 nothing is written and no error is raised.
                if (ServerContext.TestMinDbVersion(384, 3, 33))
                {
                    // Reinitialising only when this call owns the transaction keeps a caller's
                    // open transaction intact when false is passed.
                    if (newTransaction) ReinitServerContext();

                    GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
                    qb.AddKey("ser_cislo", serCislo);
                    qb.Add("uzo", uzo);
                    qb.AddDZ(null);

                    qb.RunUpdate(this.Database, "vas.wflszps", true, false);

                    if (newTransaction) Database.Commit();
                }
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(29500906, 29550376, ex);
            }

            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
