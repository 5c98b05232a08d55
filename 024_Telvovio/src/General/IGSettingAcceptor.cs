namespace Telvovio.General
{
    /// <summary>
    /// Object whose settings are kept in a setting set (<see cref="GSettingStorage"/>): it writes its
    /// current state into the storage and takes a stored state back.
    /// </summary>
    public interface IGSettingAcceptor
    {
        /// <summary>
        /// Takes the settings stored in <paramref name="storage"/> over.
        /// </summary>
        void ApplySettings(GSettingStorage storage);

        /// <summary>
        /// Writes the current settings into <paramref name="storage"/>.
        /// </summary>
        void SaveSettings(GSettingStorage storage);
    }
}
