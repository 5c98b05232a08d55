using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Register of the ESL services of all hosted applications. Each application gets a Scoped
    /// view through IGConfigurable.Configure and advises its services as JSON texts; stopping an
    /// application removes its services. Domains are the services that are the root of their own
    /// domain (DomainId equals their Id).
    /// </summary>
    public sealed class GAppServerEslMetaRegister : IGEslMetaRegister
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        private readonly object m_oLock = new object();
        private readonly List<EslService> m_aoMetas = new List<EslService>();

        /// <summary>
        /// The register as one application sees it (crosses into the application's domain).
        /// </summary>
        public sealed class Scoped : MarshalByRefObject, IGEslMetaRegisterAdvise
        {
            private readonly GApplicationHolder m_oHolder;
            private readonly GAppServerEslMetaRegister m_oRegister;

            public Scoped(GApplicationHolder holder, GAppServerEslMetaRegister register)
            {
                m_oHolder = holder;
                m_oRegister = register;
            }

            public override object InitializeLifetimeService()
            {
                return null;
            }

            void IGEslMetaRegisterAdvise.Advise(string[] metas)
            {
                m_oRegister?.Advise(m_oHolder, metas);
            }
        }

        /// <summary>
        /// Adds the services of the application; a service with the Id of one already registered
        /// replaces it. A text that is no valid service is logged and skipped.
        /// </summary>
        public void Advise(GApplicationHolder holder, IEnumerable<string> metas)
        {
            foreach (string meta in metas ?? Enumerable.Empty<string>())
            {
                EslService service;
                try
                {
                    service = JsonConvert.DeserializeObject<EslService>(meta);
                }
                catch (JsonException e)
                {
                    LOG.Error(e, "Invalid ESL meta of [{app}]: {meta}", holder?.ApplicationName, meta);
                    continue;
                }
                if (service?.Id == null)
                {
                    continue;
                }
                service.Application = holder;
                lock (m_oLock)
                {
                    m_aoMetas.RemoveAll(s => string.Equals(s.Id, service.Id, StringComparison.OrdinalIgnoreCase));
                    m_aoMetas.Add(service);
                }
            }
        }

        void IGEslMetaRegister.Stop(GApplicationHolder applicationHolder)
        {
            lock (m_oLock)
            {
                m_aoMetas.RemoveAll(s => s.Application == applicationHolder);
            }
        }

        IEnumerable<EslService> IGEslMetaRegister.Domains
        {
            get
            {
                lock (m_oLock)
                {
                    return m_aoMetas.Where(s => string.Equals(s.DomainId, s.Id, StringComparison.OrdinalIgnoreCase)).ToArray();
                }
            }
        }

        IEnumerable<EslService> IGEslMetaRegister.GetMetas()
        {
            lock (m_oLock)
            {
                return m_aoMetas.ToArray();
            }
        }
    }
}
