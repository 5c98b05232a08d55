/*
 * Clears per-session working data by calling the delete method of GWfltixp, GSsltixp, GSsltpro,
 * GSsltprd and GGintdnp. Each single Smaz method lets its target class run in its own transaction.
 * SmazVse calls four of these classes (not GWfltixp) in one context and commits once at the end.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GTempClear : GAppLogic, IGTempClear
    {
        public void SmazWfltixp()
        {
            new Telvovio.Wfl.Server.GWfltixp().SmazVsechnyZaznamy(true);
        }

        public void SmazSsltixp()
        {
            new Telvovio.Wfl.Server.GSsltixp().SmazVsechnyZaznamy(true);
        }

        public void SmazSsltpro()
        {
            new Telvovio.Wfl.Server.GSsltpro().SmazVsechnyZaznamy(true); ;
        }

        public void SmazSsltprd()
        {
            new Telvovio.Wfl.Server.GSsltprd().SmazVsechnyZaznamy(true); ;
        }

        public void SmazGintdnp()
        {
            new Telvovio.Wfl.Server.GGintdnp().OdstranZaznamy(true); ;
        }

        public void SmazVse()
        {
            SmazVse(true);
        }
        public void SmazVse(bool newTransaction)
        {
            if (newTransaction) ReinitServerContext();
            try
            {
                // Each call passes false, so none of them reinitialises, commits or disconnects on
                // its own. The single Commit below follows the last call, in this order: ssltpro,
                // ssltixp, ssltprd, gintdnp.
                new Telvovio.Wfl.Server.GSsltpro().SmazVsechnyZaznamy(false);
                new Telvovio.Wfl.Server.GSsltixp().SmazVsechnyZaznamy(false); ;
                new Telvovio.Wfl.Server.GSsltprd().SmazVsechnyZaznamy(false); ;
                new Telvovio.Wfl.Server.GGintdnp().OdstranZaznamy(false); ;
                if (newTransaction) Database.Commit();
            }
            catch
            {
                // The caught exception is discarded, so the thrown GWflServerException carries
                // only the two codes and no inner exception.
                Database.Rollback();
                throw new GWflServerException(23400574, 23420024);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
