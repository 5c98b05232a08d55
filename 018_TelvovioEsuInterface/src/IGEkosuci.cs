using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server type is bound by this string, so renaming the class needs a matching edit here.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GEkosuci")]
  public interface IGEkosuci : IGAppLogic
  {

    /// <summary>
    /// The list is always scoped to one economic subject; the filters only narrow it further.
    /// </summary>
    SeznamCizichUctuDataSet SeznamCizichUctu(GString ixsEsu, params GFilter<ColEkosuci>[] filters);

    /// <summary>
    /// Naplni se i DataSet pro pripadne natavovani combo/checkbox/textbox
    /// </summary>
    DetailCizihoUctuDataSet.DetailCizihoUctuRow NactiDetailCizihoUctu(GString ixsEsu, GString cisloUctu, GString smerovyKod,
                                                     ref DetailCizihoUctuDataSet detailDataSet);

    /// <summary>
    /// The optional arguments default to zero or null, so a caller that passes only the account
    /// data gets stateIVBU 0 and no reason or purpose.
    /// </summary>
    void VytvorCiziUcet(GString ixsEsu, GString buCi, GString skCi, GString ixsEsuBan, GInt16 mena,
                        int priz_fu = 0, GString ixp = null, GString duvodUcel = null, int stavIVBU = 0 /* 1/0*/);
    /// <summary>
    /// Volani nutne pro nektere nadrizene NameSpaces (prim .. ekosuci)
    /// </summary>
    void VytvorCiziUcet(GString ixsEsu, GString buCi, GString skCi, GString ixsEsuBan, GInt16 mena, GString nazevUctu,
                      int priz_fu = 0, GString ixp = null, GString duvodUcel = null, int stavIVBU = 0 /* 1/0*/);

    /// <summary>
    /// Opraveny udaj o cislo uctu, banke a mene se zapise i do historie
    /// </summary>
    void OpravCiziUcet(GString ixsEsu, GString cisloUctu, GString smerovyKod, GInt16 mena, GString ixsEsuBan,
                              GInt16 aktivita, int priz_fu = 0, GString ixp = null, GString duvodUcel = null, int stavIVBU = 0 /* 1/0*/);

    /// <summary>
    /// This overload adds only the account name. Both overloads share the same defaults, so a call
    /// that passes no name resolves to the shorter overload.
    /// </summary>
    void OpravCiziUcet(GString ixsEsu, GString cisloUctu, GString smerovyKod, GInt16 mena, GString ixsEsuBan,
                              GInt16 aktivita, GString nazevUctu, int priz_fu = 0, GString ixp = null, GString duvodUcel = null, int stavIVBU = 0 /* 1/0*/);

    /// <summary>
    /// Opraveny udaj o entite a cisle uctu se zapise i do historie
    /// </summary>
    void NastavAktivituCizihoUctu(GString ixsEsu, GString buCi, GString skCi, GInt16 aktivita, GString ixp = null, GString duvodUcel = null);

    /// <summary>
    /// The account is keyed by account number plus bank code, not by number alone.
    /// </summary>
    GInt16 NactiAktivituCizihoUctu(GString ixsEsu, GString cisloUctu, GString smerovyKod);

    /// <summary>
    /// An array is returned, so one account can match several subjects. An empty result means no
    /// conflict was found.
    /// </summary>
    GString[] KontrolaUctuNaIco(GString icoEsu, GString buCi, GString skCi);

    /// <summary>
    /// The state is looked up from the account number and bank code alone, with no subject.
    /// </summary>
    GInt16 ZjistiStavIVBU(GString cisloUctu, GString smerovyKod);

    // vraci hodnotu priznaku CfgGeneral:SP_EXTERNI_MESICE
    // default je 0 - priznaky pro KOS budou vycerpany normalne
    // pri SP=1 se neodecte prenosem
    // Hodnota se zjistuje na prvnim pristupu
    GInt16 ZjistiPriznakSP();
  }
}
