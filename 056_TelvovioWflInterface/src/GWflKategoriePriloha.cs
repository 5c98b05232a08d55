namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Kategorie typu přílohy (wflspri.ktg_typ_pri, číselník wflcktp), jak ji čte 057 GWflUPSR: spisový elektronický
    /// obraz se mezi přílohy k zapečetění nepočítá. Kód žádný soubor neuvádí: zvolen 1.
    /// </summary>
    public enum GWflKategoriePriloha : short
    {
        SpisovyElektronickyObraz = 1,
    }
}
