using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapVybEkosrea (v prvnim commitu chybi): volani IGPapVybEkosrea v nove transakci nad Trans_GetData.
    partial class GPapVybEkosrea
    {
        List<GEkosreaDto> IGPapVybEkosrea.GetData(params GFilter<FilterEkosrea>[] filters)
        {
            return GetData(filters, true);
        }

        public List<GEkosreaDto> GetData(GFilter<FilterEkosrea>[] filters, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetData(filters));
        }
    }
}
