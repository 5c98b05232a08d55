using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Esu.Interface;

using Telvovio.Esu.Interface.GrozhraniCRPDPHTypes;

namespace Telvovio.Esu.Interface
{
  /// <summary>
  /// The server class is named only in this attribute, so renaming the server type without changing
  /// the string leaves the interface with no implementation.
  /// </summary>
  [ActivatedObject("Telvovio.Esu.Server.GEkosdic")]
  public interface IGEkosdic : IGAppLogic
  {

    /// <summary>
    /// The proxy arguments travel separately from the list of tax IDs, so one proxy setting applies
    /// to every ID in the batch. Per-payer results come back through the out array, not through the
    /// returned status.
    /// </summary>
    GrozhraniCRPDPHTypes.StatusType GetNespolehlivyPlatce(System.Collections.Generic.List<string> dic, string url, GProxyType proxyT, string ProxyServer, string ProxyUser, string ProxyPasswd, out GrozhraniCRPDPHTypes.InformaceOPlatciType[] statutPlatceDph);

    GEkosdicDataSet.SeznamDataTable Seznam(params GFilter<FilterEkosdic>[] filters);

    /// <summary>
    /// Je-li 1, pak je nespolehlivy
    /// </summary>
    int OverDicDph(List<string> listDic);

    /// <summary>
    /// Vraci chybu behem verifikace DIC v DB
    /// </summary>
    string GetErrTxt(int i);

    /// <summary>
    /// Vrati priznak "Je nespolehlivy" z DB pro dany DIC
    /// </summary>
    GInt16 GetPrizNespPla(GString dic);

    /// <summary>
    /// Vrati pocet uctu prirazenych k danemu DIC
    /// </summary>
    GInt32 GetPocetUctu(GString dic);

    /// <summary>
    /// Parametr dic uz ma byt v pozadovanem tvaru
    /// </summary>
    /// <param name="oriznoutPrvniDvaZnaky">True - provadetelna metoda to udela sama, EsuSeznamForm potypu nedela</param>
    GString DicZformatuj(GString dic, bool oriznoutPrvniDvaZnaky);

    /// <summary>
    /// RETURNS -1 pokud neni cislo, jinak GDecimal (predpokladam vzdy int)
    /// </summary>
    GDecimal GetDicCz(GString dic, bool oriznoutPrvniDvaZnaky);

    /// <summary>
    /// Odešle dotaz na I/DPHxml a je li dotaz v DB (napr. i od operatora spisovky), vraci true
    /// </summary>
    bool BylDnesDotazDoRegistru(GString dic);

    /// <summary>
    /// The date is returned through an out parameter next to the account status, so callers get
    /// both from a single call.
    /// </summary>
    RegDphStatusBU OverUcetVRegistru(GString dic, GString buTxt, out GDateTime datNezvNesp);
  }
}
