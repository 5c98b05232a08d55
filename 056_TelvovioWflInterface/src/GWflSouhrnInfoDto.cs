/*
 * Defines three separate summary containers, none inheriting from another. One wraps a new
 * `GLoginInfoDto`, one holds four DokSpis counts plus `POIEnabled`, and one holds three Zasilky
 * counts. Each count starts as `GInt32.Null` rather than 0.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GWflSouhrnInfoBaseDto : IGDto
    {
        public GLoginInfoDto LoginInfoDto { get; set; } = new GLoginInfoDto();
    }

	public class GWflSouhrnInfoDto : IGDto
	{
		public GInt32 DokSpisVeVlastnictvi { get; set; } = GInt32.Null;

		public GInt32 DokSpisVRedistribuci { get; set; } = GInt32.Null;

		public GInt32 DokSpisKPrevzeti { get; set; } = GInt32.Null;

		public GInt32 DokSpisKPrevzetiZJinePOI { get; set; } = GInt32.Null;

		public bool POIEnabled { get; set; }
	}

	public class GWflZasilkySouhrnInfoDto : IGDto
	{
		public GInt32 ZasilkyVeVlastnictvi { get; set; } = GInt32.Null;

		public GInt32 ZasilkyKVypraveni { get; set; } = GInt32.Null;

		public GInt32 ZasilkyKPrevzeti { get; set; } = GInt32.Null;
	}
}
