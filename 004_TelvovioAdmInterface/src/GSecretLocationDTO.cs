/*
 * Records whether a secret path was found and in which vault. The constructor is private, so
 * instances come only from Found or NotFound, and the setters are internal.
 */
namespace Telvovio.Adm.Interface
{
    public sealed class GSecretLocationDTO : Telvovio.General.IGDto, Telvovio.General.IExistable
    {
        public string VaultId { get; internal set;}
        public string VaultName { get; internal set;}
        public string Path { get; internal set;}
        private GSecretLocationDTO(bool exists, string path, string vaultId, string vaultName)
        {
            Exists = exists;
            Path = path;
            VaultId = vaultId;
            VaultName = vaultName;
        }
        /// <summary>
        /// When Exists is false the vault id is replaced by an empty string, so a path p in vault V
        /// prints as "Secret [p] not found in vault:  V" with two spaces.
        /// </summary>
        public override string ToString()
        {
            return 
                "Secret [" + Path + "] " + (Exists ? "exists" : "not found") + " in vault: " 
                + (Exists ? VaultId : "") + " " + VaultName;
        }
        public bool Exists { get; internal set;}
        /// <summary>
        /// Takes the vault id from the found secret, while the vault name comes from the caller.
        /// </summary>
        public static GSecretLocationDTO Found(string path, string vaultName, Telvovio.General.ISecret secret)
        {
            return new GSecretLocationDTO(true, path, secret.VaultId, vaultName);

        }
        /// <summary>
        /// Takes both id and name from the vault object, since there is no secret to read them
        /// from.
        /// </summary>
        public static GSecretLocationDTO NotFound(string path, Telvovio.General.IGSecuredVault vault)
        {
            return new GSecretLocationDTO(false, path, vault.Id, vault.Name);
        }
    }
}
