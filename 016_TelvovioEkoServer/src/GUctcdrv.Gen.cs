using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    // Generovana cast GUctcdrv (v prvnim commitu chybi): volani IGUctcdrv v nove transakci nad Trans_GetData.
    partial class GUctcdrv
    {
        GUctcdrvDataSet.SeznamDataTable IGUctcdrv.GetData(params GFilter<FilterUctcdrv>[] filters)
        {
            return GetData(filters, true);
        }

        public GUctcdrvDataSet.SeznamDataTable GetData(GFilter<FilterUctcdrv>[] filters, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_GetData(filters));
        }
    }
}
