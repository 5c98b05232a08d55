/*
 * Returned by IGAppLogicFactory.ResolveInterfaceType: the logic model, the assembly and server
 * type names, and the interface type.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class MetaInfo
    {
        public AppLogicModel LogicModel { get; set; }

        public string AssemblyName { get; set; }

        public string ServerTypeName { get; set; }

        public Type InterfaceType { get; set; }
    }
}
