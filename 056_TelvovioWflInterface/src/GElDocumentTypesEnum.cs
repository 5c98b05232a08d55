namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Druh elektronického dokumentu žádosti knihy podpisů (typ_elp, jak jej vrací GWflEle.GetTypElpDleIxb):
    /// hlavní dokument 20, soubor úložiště nebo dodatečného podpisu 0 (057 GEpkSettlement, Win.GEpkSettlementInternal).
    /// </summary>
    public enum GElDocumentTypesEnum : short
    {
        eTypeEsu = 0,
        eTypeEpk = 20,
    }
}
