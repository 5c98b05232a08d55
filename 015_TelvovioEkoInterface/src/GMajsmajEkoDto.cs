/*
 * Row DTO for the majsmaj table keyed by the single ixs_maj, so it implements plain IGDto; eleven
 * of its seventeen members are GRequired, leaving inv_cis, ser_cis, evi_cis, vyr_cis, mat_cis and
 * sarze optional.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	[GTable("majsmaj", DbRefresh = false, DbFromVersion = "388.04.25.")]
	public class GMajsmajEkoDto : IGDto
	{
		[GKey, GRequired, GLength(12)]
		public GString ixs_maj;
		[GLength(50)]
		public GString inv_cis;
		[GLength(40)]
		public GString ser_cis;
		[GLength(40)]
		public GString evi_cis;
		[GLength(40)]
		public GString vyr_cis;
		[GRequired, GLength(15)]
		public GString skp;
		[GRequired, GLength(254)]
		public GString nazev_skp;
		[GRequired, GLength(254)]
		public GString nazev;
		[GRequired]
		public GInt16 drh_id;
		[GRequired]
		public GInt16 skupina_id;
		[GRequired, GLength(5)]
		public GString mj;
		[GRequired]
		public GInt16 tev;
		[GRequired]
		public GInt16 tka;
		[GRequired]
		public GInt16 mat_akt;
		[GLength(20)]
		public GString mat_cis;
		[GLength(20)]
		public GString sarze;
		[GRequired]
		public GInt16 zev;
	}
}
