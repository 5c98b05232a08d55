/*
 * A three-field record keyed by vykaz_typ, which GRequired also marks as mandatory; both strings
 * have length limits.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspVykazTypDto : IGDto
  {
    [GKey]
    [GRequired]
    public GInt16 vykaz_typ;
    [GLength(4)]
    public GString vykaz_typ_iissp;
    [GLength(100)]
    public GString vykaz_typ_txt;
  };
}
