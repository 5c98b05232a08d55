/*
 * Describes a record keyed by typ_ag whose properties are grouped into fragments named by public
 * constants. Code can therefore refer to a group, such as KEY or SERVICE, through the same
 * constant used in the attributes.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	public class GTypAgendyDto : IGDto
	{
		#region constants

		/// <summary>
		/// These constants are public so code outside the class can name the same fragments that
		/// the attributes below use.
		/// </summary>
		public const string FRAGMENT_GINCTAG = "GINCTAG";

		public const string FRAGMENT_KEY = "KEY";
		public const string FRAGMENT_TEXT = "TEXT";
		public const string FRAGMENT_SHORTCUT = "SHORTCUT";
		public const string FRAGMENT_CATEGORY = "CATEGORY";
		public const string FRAGMENT_FLAGS = "FLAGS";
		public const string FRAGMENT_SERVICE = "SERVICE";

		#endregion constants

		#region properties
		/// <summary>
		/// typ_ag is the sole key and the only property in the KEY fragment.
		/// </summary>
		[GKey, GFragment(FRAGMENT_KEY)] public GInt16 typ_ag { get; set; }
		[GLength(100), GFragment(FRAGMENT_TEXT)] public GString typ_ag_txt { get; set; }
		/// <summary>
		/// SERVICE is the largest group, holding k_v, k_s, k_xml and typ_ag_rsx.
		/// </summary>
		[GFragment(FRAGMENT_SERVICE)] public GInt16 k_v { get; set; }
		[GLength(15), GFragment(FRAGMENT_SERVICE)] public GString k_s { get; set; }
		/// <summary>
		/// typ_uct and ixs_ext share the GINCTAG fragment.
		/// </summary>
		[GFragment(FRAGMENT_GINCTAG)] public GInt16 typ_uct { get; set; }
		[GLength(3), GFragment(FRAGMENT_SHORTCUT)] public GString zkr_ag { get; set; }
		[GFragment(FRAGMENT_CATEGORY)] public GInt16 ktg_ag { get; set; }
		/// <summary>
		/// FLAGS holds priz_ext and priz_ekovago.
		/// </summary>
		[GFragment(FRAGMENT_FLAGS)] public GInt16 priz_ext { get; set; }
		[GFragment(FRAGMENT_FLAGS)] public GInt16 priz_ekovago { get; set; }
		[GLength(254), GFragment(FRAGMENT_SERVICE)] public GString k_xml { get; set; }
		[GIxs(false, 0), GFragment(FRAGMENT_GINCTAG)] public GString ixs_ext { get; set; }
		[GFragment(FRAGMENT_SERVICE)] public GInt16 typ_ag_rsx { get; set; }
		#endregion properties
	}
}
