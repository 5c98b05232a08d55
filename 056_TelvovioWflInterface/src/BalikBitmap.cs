namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Package icons of the lists (GWflCommon.IkonaBaliku by the package type, GWflLists for the written
    /// delivery and envelope sheets); numbered from 1001 as the other bitmap codes.
    /// </summary>
    public enum BalikBitmap
    {
        NoBitmap = 1000,
        BalikObecny = 1001,
        BalikObalek = 1002,
        BalikPlnaForma = 1003,
        ZapsanyPodaci = 1004,
        ZapsanyObalovy = 1005
    }
}
