using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface {
    /// <summary>
    /// The GTable attribute names the "gincokr" table; each field's own attributes give its
    /// constraints.
    /// </summary>
    [GTable("gincokr", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GGincokrDto : IGDto {

        /// <summary>
        /// id_okres is the only field marked as key, and it is also required.
        /// </summary>
        [GKeyAttribute]
        [GRequiredAttribute]
        [GLengthAttribute(6)]
        public GString id_okres;

        [GRequiredAttribute]
        [GLengthAttribute(50)]
        public GString id_okres_txt;

        [GLengthAttribute(2)]
        public GString id_okres_zkr;

        [GLengthAttribute(5)]
        public GString id_kraj;

        /// <summary>
        /// kod_okr and k_v have no attributes, so they are neither marked required nor given a
        /// length.
        /// </summary>
        public GInt32 kod_okr;

        public GInt16 k_v;

        [GLengthAttribute(15)]
        public GString k_s; 

        [GLengthAttribute(254)]
        public GString poznamka;

        /// <summary>
        /// The last three fields are required, unlike the other fields after id_okres_txt.
        /// </summary>
        [GRequiredAttribute]
        public GInt16 aktivita;

        [GRequiredAttribute]
        public GDateTime dat_zmena;

        [GRequiredAttribute]
        [GLengthAttribute(12)]
        public GString zmenu_prov;
    }
}
