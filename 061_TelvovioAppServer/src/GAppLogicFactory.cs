using System;
using System.Collections.Concurrent;
using System.Reflection;
using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Creates the server logic that a call names by its interface: the interface's
    /// [ActivatedObject] gives the class and the assembly (the class's namespace), which is
    /// loaded with the version of the interface's assembly; the class is created with its
    /// parameterless constructor. Resolved interfaces are kept by their type name. A validator,
    /// when given, decides which interfaces may be called at all.
    /// </summary>
    public class GAppLogicFactory : IGAppLogicFactory
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>Kind of factory: the GINIS modules, implicit logic, or a factory of its own.</summary>
        public enum FactoryTypes
        {
            Ginis,
            Implicit,
            Custom,
            OnlyInternal
        }

        private readonly ConcurrentDictionary<string, MetaInfo> m_oMetaInfos = new ConcurrentDictionary<string, MetaInfo>();
        private readonly ConcurrentDictionary<Type, object> m_oInstances = new ConcurrentDictionary<Type, object>();

        /// <param name="validator">Decides which interfaces may be called; null allows every interface with [ActivatedObject].</param>
        /// <param name="singleInstance">One logic object per interface for the life of the factory instead of a new one per call.</param>
        /// <param name="factoryType">Kind of the factory.</param>
        public GAppLogicFactory(IGServiceInterfaceValidator validator, bool singleInstance, FactoryTypes factoryType)
        {
            Validator = validator;
            SingleInstance = singleInstance;
            FactoryType = factoryType;
        }

        protected IGServiceInterfaceValidator Validator { get; }

        protected bool SingleInstance { get; }

        public FactoryTypes FactoryType { get; }

        public object CreateAppLogic(Type serverType)
        {
            return Activator.CreateInstance(serverType);
        }

        public object CreateAppLogic(MetaInfo metaInfo)
        {
            if (metaInfo == null)
                throw new ArgumentNullException(nameof(metaInfo));
            if (SingleInstance)
                return m_oInstances.GetOrAdd(metaInfo.InterfaceType, t => CreateAppLogicInternal(t, metaInfo));
            return CreateAppLogicInternal(metaInfo.InterfaceType, metaInfo);
        }

        public MetaInfo ResolveInterfaceType(string interfaceTypeName)
        {
            if (string.IsNullOrEmpty(interfaceTypeName))
                throw new ArgumentNullException(nameof(interfaceTypeName));
            return m_oMetaInfos.GetOrAdd(interfaceTypeName, CreateMetainfo);
        }

        /// <summary>
        /// Reads the interface named by its (assembly-qualified) type name and the class its
        /// [ActivatedObject] names.
        /// </summary>
        protected virtual MetaInfo CreateMetainfo(string interfaceTypeName)
        {
            Type interfaceType = Type.GetType(interfaceTypeName, false);
            if (interfaceType == null || !interfaceType.IsInterface)
                throw new GException("Cannot resolve service interface [" + interfaceTypeName + "]");
            if (Validator != null && !Validator.Validate(interfaceType))
                throw new GException("Service interface [" + interfaceType.FullName + "] is not allowed");

            var attribute = (ActivatedObjectAttribute)Attribute.GetCustomAttribute(interfaceType, typeof(ActivatedObjectAttribute), false);
            if (attribute == null)
                throw new GException("Service interface [" + interfaceType.FullName + "] has no ActivatedObject attribute");

            return new MetaInfo
            {
                InterfaceType = interfaceType,
                ServerTypeName = attribute.TypeName,
                AssemblyName = WithVersionOf(attribute.AssemblyName, interfaceType.Assembly),
                LogicModel = FactoryType == FactoryTypes.Implicit ? AppLogicModel.Implicit : AppLogicModel.GINIS
            };
        }

        /// <summary>Loads the assembly of the metadata and creates its class.</summary>
        protected virtual object CreateAppLogicInternal(Type interfaceType, MetaInfo metaInfo)
        {
            Assembly assembly = Assembly.Load(metaInfo.AssemblyName);
            Type serverType = assembly.GetType(metaInfo.ServerTypeName, false);
            if (serverType == null)
                throw new GException("Cannot find server type [" + metaInfo.ServerTypeName + "] in [" + assembly.FullName + "]");
            if (interfaceType != null && !interfaceType.IsAssignableFrom(serverType))
                throw new GException("Server type [" + serverType.FullName + "] does not implement [" + interfaceType.FullName + "]");
            LOG.Trace("Creating app logic {type}", serverType.FullName);
            return CreateAppLogic(serverType);
        }

        /// <summary>
        /// A bare assembly name gets the version, culture and key of the interface's assembly (the
        /// parts are built and deployed together); a full name is kept.
        /// </summary>
        private static string WithVersionOf(string assemblyName, Assembly interfaceAssembly)
        {
            if (assemblyName.IndexOf(',') >= 0)
                return assemblyName;
            string fullName = interfaceAssembly.FullName;
            int index = fullName.IndexOf(',');
            return index > -1 ? assemblyName + fullName.Substring(index) : assemblyName;
        }
    }
}
