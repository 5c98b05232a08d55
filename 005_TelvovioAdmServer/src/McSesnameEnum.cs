namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message codes of the table controllers' own validation rules (ValidationRules.Add(code, ...)), passed as the rule's int code.
    /// No source gives their numbers: they are this module's own block (33009401...).
    /// </summary>
    public static class McSesnameEnum
    {
        public const int ADMGINSFUN = 33009401;
    }

    /// <summary>
    /// Kind of a configuration group (vas.ginsusr.typ_usr): a function position's own group carries
    /// the position's ixs_fun as ixs_usr and typ_usr 10 (the SELECTs of GAdmDataListFactory.SeznamyGindevnSslstyp).
    /// </summary>
    public enum GGdotusrEnum : short
    {
        Funkce = 10,
    }
}
