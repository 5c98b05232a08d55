/*
 * Carries search criteria for linked documents as a Newtonsoft.Json-serialized object. The
 * JsonProperty attributes fix the short lowercase keys used on the wire, independent of the C#
 * property names. Ac, Ixp, Ixp_den and Nks read through private fields that start as empty
 * GString. The remaining properties are auto-properties that start at their type's default until
 * set or deserialized.
 */
using Telvovio.General;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace Telvovio.Eko.Interface
{
    public class GFiltrVazebnichDokladuDO
    {
        /// <summary>
        /// The JSON key "ac" maps to this property. Renaming the property leaves the serialized
        /// form unchanged, but changing the attribute string breaks exchange with existing
        /// producers and consumers.
        /// </summary>
        [JsonProperty("ac")]
        public GString Ac
        {
            get => ac;
            set => ac = value;
        }

        [JsonProperty("ixp")]
        public GString Ixp
        {
            get => ixp;
            set => ixp = value;
        }

        [JsonProperty("ixp_den")]
        public GString Ixp_den
        {
            get => ixp_den;
            set => ixp_den = value;
        }

        [JsonProperty("evid_cislo")]
        public GString Evid_Cislo { get; set; }

        [JsonProperty("nks")]
        public GString Nks
        {
            get => nks;
            set => nks = value;
        }

        /// <summary>
        /// Rok, Mesic and Den are separate GInt16 values rather than one date, so each can be
        /// filled independently.
        /// </summary>
        [JsonProperty("rok")]
        public GInt16 Rok { get; set; }

        [JsonProperty("mesic")]
        public GInt16 Mesic { get; set; }

        [JsonProperty("den")]
        public GInt16 Den { get; set; }

        [JsonProperty("typ_ag")]
        public GInt16 TypAgendy { get; set; }

        [JsonProperty("ktg_upo")]
        public GInt16 KategoriePohybu { get; set; }

        [JsonProperty("typ_upr")]
        public GString TypUcetnihoPripadu { get; set; }

        [JsonProperty("ktg_upr")]
        public GInt16 KategoriePripadu { get; set; }

        [JsonProperty("uus")]
        public GString Uctarna { get; set; }

        /// <summary>
        /// AC_Doklad z metodky ("id_rad", "serupu_rad") z dopGetInteresting
        /// </summary>
        [JsonProperty("id_hdr_ris")]
        public GString RezervacniDoklad { get; set; }

        /// <summary>
        /// RADEK z metodky ("id_rad", "serupu_rad") z dopGetInteresting
        /// </summary>
        [JsonProperty("radek_hdr")]
        public GInt32 RezervacniRadek { get; set; }

        /// <summary>
        /// These initializers make the four wrapped properties read as "" rather than unset when
        /// the JSON omits their keys.
        /// </summary>
        private GString ac = "";
        private GString ixp = "";
        private GString ixp_den = "";
        private GString nks = "";
    }
}
