/*
 * Saves a foreign key description to vas.gdeslfk and replaces its column pairs in vas.gdedlfk. The
 * statements use named placeholders such as :fk_name, which DbSelectCount and DbCommand fill from
 * the object passed in: the GGdeslfkDto for the parent statements, then each column item in turn.
 * The parent row is inserted or updated by fk_name, then every child row for that fk_name is
 * deleted and the current Sloupce list is inserted again.
 */
using System;
using Telvovio.GdtSupport.Interface;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Gdt.Server
{
    public static class GGdeslfk
    {
        public static void Save(GDatabase database, GGdeslfkDto gdeslfk) {
            string countCommand = @"SELECT Count(*) FROM vas.gdeslfk WHERE fk_name = :fk_name";

            // A count of zero means the fk_name is new and gets an insert; any other count updates
            // every non-key column in place.
            if (database.DbSelectCount(21370011, countCommand, (object)gdeslfk) == 0) {
                String gdeslfkInsertCommand = @"INSERT INTO vas.gdeslfk ( fk_name, tab_owner_p, tab_name_p, tab_owner_c, tab_name_c, typ_fk, nazev_p, nazev_c, popis_p, popis_c, poznamka, verze_db_od, verze_db_do, orj_autor, pozn_autor, priz_obsolete, aktivita, dat_zmena, zmenu_prov, nazev ) VALUES ( :fk_name, :tab_owner_p, :tab_name_p, :tab_owner_c, :tab_name_c, :typ_fk, :nazev_p, :nazev_c, :popis_p, :popis_c, :poznamka, :verze_db_od, :verze_db_do, :orj_autor, :pozn_autor, :priz_obsolete, :aktivita, :dat_zmena, :zmenu_prov, :nazev ) ";
                database.DbCommand(21370012, gdeslfkInsertCommand, (object)gdeslfk);
            }
            else { 
                string gdeslfkUpdateCommand = @"UPDATE vas.gdeslfk SET tab_owner_p = :tab_owner_p, tab_name_p = :tab_name_p, tab_owner_c = :tab_owner_c, tab_name_c = :tab_name_c, typ_fk = :typ_fk, nazev_p = :nazev_p, nazev_c = :nazev_c, popis_p = :popis_p, popis_c = :popis_c, poznamka = :poznamka, verze_db_od = :verze_db_od, verze_db_do = :verze_db_do, orj_autor = :orj_autor, pozn_autor = :pozn_autor, priz_obsolete = :priz_obsolete, aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov, nazev = :nazev WHERE fk_name = :fk_name";
                database.DbCommand(21370013, gdeslfkUpdateCommand, (object)gdeslfk);
            }

            string deletegdedlfkCommand = @"DELETE FROM vas.gdedlfk WHERE fk_name = :fk_name";
            // Deleting before the loop makes the child rows match Sloupce exactly; with a null
            // Sloupce the foreign key is left with no column rows.
            database.DbCommand(21370014, deletegdedlfkCommand, (object)gdeslfk);

            // secondary coresponding cols
            if (gdeslfk.Sloupce != null) {
                foreach (var gdedlfk in gdeslfk.Sloupce) {
                    string gdedlfkInsert = @"INSERT INTO vas.gdedlfk ( fk_name, coll_name_c, coll_name_p, coll_position ) VALUES ( :fk_name, :coll_name_c, :coll_name_p, :coll_position )";
                    // Each item binds its own :fk_name, so it must carry the parent's fk_name, or
                    // the delete on the next save will not remove it.
                    database.DbCommand(21370015, gdedlfkInsert, (object)gdedlfk);
                }
            }

        }
    }
}
