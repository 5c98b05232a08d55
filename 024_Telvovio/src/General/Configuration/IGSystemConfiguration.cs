namespace Telvovio.General {
    /// <summary>
    /// System parameters of the running application or host (phase, revision, root folder,
    /// archive path, application settings): the value of a parameter or the default when it has
    /// none. The current configuration is registered in GComponentCatalog.
    /// </summary>
    public interface IGSystemConfiguration {
        string GetSystemParameter(string name, string defaultValue);
    }

    public static class GSystemConfigurationExtensions {
        /// <summary>The parameter converted to T (invariant culture); the default when it has no value.</summary>
        public static T GetSystemParameter<T>(this IGSystemConfiguration configuration, string name, T defaultValue) {
            string value = configuration.GetSystemParameter(name, null);
            if (string.IsNullOrEmpty(value)) {
                return defaultValue;
            }
            return (T)System.Convert.ChangeType(value, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
