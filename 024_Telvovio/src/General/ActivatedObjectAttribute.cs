using System;

namespace Telvovio.General {
    /// <summary>
    /// Names the class that implements an interface of the application logic, e.g.
    /// [ActivatedObject("Telvovio.Adm.Server.GReaderX")] on IGReaderX. The activators load the
    /// assembly named by the namespace of that class (AssemblyName, "Telvovio.Adm.Server") and
    /// create the class (TypeName, the full name) in it. A name given as "Type, Assembly" names
    /// its assembly itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivatedObjectAttribute : Attribute {
        private readonly string m_sTypeName;
        private readonly string m_sAssemblyName;

        public ActivatedObjectAttribute(string typeName) {
            if (typeName == null) {
                throw new ArgumentNullException("typeName");
            }
            typeName = typeName.Trim();
            int comma = typeName.IndexOf(',');
            if (comma >= 0) {
                m_sAssemblyName = typeName.Substring(comma + 1).Trim();
                m_sTypeName = typeName.Substring(0, comma).Trim();
            } else {
                m_sTypeName = typeName;
                int dot = typeName.LastIndexOf('.');
                m_sAssemblyName = dot > 0 ? typeName.Substring(0, dot) : typeName;
            }
        }

        /// <summary>Full name of the implementing class.</summary>
        public string TypeName {
            get { return m_sTypeName; }
        }

        /// <summary>Name of the assembly that holds the implementing class.</summary>
        public string AssemblyName {
            get { return m_sAssemblyName; }
        }
    }
}
