/*
 * Holds the runtime state of one hosted application: its AppDomain, the loaded IApplication, its
 * config, paths, last error and issued tickets. IGAppServerContext keeps a list of these holders.
 */
using System;
using System.Collections.Generic;
using Telvovio.App.Core;
using Telvovio.App.Interface.Config;

namespace Telvovio.App.Interface
{
    public abstract partial class GApplicationHolder
    {
        public AppDomain ApplicationDomain;
        public string TypeName;
        public string AssemblyName;
        public IApplication Application;
        public AppConfig ApplicationConfig;
        public DateTime WhenCreated;
        public string LastError;
        public string ApplicationRootDir;
        public string ApplicationBinaryDir;
        public string ApplicationName;
        /// <summary>
        /// Initialized here so that Clear can empty it without a null check. Clear empties this
        /// same list rather than replacing it.
        /// </summary>
        public List<GAppServerTicket> Tickets = new List<GAppServerTicket>();

        /// <summary>
        /// Resets the domain, application, config, creation time and tickets, but keeps the type,
        /// assembly, name, directory fields and LastError.
        /// </summary>
        public void Clear()
        {
            ApplicationDomain = null;
            Application = null;
            ApplicationConfig = null;
            WhenCreated = DateTime.MinValue;
            Tickets.Clear();
        }
    }
}
