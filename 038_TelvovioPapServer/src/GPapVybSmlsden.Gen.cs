using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    // Generovana cast GPapVybSmlsden (v prvnim commitu chybi): volani IGPapVybSmlsden v nove transakci nad Trans_GetData.
    partial class GPapVybSmlsden
    {
        List<GSmlsdenDto> IGPapVybSmlsden.GetData(params GFilter<FilterSmlsden>[] filters)
        {
            return GetData(filters, true);
        }

        public List<GSmlsdenDto> GetData(GFilter<FilterSmlsden>[] filters, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetData(filters));
        }
    }
}
