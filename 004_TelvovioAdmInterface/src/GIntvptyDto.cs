/*
 * Maps table intvpty with a two-part key, ixs_ext then ixs_typ; the layout matches GIntvatyDto,
 * including the DbFromVersion value.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("intvpty", DbRefresh = false, DbFromVersion = "388.02.66.")]
  public class GIntvptyDto : IGDtoWithCompositeKey {
    [GKey()]
    [GLength(12)]
    [GRequired()]
    public GString ixs_ext;//uredni "registrator"
    [GKey(Order = 1)]
    [GLength(12)]
    [GRequired()]
    public GString ixs_typ;//typ pripadu/prava
    [GLength(254)]
    public GString poznamka;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GLength(12)]
    [GRequired()]
    public GString zmenu_prov;
  }

	/// <summary>
	/// Like GIntvatyExtDto, it builds on GRssvtypDto and adds nazev and aktivita_txt.
	/// </summary>
	public class GIntvptyExtDto : GRssvtypDto {
		public GString nazev;
		public GString aktivita_txt;
	}
}
