/*
 * Tagged with table Ginsmbx and keyed by a required mailbox like GGindmbxDto, sharing its ixs_cer,
 * dat_od and dat_do, and adding length-tagged texts, GInt16 fields and three dat_exp timestamps.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  [GTable("Ginsmbx")]
  public class GGinsmbxDto : IGDto
  {
    [GKey]
    [GRequired]
    public GString mailbox;

    [GLength(12)]
    public GString ixs_su;

    public GInt16 typ_mbx;

    [GLength(50)]
    public GString nazev;

    [GLength(50)]
    public GString poznamka;

    public GInt16 typ_aute;

    public GString ixs_cer;

    public GDateTime dat_od;

    public GDateTime dat_do;

    public GInt16 aktivita;

    public GDateTime dat_exp_warn1;

    public GDateTime dat_exp_warn2;

    public GDateTime dat_exp;
  }
}
