/*
 * Describes the configuration read from eslconfig.json in the application's base directory:
 * version fields, tenants, systems with their keys, certificates and permissions, an
 * authentication service URL and a default profile. The internal Config property reads and
 * deserializes the file with Newtonsoft.Json on first access, logs the result at debug level, and
 * afterwards returns the cached instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ServicesDatabase;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telvovio.General.ApplicationServer
{
    [Serializable]
    public sealed class GEslConfig
    {
        static private readonly IGLogger Log = GLogManager.CurrentClassLogger();

        private static GEslConfig _Config = null;

        public string Revize { get; set; }
        public string Faze { get; set; }
        public int Verze { get; set; }
        public int Subverze { get; set; }

        /// <summary>
        /// Both lists start out empty, so a file that lacks these entries leaves them empty instead
        /// of null.
        /// </summary>
        public List<Tenant>    Tenants { get; private set; } = new List<Tenant>();
        public List<System>    Systems { get; private set; } = new List<System>();

        public sealed class Tenant
        {
            public string Type { get; set; }
            public string Profile { get; set; }
            public string User { get; set; }
            public string AuthenticationType { get; set; }
        }

        /// <summary>
        /// Inside GEslConfig the name System refers to this nested type, so any code in the class
        /// that needs the System namespace has to qualify it with global::.
        /// </summary>
        public sealed class System
        {
            public string Profile { get; set; }
            public string User { get; set; }
            public string AuthenticationType { get; set; }
            public string ixs_ext { get; set; }
            
            public string name { get; set; }
            
            /// <summary>
            /// Keys and Certificates default to empty dictionaries and Permissions to an empty
            /// array when the JSON omits them.
            /// </summary>
            public Dictionary<string, Key>    Keys { get; set; } = new Dictionary<string, Key>();
            public Dictionary<string, Key>    Certificates { get; set; } = new Dictionary<string, Key>();
            
            public Permission[] Permissions { get; set; } = new Permission[0];
        }
        
        public sealed class Permission
        {
            public string service { get; set; }
            public string operation { get; set; }
        }

        public sealed class Key
        {
            public string User { get; set; }
        }

        public string AuthServiceUrl { get; set; }

        internal static GEslConfig Config
        {
            get
            {
                // The file is read only while no config is cached; if the file is missing,
                // File.OpenText throws out of this getter.
                if (_Config == null)
                {
                    using (StreamReader reader = File.OpenText(ConfigPath()))
                    {
                        _Config = (GEslConfig)new JsonSerializer().Deserialize(reader, typeof(GEslConfig));
                    }
                    // The whole deserialized config, every system and key entry included, is
                    // written to the debug log.
                    Log.Debug("Loaded config: " + JsonConvert.SerializeObject(_Config));
                }
                return _Config;
            }
        }

        internal static string ConfigPath()
        {
            var currentDirectory = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            return Path.Combine(currentDirectory.FullName, "eslconfig.json");
        }
        
        public string DefaultProfile { get; set; }
    }
}
