/*
 * Maps the <telvovioAppServer> root element to server-wide settings: app mode, scan pattern,
 * directories, admin options and the nested list of AppConfig entries under <apps>.
 * IGAppServerContext exposes an instance as ServerAppConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Telvovio.App.Interface.Config
{
    [Serializable]
    [XmlRoot(ElementName = "telvovioAppServer")]
    public partial class AppServerConfig
    {
        [XmlAttribute(AttributeName = "singleAppMode")]
        public bool SingleAppMode { get; set; }

        [XmlAttribute(AttributeName = "scanPattern")]
        public string ScanPattern { get; set; }
        [XmlAttribute(AttributeName = "autoStartApps")]
        public bool AutoStartApps { get; set; } = true;

        [XmlAttribute(AttributeName = "logDir")]
        public string LogDir { get; set; }

        [XmlAttribute(AttributeName = "appServerRoot")]
        public string AppServerRoot { get; set; }

        [XmlAttribute(AttributeName = "appsRoot")]
        public string AppsRoot { get; set; }

        /// <summary>
        /// The property name differs from the XML attribute; files must use adminLogin.
        /// </summary>
        [XmlAttribute(AttributeName = "adminLogin")]
        public string AdminMode { get; set; }

        /// <summary>
        /// With DefaultValue(false), XmlSerializer leaves the attribute out when writing if the
        /// value is false.
        /// </summary>
        [DefaultValue(false)]
        [XmlAttribute(AttributeName = "adminGUI")]
        public bool AdminGUI { get; set; }

        /// <summary>
        /// The DefaultValue and the initializer agree, so an empty value is left out on write and
        /// reads back as "" rather than null.
        /// </summary>
        [DefaultValue("")]
        [XmlAttribute(AttributeName = "tables")]
        public string Tables { get; set; } = "";

        /// <summary>
        /// Apps has no initializer, so an instance built in code starts with a null list.
        /// </summary>
        [XmlArray("apps")]
        [XmlArrayItem("app")]
        public List<AppConfig> Apps { get; set; }
    }
}
