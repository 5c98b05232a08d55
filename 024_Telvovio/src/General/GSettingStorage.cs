using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Telvovio.General
{
    /// <summary>
    /// Settings kept as an XML element: each value is a child element named by its key (the key
    /// must be a valid XML name), a nested object (<see cref="IGSettingAcceptor"/>) is a child
    /// element holding its own values. A null value is an element with xsi:nil="true".
    /// </summary>
    public class GSettingStorage
    {
        /// <summary>
        /// Namespace of the xsi:nil attribute.
        /// </summary>
        public static readonly XNamespace XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

        private XElement m_xml;

        /// <summary>
        /// Called after every change of the stored values.
        /// </summary>
        protected Action OnDataChanged { get; set; }

        public GSettingStorage()
        {
        }

        /// <summary>
        /// A storage over an element of another storage; its changes are reported by onDataChanged.
        /// </summary>
        protected GSettingStorage(XElement xml, Action onDataChanged)
        {
            m_xml = xml;
            OnDataChanged = onDataChanged;
        }

        /// <summary>
        /// The element holding the values.
        /// </summary>
        public XElement Xml
        {
            get { return m_xml; }
            set
            {
                m_xml = value;
                DataChangedNotify();
            }
        }

        /// <summary>
        /// Removes all stored values.
        /// </summary>
        public void ClearStorage()
        {
            if (m_xml != null)
                m_xml.RemoveNodes();
            DataChangedNotify();
        }

        /// <summary>
        /// True if a value (or object) is stored under the key.
        /// </summary>
        public bool Contains(string key)
        {
            return Element(key) != null;
        }

        /// <summary>
        /// Reads the value stored under the key; defaultValue if there is none or it is null.
        /// </summary>
        public T Read<T>(string key, T defaultValue)
        {
            XElement el = Element(key);
            if (el == null || IsNil(el))
                return defaultValue;
            return (T)FromText(el.Value, typeof(T));
        }

        /// <summary>
        /// Stores the value under the key (replaces the value stored before).
        /// </summary>
        public void Write<T>(string key, T value)
        {
            XElement el = Element(key);
            if (el == null)
            {
                el = new XElement(Root.Name.Namespace + key);
                Root.Add(el);
            }
            else
                el.RemoveAll();

            if (value == null)
                el.SetAttributeValue(XsiNamespace + "nil", "true");
            else
                el.Value = ToText(value);
            DataChangedNotify();
        }

        /// <summary>
        /// Removes the value stored under the key.
        /// </summary>
        public void Remove(string key)
        {
            XElement el = Element(key);
            if (el != null)
            {
                el.Remove();
                DataChangedNotify();
            }
        }

        /// <summary>
        /// Stores the settings of the object under the key (replaces what was stored before).
        /// </summary>
        public void StoreObject(string key, IGSettingAcceptor obj)
        {
            XElement el = Element(key);
            if (el != null)
                el.Remove();
            el = new XElement(Root.Name.Namespace + key);
            Root.Add(el);
            obj.SaveSettings(new GSettingStorage(el, DataChangedNotify));
            DataChangedNotify();
        }

        /// <summary>
        /// Gives the object the settings stored under the key; false (and the object untouched) if
        /// nothing is stored there.
        /// </summary>
        public bool RestoreObject(string key, IGSettingAcceptor obj)
        {
            XElement el = Element(key);
            if (el == null || IsNil(el))
                return false;
            obj.ApplySettings(new GSettingStorage(el, DataChangedNotify));
            return true;
        }

        private XElement Root
        {
            get
            {
                if (m_xml == null)
                    m_xml = new XElement("settings");
                return m_xml;
            }
        }

        private XElement Element(string key)
        {
            if (m_xml == null)
                return null;
            return m_xml.Element(m_xml.Name.Namespace + key);
        }

        private static bool IsNil(XElement el)
        {
            return (string)el.Attribute(XsiNamespace + "nil") == "true";
        }

        private void DataChangedNotify()
        {
            if (OnDataChanged != null)
                OnDataChanged();
        }

        private static string ToText(object value)
        {
            if (value is bool)
                return XmlConvert.ToString((bool)value);
            if (value is DateTime)
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            if (value is IFormattable && !(value is Enum))
                return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        private static object FromText(string text, Type type)
        {
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string) || t == typeof(object))
                return text;
            if (t == typeof(bool))
                return XmlConvert.ToBoolean(text);
            if (t == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (t.IsEnum)
                return Enum.Parse(t, text);
            return TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.InvariantCulture, text);
        }
    }
}
