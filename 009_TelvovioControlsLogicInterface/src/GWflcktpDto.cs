using Telvovio.General;


namespace Telvovio.ControlsLogic.Interface
{
  /// <summary>
  /// A row of the code list of attachment-type categories (vas.wflcktp); ktg_typ_pri is the key.
  /// </summary>
  public class GWflcktpDto : IGDto
  {
    public GWflcktpDto() { }

    public GWflcktpDto(GInt16 ktg_typ_pri, GString ktg_typ_pri_txt, GInt32 ktg_typ_pri_rsx, GInt16 k_v, GInt16 aktivita)
    {
      this.ktg_typ_pri = ktg_typ_pri;
      this.ktg_typ_pri_txt = ktg_typ_pri_txt;
      this.ktg_typ_pri_rsx = ktg_typ_pri_rsx;
      this.k_v = k_v;
      this.aktivita = aktivita;
    }

    [GKey]
    public GInt16 ktg_typ_pri;

    public GString ktg_typ_pri_txt;

    public GInt32 ktg_typ_pri_rsx;

    public GInt16 k_v;

    public GInt16 aktivita;
  }
}
