/*
 * Maps table intvaty with a two-part key, ixs_ext then ixs_typ, plus an optional poznamka; its
 * layout matches GIntvptyDto field for field.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("intvaty", DbRefresh = false, DbFromVersion = "388.02.66.")]
  public class GIntvatyDto : IGDtoWithCompositeKey {
    [GKey()]
    [GLength(12)]
    [GRequired()]
    public GString ixs_ext;//uredni "registrator"
    [GKey(Order = 1)]
    [GLength(12)]
    [GRequired()]
    public GString ixs_typ;//typ agendy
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
	/// Inherits the rssvtyp fields from GRssvtypDto and adds two strings, nazev and aktivita_txt,
	/// with no GTable attribute of its own.
	/// </summary>
	public class GIntvatyExtDto : GRssvtypDto {
		public GString nazev;
		public GString aktivita_txt;
	}
}
