namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Názvy výchozích fragmentů DTO aplikace.
    /// </summary>
    public static class ApplicationDefaults
    {
        /// <summary>
        /// Obecný fragment: členy, které přicházejí se základním detailem.
        /// </summary>
        public const string GeneralFragment = "General";
    }
}
