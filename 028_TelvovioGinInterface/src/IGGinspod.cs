/*
 * Declares a contract keyed by an ixsSu string. One method fills a whole record through ref
 * arguments. The others return a name, GStringUni or GIxsAndName arrays, a DataTable, existence
 * checks, counts, or a filtered data set. The interface declares no fields, so the calls need no
 * set order.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.AppLogic; // no part declares this namespace, and nothing here uses a type of it
using GStringUni = Telvovio.General.GString;
using GInt16Uni = Telvovio.General.GInt16;
using GInt32Uni = Telvovio.General.GInt32;
using GDateTimeUni = Telvovio.General.GDateTime;


namespace Telvovio.Gin.Interface
{
  [ActivatedObject("Telvovio.Gin.Server.GGinspod")]
  public interface IGGinspod : IGAppLogic
  {
    /// <summary>
    /// All 22 ref arguments must be assigned before the call, because the implementation writes the
    /// record's values back into them.
    /// </summary>
    void ReadGinspodDetail(GStringUni ixsSu,
                 ref GStringUni lic,
                 ref GInt16Uni aktivita,
                 ref GStringUni poznamka,
                 ref GDateTimeUni datOd,
                 ref GDateTimeUni datDo,
                 ref GDateTimeUni datZmena,
                 ref GStringUni zmenuProv,
                 ref GStringUni zkratka,
                 ref GStringUni nazev,
                 ref GInt16Uni prizPod,
                 ref GInt16Uni prizVyp,
                 ref GStringUni ixsNad,
                 ref GStringUni licAdr,
                 ref GStringUni oficNazev,
                 ref GStringUni csNazev,
                 ref GInt16Uni numPod,
                 ref GStringUni mail,
                 ref GStringUni tel,
                 ref GStringUni url,
                 ref GInt16Uni prizKur,
                 ref GStringUni ixsFun,
                 ref GStringUni ixsTre);

    GStringUni NazevUzlu(GStringUni ixsSu);

    GIxsAndName[] PodrizeneUzlyUzluSeJmeny(GStringUni ixsSu);

    GStringUni[] PodrizeneUzlyUzlu(GStringUni ixsSu);

    GIxsAndName[] OsobyUzlu(GStringUni ixsSu);

    GIxsAndName[] OsobyUzlu(GStringUni ixsSu, System.Data.DataTable dt);

    System.Data.DataTable OsobyVsechUzlu();

    Boolean ExistujiOsobyUzlu(GStringUni ixsSu);

    Boolean ExistujeSpisovyUzel(GStringUni ixsSu);

    GInt32Uni PocetUzluNaStredisku(GStringUni ixsSu);

    GInt32Uni PocetOsobUzlu(GStringUni ixsSu);

    SeznamSpisovychUzluDataSet SeznamSpisovychUzlu(params GFilter<FilGinspod>[] filtry);

    /// <summary>
    /// Because novaTransakce comes before the params array, a call passing only true or false binds
    /// here with an empty filter array, while a call with no arguments binds to the overload above.
    /// </summary>
    SeznamSpisovychUzluDataSet SeznamSpisovychUzlu(bool novaTransakce, params GFilter<FilGinspod>[] filtry);
  }
}
