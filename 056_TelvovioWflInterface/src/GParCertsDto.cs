using Telvovio.General;

#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// A signature of an electronic document with its certificate and certification authority: the
  /// columns GExpirationOfSignaturesService.ListCerts selects (vas.wflvixb, wflscer, wflscau).
  /// </summary>
  public class GParCertsDto : IGDto
  {
    public GString ixb { get; set; }

    public GString ixs_ulo { get; set; }

    public GInt16 typ_sgn { get; set; }

    public GString typ_sgn_txt { get; set; }

    public GString ixs_cer { get; set; }

    public GDateTime dat_zmena { get; set; }

    public GDateTime dat_podpis { get; set; }

    public GString jmeno { get; set; }

    public GDateTime dat_od { get; set; }

    public GDateTime dat_do { get; set; }

    public GString id_cert { get; set; }

    public GString otisk { get; set; }

    public GString ixs_cau { get; set; }

    public GString cau_jmeno { get; set; }

    public GString nazev_rf { get; set; }
  }
}
