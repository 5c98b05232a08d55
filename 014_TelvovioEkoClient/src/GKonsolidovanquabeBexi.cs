using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// GKonsolidovanquabeBexi.
  /// </summary>
  public class GKonsolidovanquabeBexi : GAppLogicClient
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GKonsolidovanquabeBexi"/> class.
    /// </summary>
    public GKonsolidovanquabeBexi(GUserProcess userProcess) : base(userProcess) { }

    /// <summary>
    /// Seznam konsolidovaných partnerů.
    /// </summary>
    public Interface.GEkoskinDataSet.SeznamDataTable SeznamKonPartneru(GInt16 rok)
    {
      // A new server proxy is created on every call rather than held in a field, so repeated calls
      // each build one.
      return ((Interface.IGKonsolidovanquabeBexi)UserProcess.CreateObject(typeof(Interface.IGKonsolidovanquabeBexi))).SeznamKonPartneru(rok);
    }
  }
}
