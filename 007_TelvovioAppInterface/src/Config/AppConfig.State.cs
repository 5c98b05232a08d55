using System.Xml.Serialization;

namespace Telvovio.App.Interface.Config
{
    public partial class AppConfig
    {
        /// <summary>
        /// Problem of this application's configuration, as text (empty when none); the host logs
        /// it and keeps it as the holder's last error, the application is still loaded when
        /// enabled.
        /// </summary>
        [XmlAttribute(AttributeName = "state")]
        public string State { get; set; }
    }
}
