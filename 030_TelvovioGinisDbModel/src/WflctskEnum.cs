namespace Telvovio.Ginis.DbModel 
{
    /// <summary>
    /// Složka Typ
    /// </summary>
    public enum WflctskEnum : int
    {
        /// <summary>
        /// Stahovaná složka
        /// </summary>
        stahovane = 0,
        /// <summary>
        /// Zpracované
        /// </summary>
        zpracovane = 10,
        /// <summary>
        /// Zpracované doručenky
        /// </summary>
        zpracovane_dorucenky = 20,
        /// <summary>
        /// Chybové zprávy
        /// </summary>
        zpracovane_error = 30,
        /// <summary>
        /// Zpracované technické zprávy
        /// </summary>
        zpracovane_technicke = 40,
        /// <summary>
        /// Zpracované ostatní zprávy
        /// </summary>
        zpracovane_ostatni = 50,
        /// <summary>
        /// Uživatelská složka
        /// </summary>
        uzivatelske = 60,
    }
}
