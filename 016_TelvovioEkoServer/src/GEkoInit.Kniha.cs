using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Server
{
    public partial class GEkoInit
    {
        /// <summary>
        /// Knihy, do nichz funkce smi (ekovrfu) v roce a organizaci Eko parametru: kniha ixp_den s nazvem, kategorii,
        /// typem a rokem, subrada se zkratkou a aktivitou (ekordac). Kniha neni zrusena (aktivita 100, 300, 500).
        /// Potomek jine agendy (038) cte tytez sloupce ze svych tabulek.
        /// </summary>
        protected virtual DataTable Trans_LoadKniha(GEkoParams ekoParams)
        {
            string sql = "SELECT table0.ixp_den AS ixp_den, table2.nazev AS nazev, table2.ktg_den AS ktg_den, table2.typ_den AS typ_den, " +
                "table2.rok AS rok, table1.zkratka AS zkratka, table0.subrada AS subrada, table1.akt_subrady AS akt_subrady " +
                "FROM vas.ekovrfu table0, vas.ekordac table1, vas.ekosden table2 " +
                "WHERE table0.ixs_fun = ? AND table0.aktivita = 100 AND table0.ixp_den = table2.ixp_den AND table2.ico = ? AND table2.ucs = ? " +
                "AND table2.aktivita IN (100, 300, 500) AND table2.rok = ? AND table0.ixp_den = table1.ixp_den AND table0.subrada = table1.subrada " +
                "ORDER BY table2.nazev";
            DataTable dataTableKniha = new DataTable();
            FillDataTable(dataTableKniha, sql, (GString)(string)SessionInfo.IxsFun, (GString)(string)ekoParams.Ico, (GString)(string)ekoParams.Ucs, ekoParams.Rok);
            dataTableKniha.PrimaryKey = new DataColumn[] { dataTableKniha.Columns["ixp_den"] };
            return dataTableKniha;
        }
    }
}
