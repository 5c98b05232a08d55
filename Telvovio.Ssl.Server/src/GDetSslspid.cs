using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ssl.Server
{
    /// <summary>
    /// Profil písemnosti ve spisové službě (vas.sslspid): příznaky vyřízení a uzavření a datum uzavření (066 GSpisinb).
    /// </summary>
    public class GDetSslspid : GAppLogic
    {
        /// <summary>Nastaví příznak vyřízení (sslspid.s_vyriz).</summary>
        public void ZmenitSVyriz(GString ixp, GInt16 sVyriz, bool newTransaction)
        {
            Zmenit(ixp, newTransaction, new GInsertUpdateBuilder().Add("s_vyriz", sVyriz ?? GInt16.Null));
        }

        /// <summary>Nastaví příznak uzavření (sslspid.s_uzav).</summary>
        public void ZmenitSUzav(GString ixp, GInt16 sUzav, bool newTransaction)
        {
            Zmenit(ixp, newTransaction, new GInsertUpdateBuilder().Add("s_uzav", sUzav ?? GInt16.Null));
        }

        /// <summary>Změní datum uzavření (sslspid.dat_uzav).</summary>
        public void ZmenitDatUzav(GString ixp, GDateTime datUzav, bool newTransaction)
        {
            Zmenit(ixp, newTransaction, new GInsertUpdateBuilder().Add("dat_uzav", datUzav ?? GDateTime.Null));
        }

        private void Zmenit(GString ixp, bool newTransaction, GInsertUpdateBuilder qb)
        {
            GSslUpdate.Run(this, newTransaction, () => GSslUpdate.Update(Database, "vas.sslspid", "ixp", ixp, qb));
        }
    }
}
