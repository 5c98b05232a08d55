using System.Configuration;

namespace Telvovio.GemBox.Licenser
{
    /// <summary>
    /// Serial keys of the GemBox components, as the installation configures them (appSettings
    /// "GemBox.Pdf", "GemBox.Email", "GemBox.Document", "GemBox.Spreadsheet", "GemBox.Presentation"); null
    /// where none is configured.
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

        public string Document
        {
            get { return ConfigurationManager.AppSettings["GemBox.Document"]; }
        }

        public string Spreadsheet
        {
            get { return ConfigurationManager.AppSettings["GemBox.Spreadsheet"]; }
        }

        public string Presentation
        {
            get { return ConfigurationManager.AppSettings["GemBox.Presentation"]; }
        }
    }
}
