using System;

namespace Telvovio.General {
    /// <summary>
    /// Marks a member written by a code generator; the generator is named where the code gives it,
    /// e.g. [GGeneratedCode("ELDENIAServerGenerator482")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Method |
        AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Event, Inherited = false)]
    public sealed class GGeneratedCodeAttribute : Attribute {
        private readonly string m_sGenerator;

        public GGeneratedCodeAttribute() {
        }

        public GGeneratedCodeAttribute(string generator) {
            m_sGenerator = generator;
        }

        /// <summary>Name of the generator; null when not given.</summary>
        public string Generator {
            get { return m_sGenerator; }
        }
    }
}
