using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server type is bound by this string.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GEsuGdprKontroly")]
  public interface IGEsuGdprKontroly : IGAppLogic
  {
    /// <summary>
    /// typEsuXneurceno
    /// </summary>
    string KontrolaGdprTypEsuNeurceno();
    /// <summary>
    /// vraci 0/1
    /// </summary>
    int KontrolaParam(string param, string config);
    /// <summary>
    /// Returns when the parameter was last set, alongside the 0/1 check in KontrolaParam for the
    /// same key.
    /// </summary>
    GDateTime ParamPosledneNastaven(string param, string config);

    int KontrolaAdministracePravnichForem();

    /// <summary>
    /// Kontrola spoluprace s vybranymi subjekty verejne ciasti (uvnitr metody)
    /// </summary>
    string KontrolaGinEsuVybPof();

    /// <summary>
    /// dnuZpet limits the check to records created within that many days back.
    /// </summary>
    string KontrolaVznikuNeurceno(int dnuZpet);

    /// <summary>
    /// Uses the same day window as KontrolaVznikuNeurceno but returns a count instead of text.
    /// </summary>
    GInt32 PocetNeurceno(int dnuZpet);

    /// <summary>
    /// Each check returns an int or string result, not an exception, so a failing check surfaces as
    /// a value.
    /// </summary>
    int KontrolaLogovaniIszr();

    string KontrolaUrovniPristupu();

    /// <summary>
    /// Both counts are plain ints, so very large totals cannot exceed Int32 here.
    /// </summary>
    int PocetAktivnichEsu();
    int PocetNahleduNaEsu();

    int PocetNevyplnenychDuvodu();

    /// <summary>
    /// Navraci pocet Esu s neexistujici avizaci a serializovany seznam takoveho avizace pro pouziti v logu (vetev je ve vyroji vazana na neprazdny log)
    /// </summary>
    int PocetAvizaci(ref string avizaceTxt);

    /// <summary>
    /// Kdyz se pouziva aplikace na demoDB (a je to potreba)
    /// </summary>
    int KontrolaDemoDb();
  }
}
