using System;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Výsledek metody služby, který vrací soubory (proudy). Proudy necestují v serializované
    /// odpovědi, ale jako pojmenované části vícedílné odpovědi: server je po volání předá
    /// transportu, klient je po přijetí odpovědi vloží zpět do Streams.
    /// </summary>
    [Serializable]
    public class GOutputStream : IGObject
    {
        [NonSerialized]
        private GTransportStreams m_oStreams;

        [JsonIgnore]
        public GTransportStreams Streams
        {
            get { return m_oStreams; }
            set { m_oStreams = value; }
        }

        public GOutputStream()
        {
        }

        public GOutputStream(GTransportStreams streams)
        {
            m_oStreams = streams;
        }
    }
}
