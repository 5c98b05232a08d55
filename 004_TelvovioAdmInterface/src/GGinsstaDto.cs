using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Workstation inventory row keyed by IP address; DbRefresh is off and DbFromVersion gives the
    /// first schema version the table exists from.
    /// </summary>
    [GTable("ginssta", DbRefresh=false, DbFromVersion="524.03.26.")]
    public class GGinsstaDto : IGDto
    {
        /// <summary>
        /// The IP address is the whole key, so one workstation with two addresses gives two rows,
        /// and the same address reused by another machine overwrites the row.
        /// </summary>
        [GKey, GRequired, GLength(50)] public GString ip_adr;            //KY IP adresa
        [             GRequired      ] public GInt16  aktivita;          //  aktivita
                                       public GInt16  arw;                //  zapocitano v
        [             GLength(254)   ] public GString poznamka;           //  poznamka
                                       public GDate   dat_od;             //  od kdy se vykon zapocitava
                                       public GDate   dat_do;             //  do kdy se vykon zapocitava
        [             GRequired      ] public GDateTime dat_zmena;        //  datum zmeny
        /// <summary>
        /// Holds the user who wrote the change, at most 12 characters, and is required on every
        /// write together with dat_zmena.
        /// </summary>
        [             GRequired, GLength(12)] public GString zmenu_prov;  //  provedeno (zmenu zapsal uzivatel: XXXXXXXXXXXX)
        [             GLength(254)   ] public GString nazev;              //  nazev
                                       public GInt32 ram;                 //  RAM
                                       public GInt32 hdd;                 //  HDD
        [             GLength(254)   ] public GString cpu;                //  procesor
        [             GLength(254)   ] public GString os;                 //  operacni system
                                       public GInt32 cputype;             //  typ cpu
                                       public GInt32 language;            //  jazyk systemu
                                       public GInt32 osfixesrevision;     //  revize systemu
                                       public GInt32 osmajorrevision;     //  revize systemu
                                       public GInt32 osminorrevision;     //  revize systemu
                                       public GInt32 screenheight;        //  vyska displeje
                                       public GInt32 screenwidth;         //  sirka displeje
                                       public GInt32 ostype;              //  typ OS
        [             GLength(254)   ] public GString gin_adr;            //  adresa GIN
                                       public GInt32 gin_inst_type;       //  typ GIN verze
        [             GLength(254)   ] public GString db_net_adr;         //  adresa pripojeneho databazoveho serveru
        [             GLength(254)   ] public GString db_net_verze;       //  verze databazoveho serveru
        [             GLength(254)   ] public GString hdd_txt;            //  pevny disk
        [             GLength(254)   ] public GString hdd_free_txt;       //  pevny disk (volne misto)
        [             GLength(12)    ] public GString ixs_ref;            //  odkaz na polozku
        [             GLength(10)    ] public GString ico;                //  ico
        [             GLength(8)     ] public GString budova_kod;         //  budova
        [             GLength(8)     ] public GString segment_kod;        //  segment
        [             GLength(8)     ] public GString mistnost_kod;       //  mistnost
                                       /// <summary>
                                       /// Hardware sizes are plain 32-bit integers; the unit is not
                                       /// stated here, so keep it consistent with whatever the
                                       /// writer stores.
                                       /// </summary>
                                       public GInt32 cpu_max_speed;       //  maximalni frekvence CPU
        [             GLength(254)   ] public GString cpu_name;           //  nazev CPU
        [             GLength(254)   ] public GString cpu_id;             //  id CPU
        [             GLength(254)   ] public GString cpu_description;    //  popis CPU
                                       public GInt32 disk_c_free_size;    //  volna kapacita disk C
                                       public GInt32 disk_c_total_size;   //  velikost disku C
        [             GLength(254)   ] public GString os_current_version; //  aktualni verze operacniho systemu
        [             GLength(254)   ] public GString os_edition_id;      //  identifikator edice operacniho systemu
        [             GLength(254)   ] public GString os_product_name;    //  nazev operacniho systemu
                                       public GInt16 os_bit;              //  bitova verze operacniho systemu
        [             GLength(254)   ] public GString client_version;     //  verze klienta
        [             GLength(254)   ] public GString client_type;        //  typ klienta
        [             GLength(254)   ] public GString client_charset;     //  kodovani textu klienta
        [             GLength(254)   ] public GString dot_net_framework;  //  verze .net frameworku klienta

        /// <summary>
        /// Required even though it sits apart from the inventory columns, so every insert must set
        /// it.
        /// </summary>
        [GRequired] public GInt16 priz_restrict;   //priznak restriktivnosti
    }
}
