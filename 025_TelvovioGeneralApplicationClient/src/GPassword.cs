using Telvovio.General.ApplicationInterface;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Třída wrapující práci s heslem.
  /// </summary>
  public class GPassword : GAppLogicClient
  {
    IGPassword m_oAppLogic = null;

    // -------------------------------------------------------------------------

    public GPassword(GUserProcess userProcess) : base(userProcess) 
    {
      // The logic object is created once in the constructor and used by every call of this
      // wrapper.
      m_oAppLogic = (IGPassword)UserProcess.CreateObject(typeof(IGPassword));
    }

    // -------------------------------------------------------------------------

    /// <summary>
    /// Metoda tesuje heslo proti nastavení GINIS 
    /// </summary>
    /// <returns></returns>
    public bool KontrolaSilyHeslaGinis(string heslo, out string chyba)
    {
      // The error text is returned through chyba; the bool result comes straight from the logic
      // object.
      return m_oAppLogic.KontrolaSilyHeslaGinis(heslo, out chyba);
    }

    // -------------------------------------------------------------------------

    /// <summary>
    /// Metoda testuje sílu hesla.
    /// </summary>
    /// <param name="password">Testované heslo</param>
    /// <param name="errorText">Text chyby</param>
    /// <returns>Výsledek testu</returns>
    public int PasswordStrength(string password, ref string errorText, ref int passwdStrength, ref string zastoupeni)
    {
      // Extra results come back through the ref parameters, so callers must pass initialised
      // variables.
      return m_oAppLogic.PasswordStrength(password, ref errorText, ref passwdStrength, ref zastoupeni);
    }
  }
}
