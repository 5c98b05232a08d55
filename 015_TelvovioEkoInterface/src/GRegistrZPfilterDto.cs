/*
 * Describes a search over registry records with one GIntervalDto per criterion. The first twenty
 * fields share their names and value types with GRegistrZPDto, and the ixs_sud and sud_ fields
 * share names with value fields on GUctddrvDto. Every string and date interval starts null, and
 * every numeric interval except sud_num starts as an empty instance.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	public class GRegistrZPfilterDto : IGDto
	{
		public Telvovio.General.GIntervalDto<GString> ico = null;
		public Telvovio.General.GIntervalDto<GString> ucs = null;
		public Telvovio.General.GIntervalDto<GString> uus = null;
		public Telvovio.General.GIntervalDto<GString> nks = null;
		public Telvovio.General.GIntervalDto<GString> uea_reg = null;
		public Telvovio.General.GIntervalDto<GString> ueb_reg = null;
		public Telvovio.General.GIntervalDto<GString> uex_reg = null;
		/// <summary>
		/// Numeric intervals like this one are created up front, so a caller can set their bounds
		/// directly, while a null interval must first be given a new GIntervalDto.
		/// </summary>
		public Telvovio.General.GIntervalDto<GInt16> typ_ag = new GIntervalDto<GInt16>();
		public Telvovio.General.GIntervalDto<GInt16> aktivita = new GIntervalDto<GInt16>();
		public Telvovio.General.GIntervalDto<GString> ixp = null;
		public Telvovio.General.GIntervalDto<GDateTime> dat_zmena = null;
		public Telvovio.General.GIntervalDto<GString> zmenu_prov = null;
		public Telvovio.General.GIntervalDto<GString> zkr_ag = null;
		public Telvovio.General.GIntervalDto<GInt16> ktg_ueab = new GIntervalDto<GInt16>();
		public Telvovio.General.GIntervalDto<GDecimal> c0 = new GIntervalDto<GDecimal>();
		public Telvovio.General.GIntervalDto<GDecimal> c1 = new GIntervalDto<GDecimal>();
		public Telvovio.General.GIntervalDto<GDecimal> c0c1 = new GIntervalDto<GDecimal>();
		public Telvovio.General.GIntervalDto<GString> uea_vaz = null;
		public Telvovio.General.GIntervalDto<GString> ueb_vaz = null;
		public Telvovio.General.GIntervalDto<GInt32> s_prep = new GIntervalDto<GInt32>();
		public Telvovio.General.GIntervalDto<GString> ixs_sud = null;
		/// <summary>
		/// Unlike the other numeric intervals, sud_num starts null, so any code reading it has to
		/// handle the unset case.
		/// </summary>
		public Telvovio.General.GIntervalDto<GInt32> sud_num = null;
		public Telvovio.General.GIntervalDto<GString> sud_text = null;
		public Telvovio.General.GIntervalDto<GDateTime> sud_date = null;
		public Telvovio.General.GIntervalDto<GString> sud_rep = null;
		public Telvovio.General.GIntervalDto<GDecimal> vc0 = new GIntervalDto<GDecimal>();
		public Telvovio.General.GIntervalDto<GDecimal> vc1 = new GIntervalDto<GDecimal>();
		public Telvovio.General.GIntervalDto<GDecimal> vc0c1 = new GIntervalDto<GDecimal>();
		public Telvovio.General.GIntervalDto<GDecimal> sud_dec = new GIntervalDto<GDecimal>();
	}
}
