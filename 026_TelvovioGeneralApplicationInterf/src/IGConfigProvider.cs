namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Provider for externally made Config.
    /// Configuration comes from configProviderType's CreateConfig method,
    /// the type is specified in webserviceconfig.json as string value of the configProviderType property.
    ///
    /// Providers are taken from the IGLogicProvider pipes.
    /// </summary>
    public interface IGConfigProvider
    {
        /// <summary>
        /// Creates the config from another source.
        /// </summary>
        GAppLogicExternalConfiguration CreateConfig();
    }
}
