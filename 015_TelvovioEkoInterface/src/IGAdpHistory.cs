/*
 * Declares an internal service: Create takes a table name, an id, a GEAdpHistoriAkce action, extra
 * text and a GEAdpHistoreZdroj source; List and ListCount take the same GEkohkonFilter request.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface {
  [GInternalService]
  [ActivatedObject("Telvovio.Eko.Server.GAdpHistory")]
  public interface IGAdpHistory : IGAppLogic, IGObject {
    void Create(GString tableName, GString id, GEAdpHistoriAkce akce, GString dalsiPopis, GEAdpHistoreZdroj zdrojZmeny);

    GServiceListResponse<GEkohkonDto> List(GServiceListRequest<GEkohkonFilter> rq);

    GInt32 ListCount(GServiceListRequest<GEkohkonFilter> rq);
  }
}
