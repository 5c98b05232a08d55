/*
 * Supplies the ktg_ueab codes and their texts from vas.uctcdrv, read through FillDataTableCached
 * and then narrowed by the caller's filters via ApplyClientFilter rather than in the SQL itself.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Aplikační logika načítající typy zadávané držky
    /// </summary>
    public partial class GUctcdrv : GAppLogic, IGUctcdrv
    {
        public GUctcdrvDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterUctcdrv>[] filters)
        {
            // The query carries no WHERE clause, so every filter is applied to the whole table
            // returned by GetDataCached.
            return ApplyClientFilter<FilterUctcdrv, GUctcdrvDataSet.SeznamDataTable>(GetDataCached(), filters);
        }

        protected virtual GUctcdrvDataSet.SeznamDataTable GetDataCached()
        {            
            // Rows are ordered by k_v, then ktg_ueab.
            return FillDataTableCached<GUctcdrvDataSet.SeznamDataTable>("uctcdrv", "SELECT ktg_ueab,ktg_ueab_txt FROM vas.uctcdrv ORDER BY k_v, ktg_ueab");
        }



    }
}
