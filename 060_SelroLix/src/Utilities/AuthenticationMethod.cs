namespace SelroLix.Utilities
{
    /// <summary>
    /// Authentication method
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public enum AuthenticationMethod
    {
        /// <summary>
        /// Authenticate by certificate
        /// </summary>
        Certificate = 0,
        /// <summary>
        /// Authenticate by username/password
        /// </summary>
        BasicAuthentication = 1,
        /// <summary>
        /// No authentication
        /// </summary>
        None = 2
    }
}
