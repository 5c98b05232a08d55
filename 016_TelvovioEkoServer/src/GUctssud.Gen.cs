using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    // Generovana cast GUctssud (v prvnim commitu chybi): volani IGUctssud v nove transakci nad Trans_Seznam.
    partial class GUctssud
    {
        GUctssudDataSet.SeznamDataTable IGUctssud.Seznam(params GFilter<FilterUctssud>[] filters)
        {
            return Seznam(filters, true);
        }

        public GUctssudDataSet.SeznamDataTable Seznam(GFilter<FilterUctssud>[] filters, bool newTransaction = false)
        {
            return InTransaction(newTransaction, () => Trans_Seznam(filters));
        }
    }
}
