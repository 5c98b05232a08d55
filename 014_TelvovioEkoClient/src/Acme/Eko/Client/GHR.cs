/*
 * Forwards calls to an IGHR service proxy that the constructor creates from the user process. Each
 * method passes its arguments unchanged and returns the service's result. The class keeps no state
 * of its own apart from that proxy.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
  public class GHR : GAppLogicClient
  {
    private IGHR m_oAppLogic;

    public GHR(GUserProcess userProcess)
      : base(userProcess)
    {
      this.m_oAppLogic = (IGHR) this.UserProcess.CreateObject(typeof (IGHR));
    }

    public int PocetVDxma(GString ico, GInt16 rok, GString ucs)
    {
      return this.m_oAppLogic.PocetVDxma(ico, rok, ucs);
    }

    public GEkosdsrDataSet.SeznamRow EkosdsrRow(GInt32 rok, GString ico, GString ucs)
    {
      return this.m_oAppLogic.EkosdsrRow(rok, ico, ucs);
    }

    public GEkosmsrDataSet.SeznamDataTable VratEkosmsr(GInt32 rok, GString ico, GString ucs)
    {
      return this.m_oAppLogic.VratEkosmsr(rok, ico, ucs);
    }

    /// <summary>
    /// uroven and uroven2 are handed to the service as given; no check on them happens on this
    /// side.
    /// </summary>
    public void UpdateEkosdsr(GInt32 rok, GString ico, GString ucs, GString uroven, GString uroven2)
    {
      this.m_oAppLogic.UpdateEkosdsr(rok, ico, ucs, uroven, uroven2);
    }

    public void DeleteEkosdsr(GInt32 rok, GString ico, GString ucs)
    {
      this.m_oAppLogic.DeleteEkosdsr(rok, ico, ucs);
    }

    public void InsertEkosmsr(GEkosmsrDataSet.SeznamRow maska)
    {
      this.m_oAppLogic.InsertEkosmsr(maska);
    }

    public void DeleteEkosmsr(GEkosmsrDataSet.SeznamRow maska)
    {
      this.m_oAppLogic.DeleteEkosmsr(maska);
    }

    public GEkosmsrDataSet.SeznamRow VratEkosmsrRow(GSmlspolDataSet.SeznamRow radekSml)
    {
      return this.m_oAppLogic.VratEkosmsrRow(radekSml);
    }
  }
}
