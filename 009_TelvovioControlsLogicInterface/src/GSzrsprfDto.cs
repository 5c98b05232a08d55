/*
 * Holds one szrsprf row as public fields, keyed by the 32-bit kod_pravni_formy, with GLength
 * giving the declared size of the name text.
 */
namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Legal form (szrsprf) as GSzrsprf selects it.
  /// </summary>
  [GTable("szrsprf")]
  public class GSzrsprfDto : IGDto
  {
    [GKey]
    public GInt32 kod_pravni_formy;

    [GLength(240, 0)]
    public GString nazev_prav_formy;

    public GDateTime cas_odpovedi;

    public GInt16 aktivita;

    public GDateTime dat_zmena;

    [GLength(12, 0)]
    public GString zmenu_prov;

    public GInt16 typ_org;
  }
}
