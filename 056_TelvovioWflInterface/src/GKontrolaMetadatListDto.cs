/*
 * Defines a filter made of string keys and a bool, a row of metadata fields on the list-operation
 * base, and a request that carries a list of such items plus two options.
 */
namespace Telvovio.Wfl.Interface {

    using Gen = Telvovio.General;

    /// <summary>
    /// This type neither implements IGDto nor derives from another type.
    /// </summary>
    public class GElSouboryFilterDto {

        public Gen.GString ixb { get; set; } = Gen.GString.Null;

        public Gen.GString ixp { get; set; } = Gen.GString.Null;

        public Gen.GString ixs_ulo { get; set; } = Gen.GString.Null;

        public Gen.GString ixs_ska { get; set; } = Gen.GString.Null;

		/// <summary>
		/// A plain bool, so it defaults to false and cannot be left unset.
		/// </summary>
		public bool vyplnenePronomId { get; set; }
    }

    public class GKontrolaMetadatListDto : GListOperationDto {
    
        public Gen.GString ixp { get; set; } = Gen.GString.Null;
        public Gen.GString ixs_zup { get; set; } = Gen.GString.Null;
        public Gen.GString ixs_vsk { get; set; } = Gen.GString.Null;
        public Gen.GString spis_pl { get; set; } = Gen.GString.Null;
        public Gen.GString spis_znak { get; set; } = Gen.GString.Null;
        public Gen.GString skar_znak { get; set; } = Gen.GString.Null;
        public Gen.GInt16 skar_lhuta { get; set; } = Gen.GInt16.Null;
        public Gen.GInt16 priz_spis { get; set; } = Gen.GInt16.Null;
        public Gen.GInt16 rok_skartace { get; set; } = Gen.GInt16.Null;
        public Gen.GInt16 s_vyriz { get; set; } = Gen.GInt16.Null;
        public Gen.GInt16 s_uzav { get; set; } = Gen.GInt16.Null;
    }

    public class GKontrolaMetadatReguestDto : Gen.IGDto {
        /// <summary>
        /// Starts as an empty list, so a new request holds an empty list rather than null.
        /// </summary>
        public System.Collections.Generic.List<GKontrolaMetadatItemDto> items { get; set; } = new System.Collections.Generic.List<GKontrolaMetadatItemDto>();
        /// <summary>
        /// vymazatTemp has no initializer, so it takes the enum default.
        /// </summary>
        public TypMazeniTempTable vymazatTemp { get; set; }
        /// <summary>
        /// kontrolovatSPZ defaults to true, so a caller must set it false to turn it off.
        /// </summary>
        public bool kontrolovatSPZ { get; set; } = true;
    }

    public class GKontrolaMetadatItemDto : GListOperationDto {
        /// <summary>
        /// jeVeSpisovne starts Null, and typWflObjektu is set explicitly to neurceno.
        /// </summary>
        public Gen.GBoolean jeVeSpisovne { get; set; } = Gen.GBoolean.Null;
        public TypWflObjektu typWflObjektu { get; set; } = TypWflObjektu.neurceno;
    }
}
