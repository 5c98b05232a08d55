/*
 * Declares the wflsdis record, keyed on server_name and disk_name through IGDtoWithCompositeKey.
 * It holds every field of GWflsdizDto with the same attributes, plus others such as vel_max,
 * files_max, priorita, dat_od and dat_do. The vel_ and dir_vel_ fields are GDecimal, files_max is
 * GInt32, and most other numbers are GInt16.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsdis", DbFromVersion = "524.01.35.")]
    public class GWflsdisDto : IGDtoWithCompositeKey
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
        public GInt16 typ_media;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDecimal vel_max;
        [GRequired]
        public GDecimal vel_free;
        [GRequired]
        public GDecimal vel_min;
        [GRequired]
        public GInt32 files_max;
        [GRequired]
        public GDecimal dir_vel_max;
        [GRequired]
        public GDecimal dir_vel_min;
        [GRequired]
        public GInt16 priz_ro;
        [GRequired]
        public GInt16 priorita;
        [GRequired]
        public GInt16 s_trans;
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
        [GLength(12)]
        public GString ixs_ulz;
        [GLength(3)]
        public GString typ_db;
        [GLength(100)]
        public GString db_name;
        [GLength(100)]
        public GString servername32;
        [GRequired]
        [GLength(12)]
        public GString ixs_lpc;
        /// <summary>
        /// dat_od and dat_do are GDateTime here, whereas GWflvsfuDto and GWflvsrfDto use GDate for
        /// fields with these names.
        /// </summary>
        [GRequired]
        public GDateTime dat_od;
        [GRequired]
        public GDateTime dat_do;

        /// <summary>
        /// path_name_max_int and path_name_max are both optional, and only the string carries a
        /// length, 190.
        /// </summary>
        public GInt32 path_name_max_int;
        [GLength(190)]
        public GString path_name_max;
    }
}
