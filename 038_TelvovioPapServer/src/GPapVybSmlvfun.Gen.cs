using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapVybSmlvfun (v prvnim commitu chybi): volani IGPapVybSmlvfun v nove transakci nad Trans_GetData.
    partial class GPapVybSmlvfun
    {
        List<GGinsfunDto> IGPapVybSmlvfun.GetData(params GFilter<FilterSmlvfun>[] filters)
        {
            return GetData(filters, true);
        }

        public List<GGinsfunDto> GetData(GFilter<FilterSmlvfun>[] filters, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetData(filters));
        }
    }
}
