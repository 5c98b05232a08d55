using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Telvovio.General.WebService
{
    /// <summary>
    /// Identifies the interface of legacy process, which owns the dataset.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class ProcessInterfaceAttribute : Attribute, IGObject
    {
        /// <summary>
        /// Gets the interface of legacy process.
        /// </summary>
        public string ProcessInterface { get => m_sProcessInterface; }

        private readonly string m_sProcessInterface = string.Empty; // Interface of legacy process.
        private const string m_csTypeNamePartsSeparator = "."; // The type name parts separator.
        private const string m_csTelvovio = "Telvovio"; // The first part of type name - the company.

        private static Assembly ThisAssembly { get => typeof(ProcessInterfaceAttribute).Assembly; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessInterfaceAttribute"/> class.
        /// </summary>
        /// <param name="processInterface">The interface of legacy process.</param>
        public ProcessInterfaceAttribute(string processInterface)
        {
            // The trimmed value is the one that is both checked and stored.
            if (processInterface == null || (processInterface = processInterface.Trim()) == string.Empty)
            {
                throw new GException(23200079, ThisAssembly);
            }

            CheckTypeName(processInterface);

            m_sProcessInterface = processInterface;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProcessInterfaceAttribute"/> class.
        /// </summary>
        /// <param name="processInterfaceType">The interface of legacy process.</param>
        public ProcessInterfaceAttribute(Type processInterfaceType)
        {
            if (processInterfaceType == null)
            {
                throw new GArgumentNullException(23200080);
            }

            CheckTypeName(processInterfaceType.FullName);

            // A Type argument is stored assembly-qualified, while a string argument is stored as
            // given. Both forms are later resolved through GetLocalType.
            m_sProcessInterface = processInterfaceType.AssemblyQualifiedName;
        }

        /// <summary>
        /// Checks the full name of type - it must start with the company name.
        /// </summary>
        /// <param name="typeName">The name of process interface type.</param>
        private void CheckTypeName(string typeName)
        {
            string[] typePart = typeName.Split(m_csTypeNamePartsSeparator.ToCharArray());
            // The full name must start with "Telvovio" and have three or four dot-separated parts.
            // For example "Telvovio.A.IB" passes, but "Telvovio.IB" fails. For a Type, the namespace
            // counts in this check while the assembly part does not.
            if (typePart.Length < 3 || typePart.Length > 4 || typePart[0] != m_csTelvovio)
            {
                throw new GException(23200081, ThisAssembly, typeName);
            }
        }
    }
}
