/*
 * Holds either a supplied DataTable or a GAkcePorizovackyNaNapovedu type, plus the
 * odstranitPuvodniTextBunky flag, which defaults to true. The two-argument constructors chain to
 * the one-argument ones and then overwrite that flag.
 */
using System.Data;

namespace Telvovio.Eko.Interface
{
    public class GVysledekNapovedy
    {
        public DataTable tbl;
        public GAkcePorizovackyNaNapovedu typNapovedy;
        public bool odstranitPuvodniTextBunky = true;

        public GVysledekNapovedy(DataTable tabulka)
        {
            tbl = tabulka;
        }
        public GVysledekNapovedy(GAkcePorizovackyNaNapovedu typNapovedy)
        {
            this.typNapovedy = typNapovedy;
            // Only vzoceptextFunction gets a new table with "name" and "code" columns; for any
            // other type tbl stays null.
            if(typNapovedy == GAkcePorizovackyNaNapovedu.vzoceptextFunction)
            {
                tbl = new DataTable();
                tbl.Columns.Add("name");
                tbl.Columns.Add("code");
            }
        }

        public GVysledekNapovedy(DataTable tabulka, bool odstranitPuvodniText) : this(tabulka)
        {
            odstranitPuvodniTextBunky = odstranitPuvodniText;
        }
        public GVysledekNapovedy(GAkcePorizovackyNaNapovedu typNapovedy, bool odstranitPuvodniText) : this(typNapovedy)
        {
            odstranitPuvodniTextBunky = odstranitPuvodniText;
        }
    }
}
