using System;

namespace Telvovio.Calletix.NativeClient
{
    /// <inheritdoc />
    /// <summary>
    /// Class for checking version for manager
    /// </summary>
    [AttributeUsage(AttributeTargets.All, Inherited = false, AllowMultiple = false)]
    internal sealed class VersionAttribute : Attribute
    {
        /// <summary>
        /// The version is a dot-separated string compared by CompareVersions; only the first two
        /// parts take part in the comparison.
        /// </summary>
        readonly string version;

        public VersionAttribute(string version)
        {
            this.version = version;
        }

        public string Version => version;
    }
}
