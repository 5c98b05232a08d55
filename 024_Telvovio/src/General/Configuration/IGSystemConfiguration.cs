namespace Telvovio.General {
    /// <summary>
    /// System parameters of the running application or host (phase, revision, root folder,
    /// archive path, application settings): the value of a parameter or the default when it has
    /// none. The current configuration is registered in GComponentCatalog.
    /// </summary>
    public interface IGSystemConfiguration {
        string GetSystemParameter(string name, string defaultValue);
    }
}
