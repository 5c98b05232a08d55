/*
 * Declares a contract derived from IGObject rather than IGAppLogic. It reads and saves CFS data
 * sets keyed by ixs_sax, lists the related catalog tables, and converts between ixs_sax, ktg_sax,
 * version, ico and year values.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GCfs")]
    public interface IGCfs : IGObject
    {
        GCfsDto CfsDto(GString ixs_sax);
        GCfsDataSet CfsDataSet(GString ixs_sax);
        
        GEkossaxDataSet.SeznamDataTable SeznamCfs();
        GEkoccfuDataSet.SeznamDataTable SeznamEkoccfu();
        GEkocktsDataSet.SeznamDataTable SeznamEkockts(GString cfu);
        /// <summary>
        /// Takes the data set, one ekossgx row, a year and two string arrays. One array holds
        /// general parameters and the other holds SOR parameters, matching the bSOR switch of
        /// VratWinParametry.
        /// </summary>
        void UlozCFS(GCfsDataSet cfsDataset, GEkossgxDataSet.SeznamRow ekossgxRow, GInt16 rok, bool debugRezim, string[] parametry, string[] parametrySOR);
        void UlozEkossax(GString ixs_sax, GString ktg_sax, GInt16 rok);
        GString Vrat_ixs_sgx(GString verze_ktg_sax);
        List<string> VratWinParametry(GString verze_ktg_sax, bool bSOR);
        GString GenerujIxsSax();
        GString Vrat_ixs_sax(GString ico, GInt32 rok);
        GString Vrat_ktg_sax(GString ixs_sax);
        GString Vrat_verze_ktg_sax(GString ktg_sax);
        GString VratVerzeKtgSax(GString ixsSgx, GString ktg_sax);
        GInt16 Vrat_rok(GString ixs_sax);
        /// <summary>
        /// Two overloads: the one with ktg_sax narrows the list, the other takes no key.
        /// </summary>
        GEkossgxDataSet.SeznamDataTable SeznamEkossgx(GString ktg_sax);
        GEkossgxDataSet.SeznamDataTable SeznamEkossgx();
        GInt32[] VratRokyCFU(GString cfu);
        void UlozCfsDataSetDoUserProcesu(GString ixs_sax);
        void UlozEkossgx(GEkossgxDataSet.SeznamRow ekossgxRow);
    }
}
