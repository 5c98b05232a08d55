using Telvovio.General;
using System;
using System.Data;
//using GStringBase = Telvovio.General.String; // no part declares Telvovio.General.String and nothing uses the alias
using GStringUni = Telvovio.General.GString;
//using GDateTimeBase = Telvovio.General.DateTime; // no part declares Telvovio.General.DateTime and nothing uses the alias
using GDateTimeUni = Telvovio.General.GDateTime;
//using GCurrencyBase = Telvovio.General.Currency; // no part declares Telvovio.General.Currency and nothing uses the alias
//using GCurrencyUni = Telvovio.General.GCurrency; // no part declares Telvovio.General.GCurrency and nothing uses the alias
//using GInt16Base = Telvovio.General.Int16; // no part declares Telvovio.General.Int16 and nothing uses the alias
using GInt16Uni = Telvovio.General.GInt16;
//using GInt32Base = Telvovio.General.Int32; // no part declares Telvovio.General.Int32 and nothing uses the alias
using GInt32Uni = Telvovio.General.GInt32;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The string must match the full name of the server class that implements this contract.
  /// </summary>
  [ActivatedObject("Telvovio.Gin.Server.GGinsfun")]
  public interface IGGinsfun : IGAppLogic
  {
    /// <summary>
    /// ixsFun is the only input. Every other value comes back through a ref parameter. The order is
    /// the contract: many neighbouring parameters share a type, so reordering them compiles yet
    /// swaps values at every call site.
    /// </summary>
    void ReadGinsfunDetail(GStringUni ixsFun,
                  ref GStringUni lic,
                  ref GInt16Uni aktivita,
                  ref GInt16Uni arw,
                  ref GStringUni poznamka,
                  ref GDateTimeUni datOd,
                  ref GDateTimeUni datDo,
                  ref GDateTimeUni datZmena,
                  ref GStringUni zmenuProv,
                  ref GStringUni ixsSu,
                  ref GStringUni nazevSu,
                  ref GStringUni zkratka,
                  ref GStringUni nazev,
                  ref GInt16Uni urovenFun,
                  ref GInt16Uni prioritaMax,
                  ref GStringUni fc,
                  ref GStringUni ixsNad,
                  ref GStringUni ixsRef,
                  ref GStringUni nazevRef,
                  ref GStringUni ixsOrj,
                  ref GStringUni nazevOrj,
                  ref GStringUni ixsUsr,
                  ref GStringUni mistnostKod,
                  ref GStringUni urHod,
                  ref GStringUni tel,
                  ref GStringUni mail,
                  ref GStringUni fax,
                  ref GStringUni oficNazev,
                  ref GInt16Uni statusFun,
                  ref GInt16Uni priFun,
                  ref GStringUni ixsZmp,
                  ref GStringUni csNazev,
                  ref GInt16Uni numPod,
                  ref GDateTimeUni datMpd,
                  ref GStringUni nazevRf,
                  ref GStringUni zkratkaSu,
                  ref GStringUni url,
                  ref GInt16Uni zInt,
                  ref GInt16Uni aktuz,
                  ref GInt32Uni poradiLog,
                  ref GStringUni ixsOse);

    /// <summary>
    /// Looks up by function index, like the other single-value lookups in this contract.
    /// </summary>
    GStringUni LoginReferentaVeFunkci(GStringUni ixsFun);

    /// <summary>
    /// The answer comes back through the out flag, not as a return value.
    /// </summary>
    void TestPlatnyZastupFunkce(GStringUni ixsFun, GStringUni ixsRef, out bool zastupFunkce);

    /// <summary>
    /// This method takes Idk first and ixsFun second, while TestFunDleIdo takes them the other way
    /// round. Both are GString, so swapping them at a call site compiles without error.
    /// </summary>
    GStringUni VratFunDleIdo(GStringUni Idk, GStringUni ixsFun, bool zastup);

    /// <summary>
    /// The argument order is the reverse of VratFunDleIdo: ixsFun comes first here, then idk.
    /// </summary>
    GStringUni TestFunDleIdo(GStringUni ixsFun, GStringUni idk, bool zastup);

    /// <summary>
    /// Takes a login name and a password together with the function index.
    /// </summary>
    GStringUni TestPlatnyLoginZastupuProFunkci(GStringUni ixsFun, GStringUni loginName, GStringUni passwd);

    /// <summary>
    /// Returns one string that carries both the referent's name and the function's name.
    /// </summary>
    GStringUni JmenoReferentaVeFunkciANazevFunkce(GStringUni ixsFun);

    /// <summary>
    /// Returns the ixs of the referent who holds the function.
    /// </summary>
    GStringUni IxsRefReferentaNaFunkci(GStringUni ixsFun);
    /// <summary>
    /// Returns only the function name. NazvyReferentaFunkceUzluOrj returns it together with the
    /// other names in one call.
    /// </summary>
    GStringUni NazevFunkce(GStringUni ixsFun);

    /// <summary>
    /// The four names come back through out parameters and are all assigned by the time the call
    /// returns.
    /// </summary>
    void NazvyReferentaFunkceUzluOrj(GStringUni ixsFun, out GStringUni nazevRef, out GStringUni nazevFun, out GStringUni nazevOrj, out GStringUni nazevSu);

    /// <summary>
    /// Returns the single direct superior, while IxpNadrizenychFunkci returns an array.
    /// </summary>
    GStringUni IxsNadrizeneFunkce(GStringUni ixsFun);

    /// <summary>
    /// Returns an array, so having no superior functions can show up as a result with no entries.
    /// </summary>
    GStringUni[] IxpNadrizenychFunkci(GStringUni ixsFun);

    /// <summary>
    /// Returns an array, so having no subordinate functions can show up as a result with no
    /// entries.
    /// </summary>
    GStringUni[] IxpPodrizenychFunkci(GStringUni ixsFun);

    // zobrazí data z tabulky GINSFUN pro daný filtr
    SeznamFunkciDataSet SeznamFunkci(params GFilter<FilGinsfun>[] filters);

    // existuje funkce s daným indexem?
    bool ExistujeFunkce(GStringUni ixsFun);

    // vrací uživatele dané funkce nebo referenta, pokud je funkcí zastupovan
    DataTable GetUserList(GStringUni faze, GStringUni lic);

    /// <summary>
    /// Načte detail funkce
    /// </summary>
    DetailFunkceDataSet.DetailFunkceTableRow GetDetailFunkce(GStringUni ixsFun);
  }
}
