using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     logovani pro GDPR
    /// </summary>
    public class GGDPRLogDto : IGDto
    {
        /// <summary>
        /// prevedeni na DataTable pro import do DB
        /// </summary>
        /// <param name="List">seznam zaznamu k zalogovani</param>
        /// <returns>tabulka pro import do DB</returns>
        public static GDataTable PrevednaDataTableGDPR(System.Collections.Generic.IList<GGDPRLogDto> List)
        {
            // Built from GetTable, so the cell order in each added row must match the column order
            // declared there.
            GDataTable vystup = GetTable();

            // A null list throws here; an empty list yields the empty table with its columns only.
            foreach (var polozka in List)
            {
                //pokud je zaznam jiz anonymizovan, v logu se preskoci. jinak se zaloguje.
                if (polozka.anonymizovano==false)
                {
                    // The cells follow GetTable's order: ixs_esu, lic, typ_esu, por_zast,
                    // zast_txt, typ_zo, ixp. Reordering either place shifts values into the wrong
                    // columns. A null reference is replaced by the typed Null, so the row holds a
                    // typed null value and never a plain null. Only these seven fields are logged;
                    // name, birth number, address and the other personal fields are left out of
                    // the table.
                    vystup.Rows.Add(new object[] {
                polozka.ixs_esu ==null? GString.Null: polozka.ixs_esu,
                polozka.lic ==null? GString.Null: polozka.lic,
                polozka.typ_esu ==null? GInt16.Null: polozka.typ_esu,
                polozka.por_zast ==null? GInt16.Null:polozka.por_zast,
                polozka.zast_txt ==null? GString.Null:polozka.zast_txt,
                polozka.typ_zo ==null? GInt16.Null:polozka.typ_zo,
                polozka.ixp ==null? GString.Null:polozka.ixp,
            });
                }
            }
            return vystup;
        }



        /// <summary>
        ///     struktura dataTable z pripojene DB
        /// </summary>
        public static GDataTable GetTable()
        {
            // Column names and types here define the import shape and the positional row layout
            // used above. Adding or moving a column means changing the row arrays in step with it.
            return new GDataTable
            {
                Columns =
                {
                    {"ixs_esu", typeof(GString)},
                    {"lic", typeof(GString)},
                    {"typ_esu", typeof(GInt16)},
                    {"por_zast", typeof(GInt16)},
                    {"zast_txt", typeof(GString)},
                    {"typ_zo", typeof(GInt16)},
                    {"ixp", typeof(GString)},
                }
            };
        }

        /// <summary>
        ///     unikatni identifikator esu v ardu
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_esu;

        /// <summary>
        ///     aktivita esu
        /// </summary>
        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        ///     aktivita zastupce organu
        /// </summary>
        public GInt16 aktivita_zast;

        /// <summary>
        ///     licenční číslo ze čtyř znaků
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(4)]
        public GString lic = GString.Null;

        /// <summary>
        ///     přesný název subjektu
        /// </summary>
        [GRequired]
        [GLength(100)]
        public GString nazev = GString.Null;

        /// <summary>
        ///     identifikátor ekonomického subjektu IČ
        /// </summary>
        [GLength(14)]
        public GString ico = GString.Null;

        /// <summary>
        ///     rodne cislo
        /// </summary>
        [GLength(10)]
        public GString rc = GString.Null;

        /// <summary>
        ///     poslední přidělené pořadové číslo zastupce orgánu, v této tabulce
        /// </summary>
        public GInt16 num_zast = GInt16.Null;

        /// <summary>
        ///     textová poznámka k esu, max 250 znaků.
        /// </summary>
        [GLength(254)]
        public GString esu_txt = GString.Null;

        /// <summary>
        ///     identifikátor IdDs
        /// </summary>
        [GLength(100)]
        public GString id_ds = GString.Null;

        /// <summary>
        ///     typ záznamu v tab. g_subjekt, viz číselník
        /// </summary>
        [GRequired]
        public GInt16 typ_esu = GInt16.Null;

        /// <summary>
        ///     určuje profesní nebo právnickou osobu, min.8, max.12.
        /// </summary>
        [GRequired]
        public GInt16 ur_pri = GInt16.Null;

        /// <summary>
        /// URR stupeň verifikace
        /// </summary>
        [GRequired]
        public GInt16 stupen_ver = GInt16.Null;

        /// <summary>
        ///     číselní typu IZR esu
        /// </summary>
        [GRequired]
        public GInt16 iszr = GInt16.Null;
        /// <summary>
        ///     Textová hodnota typu IZR esu.
        /// </summary>
        [GRequired]
        public GString iszrTxt = GString.Null;

        /// <summary>
        ///     adresa sídla subjektu - obec
        /// </summary>
        [GLength(48)]
        public GString obec = GString.Null;

        /// <summary>
        ///     adrese sídla subj. - psč
        /// </summary>
        [GLength(12)]
        public GString psc = GString.Null;

        /// <summary>
        ///     adresa sídla subjektu - ulice
        /// </summary>
        [GLength(48)]
        public GString ulice = GString.Null;

        /// <summary>
        ///     e-mail. Celkem lze uložit 4 odlišné e-mailové adresy.
        /// </summary>
        [GLength(254)]
        public GString mail = GString.Null;

        /// <summary>
        ///     telefonní k. Celkem lze uložit 4 odlišná telefonní k.
        /// </summary>
        [GLength(33)]
        public GString tel = GString.Null;

        /// <summary>
        ///     unikátní znaková zkratka subjektu.
        /// </summary>
        [GLength(16)]
        public GString zkratka = GString.Null;

        /// <summary>
        ///     pořadové číslo zastupce orgánu, v této tabulce
        /// </summary>
        [GKey(Order = 2)]
        public GInt16 por_zast = GInt16.Null;

        /// <summary>
        ///     poznámka k zastupci orgánu (max. 250 znaků)
        /// </summary>
        [GLength(254)]
        public GString zast_txt = GString.Null;

        /// <summary>
        ///     typ zastupce org. v tab.g_ezast
        /// </summary>
        public GInt16 typ_zo = GInt16.Null;

        /// <summary>
        ///     Identifikátor IXP zastupce orgánu. Jedinečné identifikační číslo záznamu osoby.
        /// </summary>
        [GLength(254)]
        public GString ixp = GString.Null;

        /// <summary>
        ///     insolvence
        /// </summary>
        [GLength(254)]
        public GString insolvence = GString.Null;

        /// <summary>
        ///     DIC nebo rč osoby bez ičo
        /// </summary>
        [GLength(15)]
        public GString dic = GString.Null;

        /// <summary>
        ///     stát pobytu ci status od - ciselnik
        /// </summary>
        public GInt16 stat = GInt16.Null;
        /// <summary>
        ///     textový název státu
        /// </summary>
        public GString stat_txt = GString.Null;
        /// <summary>
        ///     datum narození osoby
        /// </summary>
        public GDate dat_nar = GDate.Null;

        /// <summary>
        ///     priznak, ze zaznam je jiz anonymizovan
        /// </summary>
        public GBoolean anonymizovano = false; 
    }
}
