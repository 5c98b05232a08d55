/*
 * Runs each Trans_ data operation through InTransaction, with newTransaction deciding whether it
 * gets a transaction of its own. When they own the transaction, the Trans_Commit_ wrappers also
 * call Commit inside the lambda, so their changes are confirmed before InTransaction returns. The
 * wrappers for new requests and the last correlation id never commit. With the default false, the
 * caller's transaction and its commit decide the outcome.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Ehpn.Interface.VREP;
using DZPN25 = Telvovio.Ehpn.Interface.DZPN25;
using DZDPN20V2 = Telvovio.Ehpn.Interface.DZDPN20V2;

namespace Telvovio.Ehpn.Server
{
    // Generovana cast GEhpnKomunikator (v prvnim commitu chybi): volani Trans_ metod, s newTransaction v nove
    // transakci (Trans_Commit_ ji potvrdi).
    public partial class GEhpnKomunikator
    {
        private List<GDznpSubmitSetupDto> ziskejNewReqs(bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_ziskejNewReqs());
        }

        private void ulozNewReqCorrID(GString CorrID, List<GDznpSubmitSetupDto> newReqLs, bool newTransaction = false)
        {
            // InTransaction needs a result type, so the void operation returns null typed as
            // object.
            InTransaction<object>(newTransaction, () => { Trans_Commit_ulozNewReqCorrID(CorrID, newReqLs); if (newTransaction) Commit(); return null; });
        }

        private GString dznp25SubmitZmeny(GDate dat_od, GDate dat_do, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => { GString r = Trans_Commit_dznp25SubmitZmeny(dat_od, dat_do); if (newTransaction) Commit(); return r; });
        }

        private DZPN25.DznpOdpovedType dznp25Poll(GString corrid, out string errBussinesTxt, bool newTransaction = false)
        {
            // An out parameter cannot be assigned inside a lambda. The error text therefore goes
            // through this local and is copied out after the call.
            string err = "";
            DZPN25.DznpOdpovedType r = InTransaction(newTransaction, () => { var o = Trans_Commit_dznp25Poll(corrid, out err); if (newTransaction) Commit(); return o; });
            errBussinesTxt = err;
            return r;
        }

        private GString corrIdToPollLast(GString vs, short typ_davky = 0, bool newTransaction = false)
        {
            // A read with no Commit, so even with its own transaction it confirms nothing.
            return InTransaction(newTransaction, () => Trans_corrIdToPollLast(vs, typ_davky));
        }

        private DZDPN20V2.DzdpnOdpovedType dzdpnPoll(GString corrid, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => { var o = Trans_Commit_dzdpnPoll(corrid); if (newTransaction) Commit(); return o; });
        }

        private GString dzdpnSubmit(GDate dat_od, GDate dat_do, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => { GString r = Trans_Commit_dzdpnSubmit(dat_od, dat_do); if (newTransaction) Commit(); return r; });
        }
    }
}
