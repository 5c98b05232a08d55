//using Telvovio.Desa.Interface; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.General;
//using Telvovio.General.Deprecated; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.NServiceBus; // no part declares this namespace, and nothing here uses a type of it
using Telvovio.Wfl.Interface;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Xml.Serialization;


namespace Telvovio.Spi.Interface
{ 
    /// <summary>
    /// DTO pro tabulku Seznam.
    /// </summary>
    /// <remarks>
    /// Kód: SULM
    /// </remarks>
    [GTable("Seznam")]
    public class GSpisulmDto : IGDto
    {
        /// <summary>
        /// Ident.údaj umístění
        /// </summary>
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ulm;

        /// <summary>
        /// Návaznost na další ulm
        /// </summary>
        public GInt16 aktivita;

        /// <summary>
        /// The 8-character code sits next to its 50-character name in mistnost_naz. The same code
        /// and name pairing is used for budova and segment.
        /// </summary>
        [GLength(8)]
        public GString mistnost_kod;

        [GLength(50)]
        public GString mistnost_naz;

        [GLength(8)]
        public GString budova_kod;

        [GLength(50)]
        public GString budova_naz;

        public GInt16 kod_tyu;

        /// <summary>
        /// Like ixs_ulm_nad_3 to ixs_ulm_nad_5, this is 12 characters long, the same as the ixs_ulm
        /// key, so any key value fits here.
        /// </summary>
        [GLength(12)]
        public GString ixs_ulm_nad_2;

        [GLength(12)]
        public GString ixs_ulm_nad_3;

        [GLength(12)]
        public GString ixs_ulm_nad_4;

        [GLength(12)]
        public GString ixs_ulm_nad_5;

        /// <summary>
        /// The bottom-shelf level is held separately in uroven_pod, so this field and that one can
        /// differ.
        /// </summary>
        public GInt32 uroven;

        /// <summary>
        /// úroveň dolní poličky
        /// </summary>
        public GInt32 uroven_pod;

        public GInt16 priz_nad;

        [GLength(20)]
        public GString paprsek;

        [GLength(20)]
        public GString police;

        /// <summary>
        /// Běžné metry POZOR RUČNĚ - DPOL.METRY SE ZMŰNÍ NARÁZ PŘES T_Umisteni => NELZE NA TO VAZBA V SQL
        /// </summary>
        public GDecimal bm;

        /// <summary>
        /// Volume is kept as a decimal next to bm and nosnost. Each of these three has a _plne, _c
        /// and _p counterpart, so adding a measure means adding all four fields.
        /// </summary>
        public GDecimal kubatura;

        public GDecimal nosnost;

        /// <summary>
        /// Relaitivní vlhkost
        /// </summary>
        public GDecimal vlhkost;

        /// <summary>
        /// Běžné metry plně využité, načítá se z view VISeznam
        /// </summary>
        public GDecimal bm_plne;

        /// <summary>
        /// Kubatura poličky plně využité, načítá se z view VISeznam
        /// </summary>
        public GDecimal kubatura_plne;

        /// <summary>
        /// This has the same 12-character length as the other ixs_ identifiers.
        /// </summary>
        [GLength(12)]
        public GString ixs_spi;

        [GLength(12)]
        public GString ixs_fun;

        /// <summary>
        /// This is limited to 50 characters, while popis_nad below has no length attribute.
        /// </summary>
        [GLength(50)]
        public GString popis;

        /// <summary>
        /// Datum a čas poslední změny
        /// </summary>
        public GDateTime dat_zmena;

        /// <summary>
        /// Kdo posledně měnil
        /// </summary>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Nosnost plně využité
        /// </summary>
        public GDecimal nosnost_plne;

        /// <summary>
        /// This is part of the _c group together with nosnost_c, which its comment describes as the
        /// value for this ulm alone. The group's _plne fields are described as the figures for the
        /// parent ulm.
        /// </summary>
        public GDecimal bm_c;

        public GDecimal kubatura_c;

        /// <summary>
        /// Nosnost samotného ulm
        /// </summary>
        public GDecimal nosnost_c;

        /// <summary>
        /// Bm plně využité nadřazených ulm
        /// </summary>
        public GDecimal bm_plne_c;

        /// <summary>
        /// Kubatura plně využité nadřazených ulm
        /// </summary>
        public GDecimal kubatura_plne_c;

        /// <summary>
        /// Nosnost plně využité nadřazených ulm
        /// </summary>
        public GDecimal nosnost_plne_c;

        /// <summary>
        /// This is part of the _p group, whose _plne fields are described as the figures for the
        /// descendants. Keep this field in step with bm_p_plne's siblings when adding a measure.
        /// </summary>
        public GDecimal bm_p;

        public GDecimal kubatura_p;

        public GDecimal nosnost_p;

        /// <summary>
        /// Bm plně využité potomků
        /// </summary>
        public GDecimal bm_plne_p;

        /// <summary>
        /// Kubatura plně využité potomků
        /// </summary>
        public GDecimal kubatura_plne_p;

        /// <summary>
        /// Nosnost plně využité potomků
        /// </summary>
        public GDecimal nosnost_plne_p;

        /// <summary>
        /// Pouze pro dimenze polička-krabice
        /// </summary>
        public GInt32 kapacita_krabic;

        /// <summary>
        /// Nově, ICO
        /// </summary>
        [GLength(10)]
        public GString ico;

        /// <summary>
        /// Kód segmentu
        /// </summary>
        [GLength(8)]
        public GString segment_kod;

        /// <summary>
        /// Název segmentu
        /// </summary>
        [GLength(50)]
        public GString segment_naz;

        /// <summary>
        /// Jméno kdo změnu provedl
        /// </summary>
        [GLength(256)]
        public GString nazev_zmenu_prov_add;

        /// <summary>
        /// Konkatenace budova * segment_kod * mistnost_kod do jednoho sloupce
        /// </summary>
        [GLength(256)]
        public GString budova_segment_mistnost_add;

        /// <summary>
        /// Umístění nadřazené krabice
        /// </summary>
        [GLength(12)]
        public GString ixs_ulm_nad;

        /// <summary>
        /// Popis nadřazené krabice
        /// </summary>
        public GString popis_nad;
    }
}
