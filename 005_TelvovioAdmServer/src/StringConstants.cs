namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Texts the controllers write where a column must not stay empty.
    /// </summary>
    public static class StringConstants
    {
        /// <summary>One space: the value of a required text column that has nothing to hold.</summary>
        public const string Space = " ";
    }
}
