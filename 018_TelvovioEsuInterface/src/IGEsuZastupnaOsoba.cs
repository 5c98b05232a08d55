/*
 * Contract registered as the internal service EsuZastupnaOsoba. It offers request/response
 * operations on GEsuZastupnaOsobaDto: one read, a filtered list with data, four save-style calls
 * and two text lookups.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Esu.Interface
{
  [GInternalService(Name = "EsuZastupnaOsoba")]
  [ActivatedObject("Telvovio.Esu.Server.GEsuZastupnaOsobaService")]
  public interface IGEsuZastupnaOsoba : IGAppLogic
  {
    GServiceReadResponse<GEsuZastupnaOsobaDto> Read(GServiceReadRequest<GEsuZastupnaOsobaDto> rq);
    GServiceListResponse<GEsuZastupnaOsobaDto> List(GServiceListRequestWithData<FilterEsuZastupnaOsoba, GEsuZastupnaOsobaDto> rq);
    /// <summary>
    /// Create, Update, Upsert and Delete all take GServiceSaveRequest and return
    /// GServiceSaveResponse, so the operation is chosen only by the method called, not by the
    /// request type.
    /// </summary>
    GServiceSaveResponse<GEsuZastupnaOsobaDto> Create(GServiceSaveRequest<GEsuZastupnaOsobaDto> rq);
    GServiceSaveResponse<GEsuZastupnaOsobaDto> Update(GServiceSaveRequest<GEsuZastupnaOsobaDto> rq);
    GServiceSaveResponse<GEsuZastupnaOsobaDto> Upsert(GServiceSaveRequest<GEsuZastupnaOsobaDto> rq);
    GServiceSaveResponse<GEsuZastupnaOsobaDto> Delete(GServiceSaveRequest<GEsuZastupnaOsobaDto> rq);

    /// <summary>
    /// GetZastTxt and GetZastTxtDS differ only in the DTO type of the read request, and both return
    /// a bare GString instead of a response wrapper.
    /// </summary>
    GString GetZastTxt(GServiceReadRequest<GEsuZastupnaOsobaTxtDto> rq);
    GString GetZastTxtDS(GServiceReadRequest<GEsuZastupnaOsobaTxtDSDto> rq);

  }
}
