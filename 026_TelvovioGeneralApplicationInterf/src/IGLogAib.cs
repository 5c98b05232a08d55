namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Log prověřování datových schránek (tabulka ginlaib): záznam se čte podle request_id nebo
    /// ser_cislo, zapisuje se celý nebo jen výsledek podle ser_cislo.
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GLogAib")]
    public interface IGLogAib
    {
        GServiceReadResponse<GAibLogDto> Read(GServiceReadRequest<GAibLogDto> rq);
        GServiceSaveResponse<GAibLogDto> Upsert(GServiceSaveRequest<GAibLogDto> rq);
        void UpdateBySerCislo(GInt32 ser_cislo, GAibLogVysledekEnum vysledek, GString revize_aib, int vysledek_ext = 0, string chyba_txt_ext = "", string webConfigHash = "");
    }
}
