using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Telvovio.General {
    /// <summary>
    /// Code list with a short code whose instances are the public static readonly fields of
    /// TSelf: the field name is the XML key and its [Description] the display text.
    /// </summary>
    [Serializable]
    public abstract class GEnumShort<TSelf> : IGObject where TSelf : GEnumShort<TSelf> {
        private readonly short m_Value;

        protected GEnumShort(short value) {
            m_Value = value;
        }

        /// <summary>Code in the database.</summary>
        public short Value {
            get { return m_Value; }
        }

        /// <summary>Display text: the Description of the field holding this instance.</summary>
        public string ValueTxt {
            get {
                FieldInfo field = FindField();
                if (field == null) {
                    return m_Value.ToString();
                }
                DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
                return description != null ? description.Description : field.Name;
            }
        }

        /// <summary>Key of the XML exchange: the name of the field holding this instance.</summary>
        public string XmlText {
            get {
                FieldInfo field = FindField();
                return field != null ? field.Name : m_Value.ToString();
            }
        }

        private FieldInfo FindField() {
            foreach (FieldInfo field in typeof(TSelf).GetFields(BindingFlags.Public | BindingFlags.Static)) {
                if (typeof(TSelf).IsAssignableFrom(field.FieldType) && ReferenceEquals(field.GetValue(null), this)) {
                    return field;
                }
            }
            return null;
        }

        /// <summary>All instances of TSelf in the order of their fields.</summary>
        public static IEnumerable<TSelf> GetValues() {
            foreach (FieldInfo field in typeof(TSelf).GetFields(BindingFlags.Public | BindingFlags.Static)) {
                if (typeof(TSelf).IsAssignableFrom(field.FieldType)) {
                    TSelf item = (TSelf)field.GetValue(null);
                    if (item != null) {
                        yield return item;
                    }
                }
            }
        }

        /// <summary>The instance with the code; null for an unknown code.</summary>
        public static TSelf Parse(short value) {
            foreach (TSelf item in GetValues()) {
                if (item.m_Value == value) {
                    return item;
                }
            }
            return null;
        }

        /// <summary>The instance with the XML key (case ignored); null when there is none.</summary>
        public static TSelf Parse(string xmlText) {
            if (xmlText == null) {
                return null;
            }
            foreach (TSelf item in GetValues()) {
                if (string.Equals(item.XmlText, xmlText, StringComparison.CurrentCultureIgnoreCase)) {
                    return item;
                }
            }
            return null;
        }

        public static implicit operator short(GEnumShort<TSelf> value) {
            return value.m_Value;
        }

        public static implicit operator GInt16(GEnumShort<TSelf> value) {
            return (object)value == null ? null : new GInt16(value.m_Value);
        }

        public override string ToString() {
            return XmlText;
        }
    }
}
