namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Log hodnot, které by čištění HTML změnilo (tabulka ginlsan, klíč stack_h + hodnota_h).
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GSanitizationLogDbLogic")]
    public interface IGSanitizationLog
    {
        GServiceSaveResponse<GGinlsanDto> Create(GServiceSaveRequest<GGinlsanDto> rq);
        GServiceListResponse<GGinlsanDto> List(GServiceListRequest<FilterGinlsan> rq);
        GServiceReadResponse<GGinlsanDto> Read(GServiceReadRequest<GGinlsanDto> rq);
        GServiceSaveResponse<GGinlsanDto> Update(GServiceSaveRequest<GGinlsanDto> rq);
        GServiceSaveResponse<GGinlsanDto> Upsert(GServiceSaveRequest<GGinlsanDto> rq);
    }
}
