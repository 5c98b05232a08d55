using System.Configuration;

namespace Telvovio.GemBox.Licenser
{
    /// <summary>
    /// Serial keys of the GemBox components, as the installation configures them (appSettings
    /// "GemBox.Pdf", "GemBox.Email"); null where none is configured.
    /// </summary>
    public class GemBoxLicenser
    {
        public string Pdf
        {
            get { return ConfigurationManager.AppSettings["GemBox.Pdf"]; }
        }

        public string Email
        {
            get { return ConfigurationManager.AppSettings["GemBox.Email"]; }
        }
    }
}
