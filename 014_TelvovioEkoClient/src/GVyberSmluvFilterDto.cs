/*
 * DTO objekt pred Smluvnima pripady
 */

using Telvovio.General;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Telvovio.Eko.Client
{
    public class GVyberSmluvFilterDto : IGDto
    {
        [JsonProperty("ixp_sml_pri")]
        public GString Ixp_sml_pri { get; set; }
        [JsonProperty("ac")]
        public GString Ac { get; set; }
        [JsonProperty("cis_real")]
        public GString CisReal { get; set; }
        [JsonProperty("ixs_esu")]
        public GString IxsEsu { get; set; }
        [JsonProperty("ixp_den")]
        public GString IxpDen { get; set; }
        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them or enumerate them
        /// without a null check. The JsonProperty names fix the keys Json.NET reads and writes,
        /// which differ from the property names.
        /// </summary>
        [JsonProperty("ktg_typ_check")]
        public List<GSmlType> KtgTypCheck { get; set; } = new List<GSmlType>();
        [JsonProperty("smluvni_pripady")]
        public List<GSmluvniPripadyEnum> SmluvniPripady { get; set; } = new List<GSmluvniPripadyEnum>();
    }
}
