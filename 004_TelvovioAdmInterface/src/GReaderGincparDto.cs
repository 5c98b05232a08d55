using System.Data.Common;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Databaze objekt modelujici tabulku GINCPAR.
    /// </summary>
    [GTable("gincpar")]
    public class GReaderGincparDto : IGDto
    {
        /// <summary>
        /// kod atributu, nazev promenne v *.ini
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(15)]
        public GString param;

        /// <summary>
        /// dlouhe jmeno atributu, LDAP zapis
        /// </summary>
        [GLength(100)]
        public GString param_txt;

        /// <summary>
        /// 0-alfanumericka adresa, 1-numericka adresa
        /// </summary>
        [GRequired]
        public GInt16 priz_num;

        /// <summary>
        /// 0-neni primo zobrazitelny, 1-je zobrazitelny
        /// </summary>
        [GRequired]
        public GInt16 priz_zobr;

        /// <summary>
        /// aktivita atributu
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// poznamka k atributu
        /// </summary>
        [GLength(254)]
        public GString popis;

        /// <summary>
        /// 0-datovy, 1-dat.typ tabulky, 2-textovy
        /// </summary>
        [GRequired]
        public GInt16 typ_par;

        /// <summary>
        /// klíč do gincctau.typ_aut, pokud typ_par = 2, atribut popisuje konstantni hodnotu kteara musi existovat v tabulce gincctau.typ_aut zde je povinny,
        /// jinak nemei ⇒ navaznost otevena do komentare k param_txt
        /// </summary>
        [GLength(12)]
        public GString ixs_cis;

        /// <summary>
        /// struktura pro konfiguracni retezce
        /// </summary>
        [GLength(200)]
        public GString config_txt;

        /// <summary>
        /// priznak povoleni vice konfigurací na definici atributu 0-pouze jedna, 1-je mozne zvolit vice hodnot
        /// </summary>
        [GRequired]
        public GInt16 priz_multi;

        /// <summary>
        /// 0-ostatní 1-heslo
        /// </summary>
        [GRequired]
        public GInt16 priz_passwd;

        /// <summary>
        /// priznak delky stringu,pokud 1 pak jdu použit Memo kantrol
        /// </summary>
        [GRequired]
        public GInt16 priz_long;

        /// <summary>
        /// 0-neni povoleno, 1-povoleno
        /// </summary>
        [GRequired]
        public GInt16 povol_null;

        /// <summary>
        /// RSX atributu
        /// </summary>
        public GInt32 param_rsx;
    }
}
