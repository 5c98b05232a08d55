/*
 * Carries descriptive context for one script run as plain settable properties with no logic. The
 * nullable int and DateTime members stay null until set, while verze and is_gdev default to 0 and
 * false. Consumers must check the nullable ones before use.
 */
using System;

namespace Telvovio.Support.EvaluationEngine
{
    public class GGdtContextData
    {
        public string ixs_gdt { get; set; }
        public int verze { get; set; }
        public string nazev_gdt { get; set; }
        public string gdz_file_name { get; set; }
        public int? typ_gdt { get; set; }
        public int? priorita_gdt { get; set; }
        public int? log_por_cislo { get; set; }
        public string login { get; set; }
        public int? run_id { get; set; }
        public string revize { get; set; }
        public string faze { get; set; }
        public int? cverze_app { get; set; }
        public string db_guid { get; set; }
        public string profil { get; set; }
        public string lic { get; set; }
        public bool is_gdev { get; set; }                    // jedna se o GDevelopment skript

        public DateTime? dat_start { get; set; }       // datum a cas startu scriptu
    }

}
