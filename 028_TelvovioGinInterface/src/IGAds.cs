/*
 * Declares the server contract for GAds operations. Only ListIxsAlv takes a wrapped list request;
 * the other methods take raw GString ids, a string list, a Stream or no argument. Results come
 * back variously as wrapped responses, plain lists, DTOs, GString or GBoolean.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using System.IO;
namespace Telvovio.Gin.Interface
{
  [GInternalService, ActivatedObject("Telvovio.Gin.Server.GAdsService")]
  public interface IGAds : IGAppLogic
  {
    GServiceReadResponse<GAdsBaseDto> Read(GString IxsAlv);

    GBoolean DbTestExistsGinvfaz(GString phase);

    GServiceListResponse<GAdsBaseDto> ListIxsAlv(GServiceListRequest<GAdsFilter> rq);

    GServiceListResponse<GAdsBaseDto> ListIxsAlf();

    GServiceListResponse<GAdsBaseDto> ListIxsXme();

    /// <summary>
    /// Takes a Stream plus path, file name and phase strings, and returns no result or status to
    /// the caller.
    /// </summary>
    void DbSave(Stream GStream, string Path, string FileName, string Phase);

    List<GAdsPhasesDto> GetPhases();

    GServiceReadResponse<GAdsIdsDto> ReadIdsByIxsAlv(GString IxsAlv);

    GString GetMaxIxsAlv(GString IxsXme);

    GString GetNameOfAlv(GString IxsAlv);

    GServiceListResponse<GGinsfilDto> ListFilesInDb(List<string> IdsOfFiles);

    List<GAdsModulsDto> GetAlvModuls(GString IxsAlv);

    GAdsActivityDto GetAlvXmeAlfActivity(GString IxsAlv, GString IxsXme);
  }
}
