/*
 * Calls GSecServiceCommon.SbbInitialise on every construction and gives derived classes a logger
 * through protected WriteLn helpers. The logger is created lazily when unset, and is kept out of
 * binary, XML and JSON serialization.
 */
using System;

using Telvovio.DocConv.Common;

using Newtonsoft.Json;
using Telvovio.General;
using System.Xml.Serialization;

using nsoftware.SecureBlackbox;



namespace Telvovio.Security.Service
{
    [Serializable]
    public class GSBBObject : IDisposable
    {
        public delegate void DebugOutputDelegate(string debugLine);



        /// <summary>
        /// This constructor leaves the logger unset; the Logger getter supplies a GSecServiceLog on
        /// first use.
        /// </summary>
        [Obsolete("ONLY FOR SERIALIZATION PURPOSE !! Use constructor with logger")]
        public GSBBObject()
        {
            Init();
        }

        private void Init()
        {
            GSecServiceCommon.SbbInitialise();
        }

        public virtual void Dispose()
        {
            // Clearing the field does not disable logging, because the next Logger read builds a
            // new GSecServiceLog.
            Logger = null;
        }

        public GSBBObject(IGSecServiceLog logger)
        {
            Init();
            if (logger != null)
            {
                Logger = logger;
            }
            else
            {
                Logger = new GSecServiceLog("");
            }
        }

        public GSBBObject(IGDocConvLog logger)
        {
            Init();
            if (logger != null)
            {
                Logger = logger;
            }
            else
            {
                Logger = new GDocConvLog();
            }
        }


        [NonSerialized]
        private IGDocConvLog m_Logger;


        [XmlIgnore]
        [JsonIgnore]
        [GTypeScript(Type = "any")]
        public IGDocConvLog Logger
        {
            get
            {
                // The lazy default covers instances whose field is still null, such as those made
                // by the parameterless constructor.
                if (m_Logger == null)
                    m_Logger = new GSecServiceLog("");
                return m_Logger;
            }
            set { m_Logger = value; }
        }

        protected void WriteLn(Exception ex, string additionalMessage)
        {
            // Both helpers read through the Logger property, so they never call into a null
            // logger.
            Logger.WriteLn(ex, additionalMessage);
        }

        protected void WriteLn(string message, params object[] parameters)
        {
            Logger.WriteLn(message, parameters);
        }
    }
}
