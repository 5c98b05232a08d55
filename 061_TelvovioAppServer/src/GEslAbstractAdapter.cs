/*
 * Serves as the base for ESL adapters. Service metadata comes from the IGEslMetaRegister in the
 * component catalog, filtered by system, service, version or id. Calls are handed to the Handler
 * field, which must be set before CallService is used.
 */
using Telvovio.General;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Telvovio.App.Server
{
	public abstract class GEslAbstractAdapter
	{
		public GEslHandler Handler;

		protected IGLogger Log => GEslHandler.Log;

		public GEslAbstractAdapter()
		{
		}

		public IEnumerable<EslService> GetMetas()
		{
			return GComponentCatalog.Mediate<IGEslMetaRegister>().GetMetas();
		}
		/// <summary>
		/// Get all system services or specific service of service's specific version. 
		/// </summary>
		/// <param name="system">System</param>
		/// <param name="service">Service</param>
		/// <param name="version">Version</param>
		public IEnumerable<EslService> GetMetas(string system, string service, string version)
		{
			if (string.IsNullOrEmpty(service))
			{
				return GetMetas();
			}
			else if (version == null)
			{
				// Without a version, the name and the optional system match ignoring case. Results
				// sort by descending version string, with -preview versions prefixed by "!" to
				// shift their position; comparison is textual, not numeric.
				return GetMetas().Where(s => s.Name.Equals(service, StringComparison.OrdinalIgnoreCase) && (system == null || s.System.Equals(system, StringComparison.OrdinalIgnoreCase))).OrderByDescending(s => s.Version.EndsWith("-preview") ? "!" + s.Version : s.Version);
			}
			else
			{
				// With a version, the system and version must match exactly and case-sensitively,
				// unlike the name.
				return GetMetas().Where(s => s.Name.Equals(service, StringComparison.OrdinalIgnoreCase) && (system == null ? true : system == s.System) && (version == null ? true : version == s.Version));
			}
		}
		/// <summary>
		/// Get specific service by system:service:version id.
		/// </summary>
		/// <param name="id">system:service:version</param>
		/// <returns>Service metadata</returns>
		public IEnumerable<EslService> GetMetasById(string id)
		{
			// An empty id returns every service.
			if (string.IsNullOrEmpty(id))
			{
				return GetMetas();
			}
			else
			{
				return GetMetas().Where(s => s.Id.Equals(id, StringComparison.OrdinalIgnoreCase));
			}
		}

		public CallResult CallService(IGEslBroker broker, EslService service, EslOperation operation, JObject input, string session, CallIdentity identity)
		{
			// Throws if Handler was never assigned.
			return Handler.CallService(broker, service, operation, input, session, identity);
		}
	}
}
