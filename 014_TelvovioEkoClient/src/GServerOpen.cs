using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// Provádění servisních procedur pro otevření nového roku v AOU
  /// </summary>
  public class GServerOpen : GAppLogicClient
  {
    #region Declarations

    /// <summary>
    /// Server-side proxy created once in the constructor and used by every method; it is never
    /// reassigned.
    /// </summary>
    private IGServerOpen m_oAppLogic;

    #endregion Declarations

    #region Constructors

    /// <summary>
    /// Creates a new instance of the <see cref="GServerOpen"/> class.
    /// </summary>
    public GServerOpen(GUserProcess userProcess): base(userProcess)
    {
      m_oAppLogic = (IGServerOpen) UserProcess.CreateObject(typeof(IGServerOpen));
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Zjištuje, zda je v daném roce otevřená verze programu.
    /// </summary>
    public GInt32 PocetSmsa(GServerOpenDO DO) 
    { 
      // The count is stored back into the passed object as well as returned, so the caller sees it
      // on DO afterwards.
      return DO.PocetSmsa = m_oAppLogic.PocetSmsa(DO); 
    }

    /// <summary>
    /// Načítá seznam plánů aktuálního roku.
    /// </summary>
    public GSrvsplaDataSet.SeznamDataTable SeznamPlanu(GInt16 rok) { return m_oAppLogic.SeznamPlanu(rok); }

    /// <summary>
    /// Spouští servérovou verzi procedury Otevření nového roku
    /// </summary>
    public void RunServerOpen(GServerOpenDO DO) { m_oAppLogic.RunServerOpen(DO); }

    /// <summary>
    /// Získávání počtu uživatelů, kteří mají dělaný svazek zamčený
    /// </summary>
    public int Pocetsobd(GInt16 rok)
    {
      // The value is only forwarded from the server call; this method does no checking of its own.
      return m_oAppLogic.Pocetsobd(rok);
    }

    #endregion Methods
  }
}
