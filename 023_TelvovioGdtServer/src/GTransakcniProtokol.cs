/*
 * Writes one transaction-log event and its data rows. DbSave reserves the next event number by
 * incrementing the counter in ginrevn and reading it back. It then inserts the event header into
 * ginsevn and inserts each Data entry into gindevn under that number, numbering the lines from 1.
 */
namespace Telvovio.Gdt.Server
{
    using Telvovio.General;
    using Telvovio.Gdt.Interface;
    using Telvovio.Support.Database;

    /// <summary>Transakční protokol</summary>
    public static class GTransakcniProtokol
    {
        public static void DbSave(
            GDatabase database, 
            GTransakcniProtokolUdalost udalost,
            string zmenu_prov)
        {
            // The counter is raised before it is read, so the value read back is the number this
            // event takes: a stored 41 becomes 42, and 42 is used.
            database.DbCommand(
                21370087, 
                "UPDATE vas.ginrevn SET evn_por_cislo_max = evn_por_cislo_max + 1",
                new { });

            int evn_por_cislo =
                database.DbSelectCount(
                    21370088, 
                    "SELECT evn_por_cislo_max FROM vas.ginrevn",
                    new { });

            // Header parameters start from the event's own fields, and dat_zmena, zmenu_prov and
            // evn_por_cislo are then set over them.
            GDbTypeDictionary pars = new GDbTypeDictionary(udalost);
            pars.Set("dat_zmena", new GDateTimeCurrent());
            pars.Set("zmenu_prov", zmenu_prov);
            pars.Set("evn_por_cislo", evn_por_cislo);
            // dat_evn falls back to the current time only when the caller supplied none.
            if (!udalost.dat_evn.HasValue)
            {
                pars.Set("dat_evn", new GDateTimeCurrent());
            }

            string insert = @"INSERT INTO vas.ginsevn ( evn_por_cislo, log_por_cislo, iud_por_od, iud_por_do, dat_evn, ktg_evn, typ_evn, res_evn, proces_id, proces_txt, typ_subj, sxs_subj, tab_name 
							) VALUES ( :evn_por_cislo, :log_por_cislo, :iud_por_od, :iud_por_do, :dat_evn, :ktg_evn, :typ_evn, :res_evn, :proces_id, :proces_txt, :typ_subj, :sxs_subj, :tab_name ) ";

            database.DbCommand(21370089, insert, pars);

            insert = @"INSERT INTO vas.gindevn ( 
                       evn_por_cislo, 
                       radek, 
                       var_name, 
                       var_name_txt, 
                       var_value, 
                       var_value_txt, 
                       dat_typ, 
                       priz_zobr
                 ) VALUES ( 
                       :evn_por_cislo, 
                       :radek, 
                       :var_name, 
                       :var_name_txt, 
                       :var_value, 
                       :var_value_txt, 
                       :dat_typ, 
                       :priz_zobr
                 )";

            // radek restarts at 1 for each event, so evn_por_cislo together with radek identifies
            // a data row, e.g. three entries become rows 1, 2 and 3.
            int radek = 0;

            foreach (var data in udalost.Data)
            {
                radek++;
                GDbTypeDictionary pars2 = new GDbTypeDictionary(data);
                pars2.Set("evn_por_cislo", evn_por_cislo);
                pars2.Set("radek", radek);
                // Every data row is stored with priz_zobr fixed at 1.
                pars2.Set("priz_zobr", (short)1);
                database.DbCommand(21370090, insert, pars2);
            }
        }
    }

}
