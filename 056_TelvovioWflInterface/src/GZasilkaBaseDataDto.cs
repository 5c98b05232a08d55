/*
 * Extends the work-list row with id_dorucenky, pod_cislo, poplatek, vaha and akt_ixs_fun fields
 * and a dat_zmena property, all starting Null.
 */
namespace Telvovio.Wfl.Interface {

    using Gen = Telvovio.General;

    public class GZasilkaBaseDataDto : GZasilkyWorkListDto {
        public Gen.GString id_dorucenky = Gen.GString.Null;
        public Gen.GString pod_cislo = Gen.GString.Null;
        /// <summary>
        /// These poplatek and vaha fields carry no range marks, unlike the ones in
        /// GDataZasilkyBaseDto.
        /// </summary>
        public Gen.GDecimal poplatek = Gen.GDecimal.Null;
        public Gen.GDecimal vaha = Gen.GDecimal.Null;
        public Gen.GString akt_ixs_fun = Gen.GString.Null;
        public Gen.GDateTime dat_zmena { get; set; } = Gen.GDateTime.Null;
    }
}
