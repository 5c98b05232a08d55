namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Úrovně globálních parametrů kontextu (gpc), pro které GServerContext předává procedurě
    /// nastavení kontextu hodnotu každé úrovně: struktura ("glob"), IČO, licence, IxsTre, fáze,
    /// IxsIns, funkce a typ_phl#funkce. Hodnoty po sobě v pořadí úrovní.
    /// </summary>
    public enum GParamGpcEnum : short
    {
        UroovenStruktura = 1,
        Urovenic,
        UroovenLic,
        UroovenTre,
        UroovenFaz,
        UroovenZmp,
        Urovenfunk,
        Urovenphl
    }
}
