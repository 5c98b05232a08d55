/*
 * Session row whose seven fields all sit in fragment "seznam"; unlike GSessionDto it has no copy
 * methods, and only comp_name carries a length tag.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  public class GGinisSessionDto : IGDto
  {
    [GFragment("seznam")]
    public GInt32 LogPorCislo;

    [GFragment("seznam")]
    public GDateTime LastDbAction;

    [GFragment("seznam")]
    public GString nazev_ref;

    [GFragment("seznam")]
    public GString nazev_fun;

    [GFragment("seznam")]
    public GDateTime dat_login;

    [GFragment("seznam")]
    [GLength(254)]
    public GString comp_name;

    [GFragment("seznam")]
    public GInt32 por_cislo_exu;
  }
}
