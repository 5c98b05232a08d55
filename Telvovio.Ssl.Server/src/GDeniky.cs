using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ssl.Server
{
    /// <summary>
    /// Deníky spisové služby (vas.sslsden) a jejich roky (vas.sslsdro), jak je 066 GSpisinb zakládá pro deník
    /// z metadat SIP balíčku.
    /// </summary>
    public class GDeniky : GAppLogic
    {
        /// <summary>Založí aktivní deník s tímto názvem a vrátí jeho klíč sslden.</summary>
        public GString ZalozitDenik(GString nazev, bool newTransaction)
        {
            return GSslUpdate.Run(this, newTransaction, () =>
            {
                GString sslden = new GString(GenerateIxx_NoCommit("vas.sslrden").BaseValueTrimmed);
                GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
                qb.Add("sslden", sslden).Add("nazev", nazev ?? GString.Null).Add("aktivita", new GInt16(100)).Add("priz_den_cj", new GInt16(1))
                  .Add("dat_zmena", new GDateTimeCurrent());
                Database.SQL.Execute("INSERT INTO vas.sslsden (" + qb.Insert + ") VALUES (" + qb.Values + ")", qb.InParams);
                return sslden;
            });
        }

        /// <summary>Otevře deníku rok (řádek sslsdro); už otevřený rok se nezakládá znovu.</summary>
        public void ZalozitRokDeniku(GString sslden, GInt16 rok, bool newTransaction)
        {
            GSslUpdate.Run(this, newTransaction, () =>
            {
                if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.sslsdro WHERE sslden = ? AND rok = ?", sslden, rok).BaseValue > 0)
                    return 0;
                GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
                qb.Add("sslden", sslden).Add("rok", rok).Add("aktivita", new GInt16(100));
                Database.SQL.Execute("INSERT INTO vas.sslsdro (" + qb.Insert + ") VALUES (" + qb.Values + ")", qb.InParams);
                return 1;
            });
        }

        /// <summary>Existuje deník sslden? Jeho otevřené roky doplní do roky.</summary>
        public bool ExistujeDenik(GString sslden, ref List<GInt16> roky, bool newTransaction)
        {
            DataTable table = new DataTable();
            bool existuje = InTransaction(newTransaction, () =>
            {
                if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.sslsden WHERE sslden = ?", sslden).BaseValue == 0)
                    return false;
                FillDataTable(table, "SELECT rok FROM vas.sslsdro WHERE sslden = ? ORDER BY rok", sslden);
                return true;
            });
            if (roky == null)
                roky = new List<GInt16>();
            foreach (DataRow row in table.Rows)
                if (!row.IsNull(0))
                    roky.Add(new GInt16(System.Convert.ToInt16(row[0])));
            return existuje;
        }
    }
}
