using System;

namespace Telvovio.General {
    /// <summary>
    /// Base of the code lists with a short code, a display text and an XML key. The derived
    /// classes keep their instances in their own dictionary and set the three fields in their
    /// constructors.
    /// </summary>
    [Serializable]
    public abstract class GDbEnumShort : IGObject {
        /// <summary>Code in the database.</summary>
        protected short _value;
        /// <summary>Display text.</summary>
        protected string _value_txt;
        /// <summary>Key of the XML exchange (k_xml).</summary>
        protected string _k_xml;

        protected GDbEnumShort() {
        }

        /// <summary>Code in the database.</summary>
        public short Value {
            get { return _value; }
        }

        /// <summary>Display text.</summary>
        public string ValueTxt {
            get { return _value_txt; }
        }

        /// <summary>Key of the XML exchange.</summary>
        public string XmlText {
            get { return _k_xml; }
        }

        public override string ToString() {
            return _k_xml;
        }
    }
}
