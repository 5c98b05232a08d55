/*
 * Turns each public operation into one synchronous HTTP request and turns the answer into a typed
 * result. An operation packs its arguments with Arg, which uses ToXml to walk the values by
 * reflection. Call then posts the message, waits for the answer and hands its root to FromXml,
 * which rebuilds the result type from element names. ToXml and FromXml mirror each other: G-types
 * travel by their DbValue, byte arrays as base64, scalars as invariant text, lists as child
 * elements, and other objects as one child per public property. Only the constructor writes the
 * connection fields, and Timeout applies to calls made after it is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Telvovio.General;
using Telvovio.Tools.DopisOnline.Proxy;

namespace Telvovio.Tools.DopisOnline
{
    /// <summary>
    /// Client of the hybrid-post service (DopisOnline, and HKP, its hybrid mail to data boxes) that 057 GWflHp calls.
    /// Each operation is an HTTP POST of an XML message to <c>{url}/{operation}</c>: the root element is the operation,
    /// its children the arguments; the answer is the result's XML (element per property, lists as repeated items, files
    /// in base64). The account is sent as basic credentials; a proxy, when set, takes its own user or (proxyAuth other
    /// than 0) the process's credentials.
    /// </summary>
    public class GDopisOnLineAPI
    {
        private readonly string m_Url;
        private readonly NetworkCredential m_Credentials;
        private readonly IWebProxy m_Proxy;

        /// <summary>Wait for one answer, in milliseconds.</summary>
        public int Timeout { get; set; } = 300000;

        public GDopisOnLineAPI(string url, string user, string password, string proxy, string proxyUser, string proxyPassword, int proxyAuth)
        {
            if (string.IsNullOrEmpty(url))
                throw new ArgumentNullException(nameof(url));
            // Dropping trailing slashes keeps a single separator: a url ending in "/api/" with the
            // operation HkpStavZasilky gives ".../api/HkpStavZasilky" rather than a double slash.
            m_Url = url.TrimEnd('/');
            // A null user or password becomes an empty string, so credentials are always attached.
            m_Credentials = new NetworkCredential(user ?? "", password ?? "");
            // With no proxy given, m_Proxy stays null and Call leaves the request's default proxy
            // in place.
            if (!string.IsNullOrEmpty(proxy))
            {
                WebProxy webProxy = new WebProxy(proxy);
                if (!string.IsNullOrEmpty(proxyUser))
                    webProxy.Credentials = new NetworkCredential(proxyUser, proxyPassword ?? "");
                else if (proxyAuth != 0)
                    webProxy.UseDefaultCredentials = true;
                m_Proxy = webProxy;
            }
        }

        /// <summary>Overview of consignments: the one with the id given, or those sent since the date.</summary>
        public List<GZasilkaInfo> PrehledZasilek(GString idZasilky, GDate odData, bool vcetneOperaci)
        {
            // Null or IsNull arguments produce no element. Passing only odData therefore sends
            // OdData and VcetneOperaci and leaves IdZasilky out; the bool is always sent.
            return Call<List<GZasilkaInfo>>("PrehledZasilek", Arg("IdZasilky", idZasilky), Arg("OdData", odData), Arg("VcetneOperaci", vcetneOperaci));
        }

        /// <summary>Evaluation of a consignment: delivery results and scanned receipts.</summary>
        public GVyhodnoceniResponse VyhodnoceniZasilky(GString idZasilky)
        {
            return Call<GVyhodnoceniResponse>("VyhodnoceniZasilky", Arg("IdZasilky", idZasilky));
        }

        /// <summary>Sends a consignment; the key is the sender's system id of the consignment.</summary>
        public GOdeslaniResponse OdeslaniZasilky(GOdeslaniRequest request, string klic)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            // The request goes out as element Zasilka, with one child per public property; a null
            // klic is left out.
            return Call<GOdeslaniResponse>("OdeslaniZasilky", ToXml("Zasilka", request), Arg("Klic", klic));
        }

        /// <summary>State of a HKP consignment, by the answer's id or the consignment's id.</summary>
        public GHkpDatZprava HkpStavZasilky(GString idOdpovedi, GString idZasilky)
        {
            return Call<GHkpDatZprava>("HkpStavZasilky", Arg("IdOdpovedi", idOdpovedi), Arg("IdZasilky", idZasilky));
        }

        /// <summary>Scans of a HKP consignment, by the answer's id or the consignment's id.</summary>
        public GHkpSken HkpStazeniSkenu(GString idOdpovedi, GString idZasilky)
        {
            return Call<GHkpSken>("HkpStazeniSkenu", Arg("IdOdpovedi", idOdpovedi), Arg("IdZasilky", idZasilky));
        }

        private static XElement Arg(string name, object value)
        {
            return ToXml(name, value);
        }

        private T Call<T>(string operation, params XElement[] args)
        {
            XDocument message = new XDocument(new XElement(operation, args.Where(a => a != null)));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(m_Url + "/" + operation);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Timeout = Timeout;
            request.Credentials = m_Credentials;
            // Once a request to this URI has been authenticated, later requests send the basic
            // credentials without waiting for a 401 challenge.
            request.PreAuthenticate = true;
            if (m_Proxy != null)
                request.Proxy = m_Proxy;
            using (Stream body = request.GetRequestStream())
                message.Save(body);
            // GetResponse throws WebException on an error status or a timeout, so only successful
            // answers reach parsing and failures go to the caller.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream answer = response.GetResponseStream())
            {
                XDocument result = XDocument.Load(answer);
                // The root element's name is not checked; only its children are matched to the
                // properties of T.
                return result.Root == null ? default(T) : (T)FromXml(result.Root, typeof(T));
            }
        }

        #region XML of the messages

        private static XElement ToXml(string name, object value)
        {
            if (value == null)
                return null;
            if (value is GDbType dbValue)
                return dbValue.IsNull ? null : new XElement(name, Text(dbValue.DbValue));
            if (value is byte[] bytes)
                return new XElement(name, Convert.ToBase64String(bytes));
            // Text formats with the invariant culture, so 1.5m goes out as "1.5" even where the
            // current culture writes "1,5".
            if (value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime)
                return new XElement(name, Text(value));
            // Strings and byte arrays are also IEnumerable, so they must stay matched above this
            // branch; otherwise "ab" would go out as two Char elements.
            if (value is IEnumerable list)
            {
                XElement items = new XElement(name);
                foreach (object item in list)
                    items.Add(ToXml(item?.GetType().Name ?? "Item", item));
                return items;
            }
            XElement element = new XElement(name);
            // Indexers and write-only properties are skipped. Child order follows GetProperties,
            // which the runtime does not promise to match declaration order.
            foreach (PropertyInfo property in value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                if (property.CanRead && property.GetIndexParameters().Length == 0)
                    element.Add(ToXml(property.Name, property.GetValue(value)));
            return element;
        }

        private static string Text(object value)
        {
            // RoundtripKind keeps the DateTime's Kind: a UTC value ends in Z, a local value
            // carries its offset, and an Unspecified value carries neither.
            if (value is DateTime date)
                return XmlConvert.ToString(date, XmlDateTimeSerializationMode.RoundtripKind);
            // Gives lowercase true or false, the XML form, where Convert.ToString would give True.
            if (value is bool flag)
                return XmlConvert.ToString(flag);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FromXml(XElement element, Type type)
        {
            if (typeof(GDbType).IsAssignableFrom(type))
            {
                GDbType dbValue = (GDbType)Activator.CreateInstance(type);
                Type baseType = BaseTypeOf(type);
                // For a type deriving from GDbType<int>, the text "42" becomes the int 42; with no
                // such generic base, the raw text is stored.
                dbValue.DbValue = baseType == null ? (object)element.Value : FromText(element.Value, baseType);
                return dbValue;
            }
            if (type == typeof(byte[]))
                return Convert.FromBase64String(element.Value);
            if (type == typeof(string) || type.IsPrimitive || type == typeof(decimal) || type == typeof(DateTime))
                return FromText(element.Value, type);
            // Only List<T> is read as a list; item element names are ignored and items are added
            // in document order.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                Type itemType = type.GetGenericArguments()[0];
                IList list = (IList)Activator.CreateInstance(type);
                foreach (XElement item in element.Elements())
                    list.Add(FromXml(item, itemType));
                return list;
            }
            // Needs a public parameterless constructor. Properties with no child of the same name,
            // or without a setter, keep their defaults, and a child in a namespace never matches
            // the plain property name.
            object result = Activator.CreateInstance(type);
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                XElement child = element.Element(property.Name);
                if (child != null && property.CanWrite)
                    property.SetValue(result, FromXml(child, property.PropertyType));
            }
            return result;
        }

        private static object FromText(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            if (type == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text);
            // Other types parse with the invariant culture, so "1.5" reads as 1.5 in any culture;
            // empty text for a number throws FormatException.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static Type BaseTypeOf(Type type)
        {
            // Walks up the base types, so a class deriving from a subclass of GDbType<T> still
            // finds T.
            for (Type t = type; t != null; t = t.BaseType)
                if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(GDbType<>))
                    return t.GetGenericArguments()[0];
            return null;
        }

        #endregion
    }
}
