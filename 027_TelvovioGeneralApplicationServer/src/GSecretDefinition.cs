namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// What the secrets catalog knows about a secret path: whether the secret exists and under which
    /// path (MappedPath) a vault holds it; by default the path itself.
    /// </summary>
    public abstract class GSecretDefinition : IExistable
    {
        protected GSecretDefinition(string path, bool exists)
        {
            Path = path;
            Exists = exists;
        }

        public string Path { get; }

        public bool Exists { get; }

        public virtual string MappedPath
        {
            get { return Path; }
        }

        /// <summary>
        /// The definition of a path that no catalog knows.
        /// </summary>
        public static GSecretDefinition NotFound(string path)
        {
            return new GNotFoundSecretDefinition(path);
        }

        public override string ToString()
        {
            return "[" + Path + "]: " + (Exists ? nameof(Exists) : "NotFound");
        }

        private sealed class GNotFoundSecretDefinition : GSecretDefinition
        {
            internal GNotFoundSecretDefinition(string path) : base(path, false)
            {
            }
        }
    }
}
