/*
 * Describes one record on the list base, with a zadanka flag and many members that start Null,
 * most of them carrying GLength marks.
 */
namespace Telvovio.Wfl.Interface {

    using Gen = Telvovio.General;

	public class GVypujceniDto : GListBaseDto {

		public bool zadanka { get; set; }

        [Gen.GLength(12)]
        public Gen.GString ixs_su { get; set; } = Gen.GString.Null;
		
        [Gen.GLength(12)]
        public Gen.GString ixs_fun { get; set; } = Gen.GString.Null;

		/// <summary>
		/// ixs_obj is the only member marked GKey and GRequired. It shares the GLength(12) mark
		/// used by the other ixs_ members.
		/// </summary>
		[Gen.GKey, Gen.GRequired, Gen.GLength(12)]
        public Gen.GString ixs_obj { get; set; } = Gen.GString.Null;
		
        [Gen.GLength(12)]
        public Gen.GString ixs_esu { get; set; } = Gen.GString.Null;

        [Gen.GLength(4)]
        public Gen.GString lic_zast { get; set; } = Gen.GString.Null;
		
        /// <summary>
        /// por_zast and the other GInt16 members carry no length or range marks.
        /// </summary>
        public Gen.GInt16 por_zast { get; set; } = Gen.GInt16.Null;
		
        public Gen.GInt16 priz_sub_vyp { get; set; } = Gen.GInt16.Null;
		
        public Gen.GInt16 rezim { get; set; } = Gen.GInt16.Null;
		
        public Gen.GDateTime dat_vraceni { get; set; } = Gen.GDateTime.Null;
		
        public Gen.GInt16 s_fyz { get; set; } = Gen.GInt16.Null;
		
        public Gen.GInt16 s_ele { get; set; } = Gen.GInt16.Null;
		
        /// <summary>
        /// duvod has the widest mark, GLength(254). mail has GLength(50) and lic_zast has
        /// GLength(4).
        /// </summary>
        [Gen.GLength(254)]
        public Gen.GString duvod { get; set; } = Gen.GString.Null;
		
        [Gen.GLength(50)]
        public Gen.GString mail { get; set; } = Gen.GString.Null;
		
        [Gen.GLength(12)]
        public Gen.GString ixs_spi { get; set; } = Gen.GString.Null;
		
        public Gen.GInt16 priz_dnld { get; set; } = Gen.GInt16.Null;
		
        [Gen.GLength(12)]
        public Gen.GString ixs_vyl { get; set; } = Gen.GString.Null;		
	}
}
