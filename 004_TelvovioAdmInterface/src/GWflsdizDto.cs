/*
 * Declares the wflsdiz record, keyed on server_name and disk_name; every field here reappears in
 * GWflsdisDto with the same type and attributes, so a change to one field usually has a
 * counterpart there.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsdiz", DbFromVersion = "384.02.12.")]
    public class GWflsdizDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(30)]
        public GString server_name;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(30)]
        public GString disk_name;
        [GLength(50)]
        public GString poznamka;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GLength(254)]
        public GString disk_name_wo;
        [GRequired]
        public GInt16 typ_zip;
        [GRequired]
        [GLength(254)]
        public GString disk_name_fyz;
        /// <summary>
        /// typ_db, db_name and servername32 are optional, while disk_name_fyz and ixs_lpc are
        /// required.
        /// </summary>
        [GLength(3)]
        public GString typ_db;
        [GLength(100)]
        public GString db_name;
        [GLength(100)]
        public GString servername32;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
    }
}
