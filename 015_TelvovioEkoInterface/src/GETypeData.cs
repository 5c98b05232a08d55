namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Kind of a defined value (GDefHodnotaDto.Typ): which of its fields holds the value; the codes are those of the
    /// tracking dimensions' typ_sud (014 GUctsreg: 10 number, 30 date, 40 decimal, other text).
    /// </summary>
    public enum GETypeData
    {
        Number = 10,
        Date = 30,
        Decimal = 40,
    }
}
