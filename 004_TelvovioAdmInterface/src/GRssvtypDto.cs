/*
 * Maps table rssvtyp with the key ixs_ext then ixs_typ and no poznamka column. GRssvtypExtDto adds
 * two strings and also serves as the base of GIntvatyExtDto and GIntvptyExtDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("rssvtyp", DbRefresh = false, DbFromVersion = "388.02.66.")]
  public class GRssvtypDto : IGDtoWithCompositeKey {
    [GKey()]
    [GLength(12)]
    [GRequired()]
    public GString ixs_ext;//objekt definice externiho rozhrani
    [GKey(Order = 1)]
    [GLength(12)]
    [GRequired()]
    public GString ixs_typ;//typ agendy/vyplaty
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GLength(12)]
    [GRequired()]
    public GString zmenu_prov;
  }

  public class GRssvtypExtDto : GRssvtypDto {
    public GString nazev;
    public GString aktivita_txt;
  }
}
