/*
 * Forwards both lookups unchanged to an IGPomerovaKalkulacka implementation that the user process
 * creates in the constructor. Callers get that object's data tables back without any processing
 * here.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
  public class GPomerovaKalkulacka : GAppLogicClient
  {
    private IGPomerovaKalkulacka m_oAppLogic;

    public GPomerovaKalkulacka(GUserProcess userProcess) : base(userProcess)
    {
      // The implementation comes from the user process's object factory, so every call on this
      // client goes through that created object.
      m_oAppLogic = (IGPomerovaKalkulacka)UserProcess.CreateObject(typeof(IGPomerovaKalkulacka));
    }

    public GEkosrsfDataSet.SeznamDataTable VratEkosrsf(GString ico, GInt16 rok)
    {
      return m_oAppLogic.VratEkosrsf(ico, rok);
    }

    public GEkodrsfMoreDataSet.SeznamDataTable VratEkodrsf(GString ixs_rsf)
    {
      return m_oAppLogic.VratEkodrsf(ixs_rsf);
    }
  }
}
