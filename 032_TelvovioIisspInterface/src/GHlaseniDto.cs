/*
 * Pairs a required one-character typ_maximum with a list of GPolozkaDto items. The list itself has
 * no GRequired attribute.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{
  public class GHlaseniDto : IGDto
  {
    [GRequired(0), GLength(1)]
    public GString typ_maximum;
    public List<GPolozkaDto> polozka;

  }
}
