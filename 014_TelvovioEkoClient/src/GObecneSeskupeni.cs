using System.Data;

using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;
using Telvovio.General;


namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Client wrapper over the grouping hierarchy. Every call goes to the application-server object
  /// created in the constructor, with no local caching or checks.
  /// </summary>
  public class GObecneSeskupeni : GAppLogicClient
  {
    IGObecneSeskupeni m_oAppLogic;

    public GObecneSeskupeni(GUserProcess userProcess)
      : base(userProcess)
    {
      // The server object is created once per instance, so all calls through this wrapper share it
      // and the user process it came from.
      m_oAppLogic = (IGObecneSeskupeni)UserProcess.CreateObject(typeof(IGObecneSeskupeni));
    }

    public GUzelSeskupeni[] SynovskeUzly(GString ixsOse, GEkoDate rokMes)
    {
      return m_oAppLogic.SynovskeUzly(ixsOse, rokMes);
    }

    public GString[] HodnotyUzlu(GString ixsOse, GEkoDate rokMes)
    {
      return m_oAppLogic.HodnotyUzlu(ixsOse, rokMes);
    }

    public GString[] HodnotyUzlu(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
    {
      return m_oAppLogic.HodnotyUzlu(ixsOse, rokMesOd, rokMesDo);
    }

    public GString[] HodnotyUzluUUS(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
    {
      // This overload always passes true as the fourth argument, so callers cannot choose the
      // other mode the server method offers.
      return m_oAppLogic.HodnotyUzluUus(ixsOse, rokMesOd, rokMesDo, true);
    }

    /// <summary>

    /// Vraci vsechny prime synovske uzly seskupeni.

    /// </summary>

    /// <param name="ixsOse">{* Hodnota IXS rodicovskeho seskupeni. *} </param>

    /// <param name="rokMesPlatnostiOd">{* Zacatek rozsahu platnosti hledaneho seskupeni. *} </param>

    /// <param name="rokMesPlatnostiDo">{* Konec rozsahu platnosti hledaneho seskupeni. *} </param>

    /// <returns>Pole synovskych uzlu.</returns>

    public GUzelSeskupeni[] SynovskeUzly(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)

    {

      return m_oAppLogic.SynovskeUzly(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo);

    }

    public GEkososeDataSet.SeznamDataTable ChildTable(GString ixsOse, GEkoDate rokMesPlatnosti)
    {
      // A single period is sent as both start and end of the validity range, so results are those
      // valid in that one month.
      return m_oAppLogic.ChildTable(ixsOse, rokMesPlatnosti, rokMesPlatnosti);
    }

    public GEkososeDataSet.SeznamDataTable ChildTable(GString ixsOse, GEkoDate rokMesPlatnostiOd, GEkoDate rokMesPlatnostiDo)
    {
      return m_oAppLogic.ChildTable(ixsOse, rokMesPlatnostiOd, rokMesPlatnostiDo);
    }

    /// <summary>

    /// Vraci uroven seskupeni odpovidajici hodnote ixsOse.

    /// </summary>

    /// <param name="ixsOse">{* Hledana hodnota OSE *} </param>

    /// <returns>Uroven seskupeni.

    /// </returns>

    public int UrovenSeskupeni(GString ixsOse)
    {
      return m_oAppLogic.UrovenSeskupeni(ixsOse);
    }

    /// <summary>

    /// Vraci obsah seskupeni pro aktualni rok.

    /// </summary>

    /// <param name="ixsOse">{* Filtr pro cteni seskupeni *} </param>

    /// <returns>Tabulka s obsahem seskupeni</returns>

    public DataTable ObsahSeskupeni(GString ixsOse)
    {
      // A newly constructed GEkoDate is passed in place of a chosen period. The summary reads this
      // as the current year.
      return m_oAppLogic.ObsahSeskupeni(ixsOse, new GEkoDate());
    }

    /// <summary>

    /// Vraci obsah seskupeni pro pozadovany rok a mesic.

    /// </summary>

    /// <param name="ixsOse">{* Filtr pro cteni seskupeni *} </param>

    /// <param name="rokMes">{* Rok a mesic *} </param>

    /// <returns>Tabulka s obsahem seskupeni</returns>

    public DataTable ObsahSeskupeni(GString ixsOse, GEkoDate rokMes)
    {
      return m_oAppLogic.ObsahSeskupeni(ixsOse, rokMes);
    }

    public GString[] VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMes)
    {
      return m_oAppLogic.VsechnyHodnotyStromu(rootIxsOse, rokMes);
    }

    /// <summary>
    /// Vytvori pole hodnot IXS pro dany rodicovsky uzel vcetne tohoto rodicovskeho uzlu
    /// </summary>
    public GString[] VsechnyHodnotyStromuUUS(GString rootIxsOse, GEkoDate rokMesPlatnosti)
    {
      return m_oAppLogic.VsechnyHodnotyStromuUUS(rootIxsOse, rokMesPlatnosti);
    }

    public GString[] VsechnyHodnotyStromu(GString rootIxsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
    {
      return m_oAppLogic.VsechnyHodnotyStromu(rootIxsOse, rokMesOd, rokMesDo);
    }

    /// <summary>
    /// Vytvoří pole hodnot IXS pro daný rodičovský uzel včetně tohoto rodičovského uzlu.
    /// <br/>Hodnoty jsou dohledány v aktuálním období.
    /// </summary>
    /// <param name="rootIxsOse">IXS rodičovského uzlu</param>
    /// <returns>Pole hodnot IXS pro daný rodičovský uzel včetně tohoto rodičovského uzlu</returns>
    public GString[] VsechnyHodnotyStromu(GString rootIxsOse)
    {
      // Same lookup as the dated overload, with a new GEkoDate as the period. The summary calls
      // this the current period.
      return m_oAppLogic.VsechnyHodnotyStromu(rootIxsOse, new GEkoDate());
    }

    /// <summary>
    /// Vytvoří pole hodnot IXS a názvů pro daný rodičovský uzel včetně tohoto rodičovského uzlu.
    /// </summary>
    /// <param name="rootIxsOse">IXS rodičovského uzlu</param>
    /// <param name="rokMesPlatnosti">Období platnosti</param>
    /// <returns>Pole hodnot IXS a názvů pro daný rodičovský uzel včetně tohoto rodičovského uzlu.</returns>
    public GString[] VsechnyHodnotyANazvyUzluStromu(GString rootIxsOse, GEkoDate rokMesPlatnosti)
    {
      return m_oAppLogic.VsechnyHodnotyANazvyUzluStromu(rootIxsOse, rokMesPlatnosti);
    }
    /// <summary>
    /// Vytvoří pole hodnot IXS a názvů pro daný rodičovský uzel včetně tohoto rodičovského uzlu.
    /// <br/>Hodnoty jsou dohledány v aktuálním období.
    /// </summary>
    /// <param name="rootIxsOse">IXS rodičovského uzlu</param>
    /// <returns>Pole hodnot IXS a názvů pro daný rodičovský uzel včetně tohoto rodičovského uzlu.</returns>
    public GString[] VsechnyHodnotyANazvyUzluStromu(GString rootIxsOse)
    {
      // Uses a new GEkoDate as the validity period, matching the parameterless-period form of
      // VsechnyHodnotyStromu.
      return m_oAppLogic.VsechnyHodnotyANazvyUzluStromu(rootIxsOse, new GEkoDate());
    }

    /// <summary>

    /// Vrati bezprostredni rodice daneho uzlu.

    /// </summary>

    /// <param name="ixsOse">Hodnota IXS daneho uzlu.</param>

    /// <param name="rokMesPlatnosti">Rozsah platnosti, ktery by mel uzel pokryvat</param>

    /// <returns>Rodicovsky uzel.

    /// </returns>

    public GUzelSeskupeni RodicovskyUzel(GString ixsOse, GEkoDate rokMesPlatnosti)
    {
      return m_oAppLogic.RodicovskyUzel(ixsOse, rokMesPlatnosti);
    }

    /// <summary>
    /// Filters are optional. With no arguments the server receives an empty array, not null.
    /// </summary>
    public GTypySeskupeniDataSet.SeznamDataTable DostupneTypySeskupeni(params GFilter<FilterOseTypy>[] filters)
    {
      return m_oAppLogic.DostupneTypySeskupeni(filters);
    }

    public GTypySeskupeniDataSet.SeznamDataTable DostupneUrovneSeskupeni(string typ, params GFilter<FilterOseTypy>[] filters)
    {
      return m_oAppLogic.DostupneUrovneSeskupeni(typ, filters);
    }

    public GUzelSeskupeni[] UzlyTypu(string typ, GEkoDate rokMes, params GFilter<FilterOseTypy>[] filters)
    {
      return m_oAppLogic.UzlyTypu(typ, rokMes, filters);
    }

    public GUzelSeskupeni[] UzlyKategorie(GString ixsKto, GEkoDate rokMes, params GFilter<FilterOseTypy>[] filters)
    {
      return m_oAppLogic.UzlyKategorie(ixsKto, rokMes, filters);
    }

    public DataTable ObsahSeskupeniInterval(GString ixsOse, GEkoDate rokMesOd, GEkoDate rokMesDo)
    {
      return m_oAppLogic.ObsahSeskupeniInterval(ixsOse, rokMesOd, rokMesDo);
    }

    public DataTable ObsahSeskupeniInterval(GString ixsOse)
    {
      // Unlike the three-argument overload, no period bounds are sent, so the range applied is
      // whatever the server chooses.
      return m_oAppLogic.ObsahSeskupeniInterval(ixsOse);
    }

  }
}
