using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Telvovio.General;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// XML helpers of the Slovak eForms: an eForm's root element is in the namespace
	/// http://schemas.gov.sk/form/{form id}/{form version}.
	/// </summary>
	public static class GPsrEFormXmlUtils
	{
		public const string EFormNamespacePrefix = "http://schemas.gov.sk/form/";

		/// <summary>
		/// The first element (the container itself included) with the given local name, or null.
		/// </summary>
		public static XElement FindNodeInXML(XContainer xml, GString localName)
		{
			if (xml == null) return null;
			string name = (string)localName;
			var root = xml as XElement;
			if (root != null && root.Name.LocalName == name) return root;
			return xml.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
		}

		/// <summary>
		/// Reads the form id and version from the element's namespace; both stay as they are when it is no eForm namespace.
		/// </summary>
		public static void FindPospIdAndPospVersionFromXmlnsNode(XElement node, ref GString pospId, ref GString pospVersion)
		{
			if (node == null) return;
			string ns = node.Name.NamespaceName;
			if (!ns.StartsWith(EFormNamespacePrefix, StringComparison.OrdinalIgnoreCase)) return;
			string[] casti = ns.Substring(EFormNamespacePrefix.Length).TrimEnd('/').Split('/');
			if (casti.Length < 2 || casti[0].Length == 0 || casti[1].Length == 0) return;
			pospId = casti[0];
			pospVersion = casti[1];
		}

		public static XElement ConvertXmlNodeToXmlElement(XmlNode node)
		{
			return node == null ? null : XElement.Parse(node.OuterXml);
		}

		/// <summary>
		/// True when the text is XML whose root element is an eForm (a form id and version in its namespace).
		/// </summary>
		public static bool IsXmlSkForm(string xml)
		{
			if (string.IsNullOrWhiteSpace(xml)) return false;
			try
			{
				GString id = GString.Null, verze = GString.Null;
				FindPospIdAndPospVersionFromXmlnsNode(XDocument.Parse(xml.TrimStart('\uFEFF')).Root, ref id, ref verze);
				return !id.IsNullOrEmpty;
			}
			catch (XmlException)
			{
				return false;
			}
		}
	}
}
