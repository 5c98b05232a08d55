/*
 * Declares the stored shape of one record, keyed by ixs_ulo with length 12. id_bch and
 * dat_zmena_bch are also marked required, while typ_bch, the texts, the change fields and aktivita
 * may stay unset.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface {
  /// <summary>
  /// Reprezentuje datový kontrakt pro entitu 'Dokument Běžné komunikace'
  /// </summary>

  public class GGinbchDbDto : IGDto {
    #region Beta
    [GKey, GRequired]
    [GLength(12)]
    public GString ixs_ulo { get; set; }
    #endregion

    #region NEWBeta
    [GRequired]
    public GString id_bch { get; set; }

    [GRequired]
    public GDateTime dat_zmena_bch { get; set; }

    public GInt32 typ_bch { get; set; }

    public GString popis { get; set; }

    public GString poznamka { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GString zmenu_prov { get; set; }

    public GInt32 aktivita { get; set; }

    #endregion
  }
}
