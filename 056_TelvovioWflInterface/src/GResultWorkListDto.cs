/*
 * Holds one result row: ixp, ixs_zup and sxs identifiers, an m_vyber number and an m_err string,
 * all starting Null.
 */
namespace Telvovio.Wfl.Interface
{

    using Gen = General;

	public class GResultWorkListDto : Gen.IGDto {
		public Gen.GString ixp { get; set; } = Gen.GString.Null;
		public Gen.GString ixs_zup { get; set; } = Gen.GString.Null;
		public Gen.GString sxs { get; set; } = Gen.GString.Null;
		public Gen.GInt16 m_vyber { get; set; } = Gen.GInt16.Null;
        public Gen.GString m_err { get; set; } = Gen.GString.Null;
    }
}
