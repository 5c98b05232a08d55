/*
 * Declares a contract keyed mostly by an ixsRef string. It reads one record through ref arguments,
 * tests a login and password, and maps a login to an ixsRef. It returns a name, a login and an
 * array for a given ixsRef. It lists or details records as data sets and changes an alternative
 * login or password. The interface declares no fields, so the calls need no set order.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Base; // no part declares this namespace, and nothing here uses a type of it
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
using GStringUni = Telvovio.General.GString;
using GInt16Uni = Telvovio.General.GInt16;
using GDateTimeUni = Telvovio.General.GDateTime;

namespace Telvovio.Gin.Interface
{
  [ActivatedObject("Telvovio.Gin.Server.GGinsref")]
  public interface IGGinsref : IGAppLogic
  {
    /// <summary>
    /// All 34 ref arguments must be assigned before the call, because the implementation writes the
    /// record's values back into them.
    /// </summary>
    void ReadGinsrefDetail(GStringUni ixsRef,
      ref GStringUni lic,
      ref GInt16Uni aktivita,
      ref GInt16Uni arw,
      ref GStringUni poznamka,
      ref GDateTimeUni datOd,
      ref GDateTimeUni datDo,
      ref GDateTimeUni datZmena,
      ref GStringUni zmenuProv,
      ref GStringUni ixsSu,
      ref GStringUni zkratka,
      ref GStringUni nazev,
      ref GStringUni jmeno,
      ref GStringUni prijmeni,
      ref GStringUni titPred,
      ref GStringUni titZa,
      ref GStringUni oc,
      ref GStringUni rc,
      ref GInt16Uni pritomnost,
      ref GStringUni loginName,
      ref GStringUni csNazev,
      ref GDateTimeUni datMpd,
      ref GStringUni mail,
      ref GStringUni tel,
      ref GStringUni tel_privat,
      ref GStringUni tel_mobil,
      ref GStringUni ixsEsu,
      ref GInt16Uni zInt,
      ref GInt16Uni typAut,
      ref GInt16Uni pocDniExp,
      ref GDateTimeUni datExp,
      ref GInt16Uni prizExt,
      ref GInt16Uni prizInt,
      ref GInt16Uni prizF,
      ref GStringUni loginNameExt);

    bool TestLoginPassword(GStringUni login, GStringUni password);

    GStringUni IxsReferentaSLoginem(GStringUni login);

    GStringUni NazevReferenta(GStringUni ixsRef);

    GStringUni LoginReferenta(GStringUni ixsRef);

    GStringUni[] FunkceReferenta(GStringUni ixsRef);

    /// <summary>
    /// This method has no overload without newTransaction, so every call passes the bool before any
    /// filters, even when there are none.
    /// </summary>
    SeznamReferentuDataSet SeznamReferentu(bool newTransaction, params GFilter<FilGinsref>[] filtry);

    /// <summary>
    /// Returns a single typed row, not the whole data set, and takes its own novaTransakce flag.
    /// </summary>
    SeznamReferentuDataSet.SeznamReferentuRow DetailReferenta(GString ixsRef, bool novaTransakce);

    void ChangeAlternativeLoginOrPassword(GString ixsRef, GString loginNameGrant2, GString pwd2, GInt16 typAut, GDateTime datExp);
  }
}
