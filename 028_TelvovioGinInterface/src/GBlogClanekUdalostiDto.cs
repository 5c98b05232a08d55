/*
 * Defines an event row of table ginlclb, keyed by ixs_clb plus ser_cislo, and a smaller upsert
 * shape carrying only ixs_clb, zmena_clb and a note.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    [GTable("ginlclb", DbRefresh = false, DbFromVersion = "525.01.15.")]
    public class GBlogClanekUdalostiDto : IGDtoWithCompositeKey
    {
        #region members

        [GKey, GRequired, GLength(12)]
		public GString ixs_clb;
        /// <summary>
        /// As the second key part, ser_cislo lets one ixs_clb own many event rows.
        /// </summary>
        [GKey(Order = 1), GRequired]
		public GInt32 ser_cislo;
        [GRequired]
		public GInt16 zmena_clb;
        [GRequired]
		public GInt16 aktivita;
        [GRequired]
		public GDateTime dat_zmena;
        [GRequired, GLength(12)]
		public GString zmenu_prov;
        [GLength(254)]
		public GString poznamka;
		public GString zmena_clb_txt;
		public GString zmenu_prov_txt;

		#endregion members
	}

	/// <summary>
	/// The upsert type has no ser_cislo, aktivita, dat_zmena or zmenu_prov fields, although the
	/// table row marks them required.
	/// </summary>
	public class GBlogClanekUdalostiUpsertDto : IGDto
	{
		#region members

		[GKey, GRequired, GLength(12)]
		public GString ixs_clb;
		[GRequired]
		public GInt16 zmena_clb;
		[GLength(254)]
		public GString poznamka;

		#endregion members
	}
}
