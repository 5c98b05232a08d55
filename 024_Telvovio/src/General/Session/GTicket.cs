using System.Xml;

namespace Telvovio.General {
    /// <summary>
    /// Sign-in ticket issued by the authorization service. Its content belongs to the service, so
    /// the ticket keeps the element it was read from and gives back a copy of it unchanged.
    /// </summary>
    public class GTicket : IGTicket {
        /// <summary>Name of the XML element in which the ticket travels.</summary>
        public const string SerializationName = "Ticket";

        private XmlNode m_Node;

        public GTicket() {
        }

        public GTicket(IGTicket source) {
            if (source != null)
                ((IGTicket)this).ParseXml(source.ToXml());
        }

        XmlNode IGTicket.ToXml() {
            if (m_Node == null)
                return GSessionXml.CreateRoot(SerializationName);
            XmlDocument document = new XmlDocument();
            return document.ImportNode(m_Node, true);
        }

        void IGTicket.ParseXml(XmlNode node) {
            if (node == null) {
                m_Node = null;
                return;
            }
            XmlDocument document = new XmlDocument();
            m_Node = document.ImportNode(node, true);
        }
    }
}
