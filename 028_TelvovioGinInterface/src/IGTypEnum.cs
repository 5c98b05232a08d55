namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Typ ulozenych IDS nebo FUN
    /// </summary>
    public enum IxsType
    {
        /// <summary>
        /// Implicit numbering: IxsFun is 0 and IxsSu is 1.
        /// </summary>
        IxsFun,

        IxsSu
    }

    #region Detail dokumentu a podpisových značek
    /// <summary>
    /// Shares numbers with TypOznaceniRadkuSeznamu for the matching names, so keep both enums in
    /// step.
    /// </summary>
    public enum TypVysledkuOperace
    {
        Neurceno = 0,
        Provedeno = 2,
        Neprovedeno = 3,
        ProvedenoSUpozornenim = 4,
        Neoznacitelny = 8,
        ProvedenoJizDrive = 9,
        // a question for the user before the operation, and its answer (043 GAkceVeSpisovne); codes chosen after the last
        Dotaz = 10,
        DotazVysledek = 11
    }

    #endregion
}
