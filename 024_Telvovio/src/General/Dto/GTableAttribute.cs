using System;

namespace Telvovio.General {
    /// <summary>
    /// Binds a DTO or a smart enum to its database table. DbRefresh tells whether a code list is
    /// reloaded from the table (false: the static entries of the class are the list);
    /// DbFromVersion is the first database version that has the table.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, Inherited = true, AllowMultiple = false)]
    public class GTableAttribute : Attribute {
        private string m_Name;

        public GTableAttribute() {
            DbRefresh = true;
        }

        public GTableAttribute(string name) {
            m_Name = name;
            DbRefresh = true;
        }

        /// <summary>Table name and the schema that holds it (null: the default one).</summary>
        public GTableAttribute(string name, string schema) : this(name) {
            Schema = schema;
        }

        public string Schema { get; set; }

        /// <summary>Table name.</summary>
        public string Name {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public bool DbRefresh { get; set; }

        public string DbFromVersion { get; set; }
    }
}
