/*
 * Carries one row of a SeznamMasek dataset as a DTO, copying columns in and out through
 * FromSeznamMasekRow and ToSeznamMasekRow. Some columns are renamed with a gfilterpanel_ prefix
 * and enums are converted through short. The filter data lives only in dataInFilterString, which
 * the dataInFilter property parses and serializes on each access. The row copy methods do not
 * carry that string.
 */
using System;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telvovio.Gin.Interface
{
    [GModelProviderAttribute(typeof(SeznamMasekDataSet.SeznamMasekRow))]
    public class GSeznamMasekDto : IGDto
    {
        public GString ixs_mas { get; set; }

        [GRequiredAttribute(32105601)]
        public GString gfilterpanel_name { get; set; }
        public GString tema { get; set; }
        public TypMaskyEnum typ_masky { get; set; }
        public GString typ_masky_txt { get; set; }
        public GString gfilterpanel_poznamka { get; set; }
        public GDateTime gfilterpanel_dat_zmena { get; set; }
        public GString gfilterpanel_zmenu_prov { get; set; }
        public GString gfilterpanel_zmenu_prov_txt { get; set; }
        public GGincaktEnum gfilterpanel_aktivita { get; set; }

        /// <summary>
        /// Hidden from JSON so the filter data is serialized once, as dataInFilterString.
        /// </summary>
        [JsonIgnore]
        public JObject dataInFilter {
            get
            {
                if (dataInFilterString != null && !dataInFilterString.IsNullOrWhiteSpace)
                {
                    // Each get parses a new JObject, so edits to the returned object are lost
                    // unless it is assigned back.
                    return JsonConvert.DeserializeObject<JObject>((string) dataInFilterString);
                }

                return null;
            }
            set
            {
                // Assigning null stores the JSON text "null", which the getter turns back into
                // null.
                dataInFilterString = (GString) JsonConvert.SerializeObject(value);
            }
        }

        public GString dataInFilterString { get; set; }

        public void FromSeznamMasekRow(SeznamMasekDataSet.SeznamMasekRow from)
        {
            // A null row leaves every property unchanged.
            if (from == null)
                return;

            ixs_mas = from.ixs_mas;
            gfilterpanel_name = from.nazev;
            tema = from.tema;
            // Enum.ToObject keeps numbers with no named member; for example, a stored 3 becomes
            // (TypMaskyEnum)3 rather than failing.
            typ_masky = (TypMaskyEnum) Enum.ToObject(typeof(TypMaskyEnum), (short) from.typ_masky);
            typ_masky_txt = from.typ_masky_txt;
            gfilterpanel_poznamka = from.poznamka;
            gfilterpanel_dat_zmena = from.dat_zmena;
            gfilterpanel_zmenu_prov = from.zmenu_prov;
            gfilterpanel_zmenu_prov_txt = from.zmenu_prov_txt;
            gfilterpanel_aktivita = (GGincaktEnum)from.aktivita;
        }

        public void ToSeznamMasekRow(SeznamMasekDataSet.SeznamMasekRow to)
        {
            if (to == null)
                return;

            to.ixs_mas = ixs_mas;
            to.nazev = gfilterpanel_name;
            to.tema = tema;
            to.typ_masky = (GInt16)(short)typ_masky;
            to.typ_masky_txt = typ_masky_txt;
            to.poznamka = gfilterpanel_poznamka;
            to.dat_zmena = gfilterpanel_dat_zmena;
            to.zmenu_prov = gfilterpanel_zmenu_prov;
            to.zmenu_prov_txt = gfilterpanel_zmenu_prov_txt;
            to.aktivita = (GInt16)gfilterpanel_aktivita;
        }

        
        public GSeznamMasekDto()
        {
        }

        /// <summary>
        /// Passing null builds a DTO with all properties at their defaults.
        /// </summary>
        public GSeznamMasekDto(SeznamMasekDataSet.SeznamMasekRow row) { FromSeznamMasekRow(row); }
    }
    
}
