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
        /// <summary>
        /// KP
        /// </summary>
        KP = 61,
        /// <summary>
        /// Pris
        /// </summary>
        Pris = 62,
        /// <summary>
        /// NO
        /// </summary>
        NO = 63,
        /// <summary>
        /// Komins
        /// </summary>
        Komins = 64,
        /// <summary>
        /// InvoiceOK
        /// </summary>
        InvoiceOK = 65,
        /// <summary>
        /// Neurčeno
        /// </summary>
        Neurceno = 66,
        /// <summary>
        /// Spis
        /// </summary>
        Spis = 67,
    }
}
