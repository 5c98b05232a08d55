/*
 * Describes one hosted application as a serializable record: name, app-domain id, running flag,
 * assembly, root directory, creation time and configuration parameters.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class GAppInfoDTO : IGDto
    {
        public string Name { get; set; }

        public int AppDomainId { get; set; }

        public bool Running { get; set; }

        public string AssemblyName { get; set; }

        public string RootDir { get; set; }
        public DateTime WhenCreated { get; set; }

        public IEnumerable<GParameter> Configuration { get; set; }
    }
}
