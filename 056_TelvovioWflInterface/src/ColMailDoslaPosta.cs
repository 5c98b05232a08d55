namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sloupce pro vytvoření zprávy o doručené poště
    /// </summary>
    public enum ColMailDoslaPosta
    {
        /// <summary>
        /// The values run 0 to 2 in the order shown. Keep the order if numbers are used as
        /// positions.
        /// </summary>
        log_por_cislo,
        mail_messageid,
        ixp
    }
}
