/*
 * Maps a row of table ginsble: a stored file keyed by ixs_ble, with name, blob content, size,
 * thumbnail, MIME type and change data.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.Gin.Interface
{
	[GTable("ginsble", DbRefresh = false, DbFromVersion = "386.03.16.")]
	public class GArticleFileDto : IGDto
	{
		#region members

		/// <summary>
		/// Both the key and zmenu_prov are required and capped at 12 characters.
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixs_ble;
		[GRequired]
		public GString nazev;
		public GBlob obsah;
		public GInt16 aktivita;
		public GDateTime dat_zmena;
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		public GInt64 velikost;
		public GBlob miniatura;
		public GString mime;
		public GString zmenu_prov_txt;

		#endregion members
	}
}
