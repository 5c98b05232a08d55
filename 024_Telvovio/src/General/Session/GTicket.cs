using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in ticket issued by the authorization service. Its content belongs to the service, so
    /// the ticket keeps the element it was read from and gives back a copy of it unchanged, except
    /// for the members the client sets itself (licence, session number and sign-in time of the
    /// SOAP ticket header), which are written as one element each.
    /// </summary>
    public class GTicket : IGTicket {
        /// <summary>Name of the XML element in which the ticket travels.</summary>
        public const string SerializationName = "Ticket";

        private XmlNode m_Node;

        public GTicket() {
            Licence = new GString();
            LogPorCislo = new GInt32();
            DatumPrihlaseni = new GDateTime();
        }

        public GString Licence { get; set; }
        public GInt32 LogPorCislo { get; set; }
        public GDateTime DatumPrihlaseni { get; set; }

        public GTicket(IGTicket source) : this() {
            if (source != null)
                ((IGTicket)this).ParseXml(source.ToXml());
        }

        XmlNode IGTicket.ToXml() {
            XmlElement root;
            if (m_Node == null)
                root = GSessionXml.CreateRoot(SerializationName);
            else
                root = (XmlElement)new XmlDocument().ImportNode(m_Node, true);
            WriteMember(root, "Licence", Licence);
            WriteMember(root, "LogPorCislo", LogPorCislo);
            WriteMember(root, "DatumPrihlaseni", DatumPrihlaseni);
            return root;
        }

        private static void WriteMember(XmlElement root, string name, IGDbType value) {
            if (value == null || value.IsNull)
                return;
            XmlNode old = root.SelectSingleNode(name);
            if (old != null)
                root.RemoveChild(old);
            GSessionXml.Write(root, name, value);
        }

        void IGTicket.ParseXml(XmlNode node) {
            if (node == null) {
                m_Node = null;
                Licence = new GString();
                LogPorCislo = new GInt32();
                DatumPrihlaseni = new GDateTime();
                return;
            }
            XmlDocument document = new XmlDocument();
            m_Node = document.ImportNode(node, true);
            Licence = GSessionXml.ReadString(node, "Licence");
            LogPorCislo = GSessionXml.ReadInt32(node, "LogPorCislo");
            DatumPrihlaseni = GSessionXml.ReadDateTime(node, "DatumPrihlaseni");
        }
    }
}
