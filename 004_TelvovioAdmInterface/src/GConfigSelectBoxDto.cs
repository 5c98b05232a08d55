/*
 * Describes select-box data: GConfigSelectBoxDto bundles one label string with an array of
 * GConfigSelectBoxItemDto rows, each mapped to table ginchop and keyed by param, then config.
 */
using Telvovio.General;


namespace Telvovio.Adm.Interface {
  [GTable("ginchop", DbRefresh = false, DbFromVersion = "386.02.32.")]
  public class GConfigSelectBoxItemDto : IGDto {
    [GKey()]
    [GRequired()]
    public GString param;
    [GKey( Order = 1 )]
    [GRequired()]
    public GString config;
    public GString config_txt;
    public GString popis;
    public GInt32 param_rsx;
  }
    

  public class GConfigSelectBoxDto : IGDto {
    public GConfigSelectBoxItemDto[] configData;
    public GString select_box_label;
  }


}
