/*
 * Maps one <app> XML element to settings for a single hosted application. Each property reads from
 * the named XML attribute, and Parameters reads from a <parameters> list of key/value pairs.
 * XmlSerializer sets only the attributes that are present, so a missing attribute keeps the
 * initializer value. AppServerConfig.Apps holds a list of these objects, and
 * GApplicationHolder.ApplicationConfig points at one.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telvovio.App.Interface.Config
{
    [Serializable]
    [XmlRoot(ElementName = "app")]
    public partial class AppConfig
    {
        [XmlAttribute(AttributeName = "appRootDir")]
        public string AppRootDir { get; set; }

        [XmlAttribute(AttributeName = "appBinDir")]
        public string AppBinDir { get; set; }

        [XmlAttribute(AttributeName = "name")]
        public string Name { get; set; }

        [XmlAttribute(AttributeName = "type")]
        public string Type { get; set; } = "Telvovio.General.ApplicationServer, Culture=neutral#Telvovio.General.ApplicationServer.GApplication";

        [XmlAttribute(AttributeName = "ticketSecureMode")]
        public bool TicketSecureMode { get; set; } = false;


        [XmlAttribute(AttributeName = "safeExceptions")]
        public bool SafeExceptions { get; set; } = false;

        [XmlAttribute(AttributeName = "ticketAllowedGroups")]
        public bool TicketAllowedGroups { get; set; } = false;

        /// <summary>
        /// LogRequests has no initializer, so it defaults to false like the other bool flags.
        /// </summary>
        [XmlAttribute(AttributeName = "logRequests")]
        public bool LogRequests { get; set; }

        [XmlAttribute(AttributeName = "logResponses")]
        public bool LogResponses { get; set; } = false;

        [XmlAttribute(AttributeName = "logDir")]
        public string LogDir { get; set; }

        
        /// <summary>
        /// Enabled is the only flag that starts as true, so an element without this attribute reads
        /// as enabled.
        /// </summary>
        [XmlAttribute(AttributeName = "enabled")]
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// The list starts empty, never null, so callers can iterate it when the &lt;parameters&gt;
        /// element is absent.
        /// </summary>
        [XmlArray("parameters")]
        [XmlArrayItem("parameter")]
        public List<AppParameter> Parameters { get; set; } = new List<AppParameter>();
    }
}
