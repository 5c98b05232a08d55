/*
 * Static entry points for KontrolaCislaDokladu: each overload creates a fresh
 * IGUctKontrolyCislaDokladu through GUserProcess.Current and passes the header to it, given as a
 * DTO, a dataset row or separate fields, together with lastCode and true as the last argument.
 * Nothing is returned, so callers see the outcome only through what that call itself does.
 */
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;
using Telvovio.General;

namespace Telvovio.Eko.Client
{
  public static class GUctKontrolaCislaDokladu
  {
    public static void KontrolaPlatnostiCislaDokladu(GUctspidDto header, int? lastCode)
    {
      IGUctKontrolyCislaDokladu icontrol = (IGUctKontrolyCislaDokladu)GUserProcess.Current.CreateObject(typeof(IGUctKontrolyCislaDokladu));
      icontrol.KontrolaCislaDokladu(header, lastCode, true);
    }

    public static void KontrolaPlatnostiCislaDokladu(GUctspidDataSet.SeznamRow header, int? lastCode)
    {
      IGUctKontrolyCislaDokladu icontrol = (IGUctKontrolyCislaDokladu)GUserProcess.Current.CreateObject(typeof(IGUctKontrolyCislaDokladu));
      icontrol.KontrolaCislaDokladu(header, lastCode, true);
    }
    
    /// <summary>
    /// All twelve values are passed by position, so their order here must match the server method's
    /// parameter list.
    /// </summary>
    public static void KontrolaPlatnostiCislaDokladu(GString ico, GString lic, GString ucs, GInt16 rok, GString ixp, GString ixp_den,
      GString ac_ixe, GInt16 mesic, GString uus, GString ac, GInt16 s_zau, int? lastCode)
    {
      IGUctKontrolyCislaDokladu icontrol = (IGUctKontrolyCislaDokladu)GUserProcess.Current.CreateObject(typeof(IGUctKontrolyCislaDokladu));
      icontrol.KontrolaCislaDokladu(ico, lic, ucs, rok, ixp, ixp_den, ac_ixe, mesic, uus, ac, s_zau, lastCode, true);
    }
  }
}
