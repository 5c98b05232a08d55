/*
 * Extends the work-list row with ixs_esu, start_ixs_su, start_ixs_fun and akt_ixs_su strings, info
 * and err_status text, and an s_sign number, all starting Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GZasilkyVypraveniWorkListDto : GZasilkyWorkListDto
    {
        public Gen.GString ixs_esu { get; set; } = Gen.GString.Null;

        public Gen.GString start_ixs_su { get; set; } = Gen.GString.Null;

        public Gen.GString start_ixs_fun { get; set; } = Gen.GString.Null;

        public Gen.GString akt_ixs_su { get; set; } = Gen.GString.Null;

        public Gen.GString info { get; set; } = Gen.GString.Null;

        public Gen.GString err_status { get; set; } = Gen.GString.Null;

        /// <summary>
        /// s_sign is the only numeric member this type adds.
        /// </summary>
        public Gen.GInt16 s_sign { get; set; } = Gen.GInt16.Null;
    }
}
