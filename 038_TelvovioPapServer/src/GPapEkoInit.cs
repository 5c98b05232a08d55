/*
 * Overrides the book-loading step of GEkoInit and returns a DataTable of rows joined from three
 * vas tables whose names all start with a three-letter prefix taken from the application short
 * name. Rows are limited to the session's function index, the Ico, Ucs and Rok of the given
 * parameters and the listed activity codes, sorted by nazev, and keyed by ixp_den.
 */
using System.Data;
using Telvovio.Eko.Server;
using Telvovio.General;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public class GPapEkoInit : GEkoInit, IGPapEkoInit
    {
        protected override DataTable Trans_LoadKniha(GEkoParams ekoParams)
        {
            // The prefix is the first three characters of ShortName in lower case. For example,
            // "ABCD" gives "abc", which builds the tables vas.abcvrfu, vas.abcrdac and
            // vas.abcsden. Substring throws if the name is shorter than three characters.
            string agr = ApplicationInfo.ShortName.BaseValue.Substring(0, 3).ToLower();

            // The trailing numbers give each selected column's ordinal. Rok is written into the
            // SQL text, while the three ? placeholders are bound by FillDataTable.
            string l_sql = "SELECT table0.ixp_den AS ixp_den,\r\n" + // 0
                                  "table2.nazev AS nazev, \r\n" + // 1
                                  "table2.ktg_den AS ktg_den, \r\n" + // 2
                                  "table2.typ_den AS typ_den, \r\n" + // 3
                                  "table2.rok AS rok,\r\n" + // 4
                                  "table1.zkratka AS zkratka,\r\n" +  // 5
                                  "table0.subrada AS subrada,\r\n" +  //6
                                  "table1.akt_subrady AS akt_subrady \r\n" +  //7
                           "FROM vas." + agr + "vrfu table0, vas." + agr + "rdac table1, vas." + agr + "sden table2\r\n" +
                           "WHERE table0.ixs_fun = ?       \r\n" +
                                  "AND table0.aktivita = 100\r\n" +
                                  "AND table0.ixp_den = table2.ixp_den     \r\n" +
                                  "AND table2.ico = ?\r\n" +    /* aby to ukazalo do jake dotace patri kniha */
                                  "AND table2.ucs = ?   \r\n" +     /* aby to ukazalo do jake dotace patri kniha */
                                  "AND table2.aktivita in ( 100,300,500 )  \r\n" +     /* jsou jen ty, co nejsou zrusene a jsou normalni nebo jen pro cteni, 200 je zrusena */
                                  "AND table2.rok = " + ekoParams.Rok.ToString() + "\r\n" +
                                  "AND table0.ixp_den = table1.ixp_den \r\n" +
                                  "AND table0.subrada = table1.subrada ORDER BY table2.nazev";
            DataTable dataTableKniha = new DataTable();
            // Argument order must match the order of the ? placeholders: IxsFun for ixs_fun, then
            // Ico, then Ucs.
            base.FillDataTable(dataTableKniha, l_sql, (GString)(string)SessionInfo.IxsFun, (GString)(string)ekoParams.Ico, (GString)(string)ekoParams.Ucs);
            // Keying on ixp_den lets callers use Rows.Find. Setting the key throws if the join
            // returned the same ixp_den twice.
            dataTableKniha.PrimaryKey = new DataColumn[] { dataTableKniha.Columns["ixp_den"] };
            return dataTableKniha;
        }
    }
}
