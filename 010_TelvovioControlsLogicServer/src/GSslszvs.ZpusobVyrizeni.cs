using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
    // 066 GSpisinb: the way of settling named in a SIP package is looked up by its text, else created.
    public partial class GSslszvs
    {
        /// <summary>Existuje aktivní způsob vyřízení s tímto textem? Jeho kód vrátí v zpVyriz.</summary>
        public bool ExistujeZpusobVyrizeni(GString zpVyrizTxt, ref GString zpVyriz, bool newTransaction)
        {
            if (zpVyrizTxt == null || zpVyrizTxt.IsNullOrEmpty)
                return false;
            GString kod = InTransaction(newTransaction, () => SelectImmediateStringDef(
                "SELECT zp_vyriz FROM vas.sslszvs WHERE zp_vyriz_txt = ? AND aktivita = 100 ORDER BY zp_vyriz", GString.Null, zpVyrizTxt.Trim()));
            if (kod.IsNullOrEmpty)
                return false;
            zpVyriz = kod.Trim();
            return true;
        }

        /// <summary>
        /// Založí způsob vyřízení s prvním volným číselným kódem od rozmezi výš (kódy, které nejsou číslo, se přeskočí)
        /// a vrátí jeho kód. Aktivita 1 volajícího je aktivní záznam (100); čtvrtý parametr žádný sloupec nezapisuje
        /// (volající dává 1, nic neukazuje, co nese).
        /// </summary>
        public GString ZalozitZpusobVyrizeni(GInt16 rozmezi, GString zpVyrizTxt, GInt16 aktivita, GInt16 p4, bool newTransaction)
        {
            if (zpVyrizTxt == null || zpVyrizTxt.IsNullOrEmpty)
                throw new GArgumentNullException(23300902, "zpVyrizTxt");
            return InTransaction(newTransaction, () =>
            {
                long kod = rozmezi.IsNull ? 1 : rozmezi.BaseValue;
                DataTable table = new DataTable();
                FillDataTable(table, "SELECT zp_vyriz FROM vas.sslszvs");
                foreach (DataRow row in table.Rows)
                {
                    long cislo;
                    if (long.TryParse(row[0].ToString().Trim(), out cislo) && cislo >= kod)
                        kod = cislo + 1;
                }
                GString zpVyriz = new GString(kod.ToString());
                GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
                qb.Add("zp_vyriz", zpVyriz).Add("zp_vyriz_txt", zpVyrizTxt.Trim())
                  .Add("aktivita", aktivita != null && aktivita.BaseValue == 1 ? new GInt16(100) : aktivita ?? new GInt16(100))
                  .Add("priz_cj_only", new GInt16(0)).Add("priz_vycet", new GInt16(0));
                Database.SQL.Execute("INSERT INTO vas.sslszvs (" + qb.Insert + ") VALUES (" + qb.Values + ")", qb.InParams);
                if (newTransaction)
                    Commit();
                return zpVyriz;
            });
        }
    }
}
