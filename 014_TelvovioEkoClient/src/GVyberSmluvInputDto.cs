using Telvovio.General;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Telvovio.Eko.Client
{
    /// <summary>
    /// Input for contract selection, serialized with Newtonsoft.Json under the property names given
    /// in the attributes. FiltrovatPodlePol is get-only and computed, so it is sent but never taken
    /// from input. PouzeSmlouvy defaults to true, so FiltrovatPodlePol stays false until a caller
    /// clears it.
    /// </summary>
    public class GVyberSmluvInputDto : IGDto
    {
        /// <summary>
        /// IXS funkce Eko vyriz.
        /// </summary>
        [JsonProperty("ixs_fun_vyriz")]
        public GString IxsFunVyriz { get; set; }
        /// <summary>
        /// IXP dokladu EKO.
        /// </summary>
        [JsonProperty("ixps")]
        public List<GString> Ixps { get; set; }
        /// <summary>
        /// Hledaná částka.
        /// </summary>        
        [JsonProperty("castka")]
        public GDecimal Castka { get; set; }
        /// <summary>
        /// Filtrovat podle položek.
        /// </summary>
        [JsonProperty("filtrovatPodlePol")]
        public bool FiltrovatPodlePol => !PouzeSmlouvy && KryLik != 20;
        /// <summary>
        /// Navázání na skladbu.
        /// </summary>
        [JsonProperty("navazaniNaSkladbu")]
        public bool NavazaniNaSkladbu { get; set; }
        /// <summary>
        /// Číslo účetní jednotky.
        /// </summary>        
        [JsonProperty("uex")]
        public List<GString> Uex { get; set; }
        /// <summary>
        /// Kryté likvidace.
        /// </summary>        
        [JsonProperty("kryLik")]
        public GInt16 KryLik { get; set; }
        /// <summary>
        /// Vyhledávat na stranu příjmů.
        /// </summary>  
        [JsonProperty("prijmy")]
        public bool Prijmy { get; set; }
        /// <summary>
        /// Rok položky.
        /// </summary>  
        [JsonProperty("rokPol")]
        public GInt16 RokPol { get; set; }
        /// <summary>
        /// Rok smlouvy.
        /// </summary>  
        [JsonProperty("rokSml")]
        public GInt16 RokSml { get; set; }
        /// <summary>
        /// Parcelní hierarchický kód.
        /// </summary>  
        [JsonProperty("nks")]
        public GString Nks { get; set; }
        /// <summary>
        /// Pouze smlouvy.
        /// </summary>  
        [JsonProperty("pouzeSmlouvy")]
        public bool PouzeSmlouvy { get; set; } = true;
        /// <summary>
        /// Ucetní rok na address a (Rok, který se ukládá do uea_rr a neshoduje se s ním).
        /// </summary>  
        [JsonProperty("uea_rr")]
        public GString Uea_rr { get; set; } = new GString("");
        /// <summary>
        /// Ucetní rok na address b  (Rok, který se ukládá do ueb_rr a neshoduje se s ním).
        /// </summary>  
        [JsonProperty("ueb_rr")]
        public GString Ueb_rr { get; set; } = new GString("");
    }
}
