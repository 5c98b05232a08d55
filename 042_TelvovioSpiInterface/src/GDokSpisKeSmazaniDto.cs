/*
 * A flat IGDto whose eight properties each start at their type's Null value, so a property the
 * sender never sets reads as Null.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
	public class GDokSpisKeSmazaniDto : IGDto
	{
		/// <summary>
		/// No GLength is declared here, unlike the 12-character ixp in GDokSpisVBalikuDto and
		/// GEntitaKVypujceniDto.
		/// </summary>
		public GString ixp { get; set; } = GString.Null;

		public GDateTime dat_zmena { get; set; } = GDateTime.Null;

		public GInt16 typ_duv_del { get; set; } = GInt16.Null;

		public GInt16 stav_sul { get; set; } = GInt16.Null;

		public GInt16 status_pis { get; set; } = GInt16.Null;

		public GInt16 priz_neevid { get; set; } = GInt16.Null;

		public GInt16 priz_spis { get; set; } = GInt16.Null;

		public GString ixs_spi { get; set; } = GString.Null;
	}
}
