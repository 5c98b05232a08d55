/*
 * Tagged with table Gindmbx: required key mailbox, plus ixs_cer and a dat_od, dat_do pair.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  [GTable("Gindmbx")]
  public class GGindmbxDto : IGDto
  {
    [GKey]
    [GRequired]
    public GString mailbox;

    public GString ixs_cer;

    public GDateTime dat_od;

    public GDateTime dat_do;
  }
}
