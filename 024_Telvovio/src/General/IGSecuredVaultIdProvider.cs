namespace Telvovio.General {
    /// <summary>
    /// Interface allows editors (EditorId) separate a password from storage of the password
    /// </summary>
    public interface IGSecuredVaultIdProvider {
        /// <summary>
        /// Because this registration object can be stored in various different servers - it is required that
        /// method is marked with needed respective attributes.
        /// </summary>
        /// <param name="vault">The object trying to access to the secure vault</param>
        /// <returns>Item id number</returns>
        [System.Security.SecurityCritical]
        int GetVaultId(IGSecuredVault vault);
    }
}
