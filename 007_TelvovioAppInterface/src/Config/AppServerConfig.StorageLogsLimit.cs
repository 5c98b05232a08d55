using System.ComponentModel;
using System.Xml.Serialization;

namespace Telvovio.App.Interface.Config
{
    public partial class AppServerConfig
    {
        /// <summary>
        /// How many recent log messages the host keeps in memory for the admin API (GetLogs).
        /// Omitted in the file when it has the default.
        /// </summary>
        [DefaultValue(1000)]
        [XmlAttribute(AttributeName = "storageLogsLimit")]
        public int StorageLogsLimit { get; set; } = 1000;
    }
}
