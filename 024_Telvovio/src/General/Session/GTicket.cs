using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in ticket issued by the authorization service. Licence, LogPorCislo and
    /// DatumPrihlaseni are its child elements Licence, Id-relace and Datum-prihlaseni (as in the
    /// SOAP header ticket); any other content belongs to the service, so the ticket keeps the
    /// element it was read from and gives back a copy of it with those three elements current.
    /// </summary>
    public class GTicket : IGTicket {
        /// <summary>Name of the XML element in which the ticket travels.</summary>
        public const string SerializationName = "Ticket";

        private const string LicenceElement = "Licence";
        private const string LogPorCisloElement = "Id-relace";
        private const string DatumPrihlaseniElement = "Datum-prihlaseni";

        private XmlNode m_Node;

        public GTicket() {
            Licence = new GString();
            LogPorCislo = new GInt32();
            DatumPrihlaseni = new GDateTime();
        }

        public GTicket(IGTicket source) : this() {
            if (source != null)
                ((IGTicket)this).ParseXml(source.ToXml());
        }

        public GString Licence { get; set; }
        public GInt32 LogPorCislo { get; set; }
        public GDateTime DatumPrihlaseni { get; set; }

        XmlNode IGTicket.ToXml() {
            XmlElement root;
            if (m_Node == null) {
                root = GSessionXml.CreateRoot(SerializationName);
            } else {
                XmlDocument document = new XmlDocument();
                root = (XmlElement)document.ImportNode(m_Node, true);
                foreach (string name in new[] { LicenceElement, LogPorCisloElement, DatumPrihlaseniElement }) {
                    XmlNode old = root.SelectSingleNode(name);
                    if (old != null)
                        root.RemoveChild(old);
                }
            }
            GSessionXml.Write(root, LicenceElement, Licence);
            GSessionXml.Write(root, LogPorCisloElement, LogPorCislo);
            GSessionXml.Write(root, DatumPrihlaseniElement, DatumPrihlaseni);
            return root;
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
            Licence = GSessionXml.ReadString(node, LicenceElement);
            LogPorCislo = GSessionXml.ReadInt32(node, LogPorCisloElement);
            DatumPrihlaseni = GSessionXml.ReadDateTime(node, DatumPrihlaseniElement);
        }
    }
}
