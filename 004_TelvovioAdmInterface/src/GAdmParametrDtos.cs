using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// A level at which a parameter may be set (gincpau), with the level's text and resource key from ginccfg.
  /// </summary>
  public class GGincpauExtDto : GGincpauDto
  {
    public GString uroven_cfg_txt;
    public GString uroven_cfg_rsx;
  }

  /// <summary>
  /// What the parameter detail shows of a parameter: its allowed values, definition, description, levels and phases.
  /// </summary>
  public class GAdmParamertInfoDto : IGDto
  {
    public GConfigSelectBoxDto config_data;
    public GGincparDto param_info;
    public GString popis;
    public GGincpauExtDto[] povolene_urovne;
    public GGincpafDto[] povolene_faze;
  }

  /// <summary>
  /// A parameter's setting at one level (ginspar with the level's texts from ginccfg).
  /// </summary>
  public class GAdmParametrGlobalListDto : IGDto
  {
    public GInt16 uroven_cfg;
    public GString uroven_cfg_txt;
    public GString uroven_cfg_rsx;
    public GString ixs_cis;
    public GString subj_cfg;
    public GString subj_cfg_txt;
    public GString param;
    public GInt16 aktivita;
    public GString config;
    public GString config_txt;
  }

  /// <summary>
  /// A change of a parameter's setting (ginsparhh) with the name of who made it.
  /// </summary>
  public class GAdmParametrHistDto : IGDto
  {
    public GString iud;
    public GString ixs_lpc;
    public GInt16 uroven_cfg;
    public GString subj_cfg;
    public GString param;
    public GString config_txt;
    public GInt16 aktivita;
    public GDateTime dat_zmena;
    public GString zmenu_prov;
    public GString zmenu_prov_txt;
  }

  /// <summary>
  /// The result of copying one parameter to another book: 1 copied, 0 failed (result_txt gives the reason).
  /// </summary>
  public class GAdxResultKopieVazbyDto : IGDto
  {
    public GInt16 result;
    public GString result_txt;
    public GString typ_objektu;
    public GString objekt_txt;
  }
}
