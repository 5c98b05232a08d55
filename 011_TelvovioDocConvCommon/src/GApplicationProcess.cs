/*
 * Pairs a running process with the application object T that drives it, and records how long the
 * pair has been busy or idle. Setting IsInUse stamps the current local time into one timestamp and
 * clears the other.
 */
using Telvovio.General;
using Microsoft.Win32.SafeHandles;
using System;
using System.Diagnostics;
using System.Management;
using System.Security.Principal;
using System.ServiceProcess;
using Telvovio.DocConv.Common.LocalSecurityPolicy;

namespace Telvovio.DocConv.Common
{
    public class GApplicationProcess<T>
    {
        public T Application;
        public Process Process;
        private bool m_IsInUse = false;

        internal DateTime? InUseFrom = null;
        internal DateTime? UnusedFrom = null;

        public GApplicationProcess(Process proc, T app)
        {
            this.Process = proc;
            this.Application = app;
        }

        public bool IsInUse
        {
            get
            {
                return this.m_IsInUse;
            }

            set
            {
                m_IsInUse = value;

                // After any assignment exactly one of InUseFrom and UnusedFrom holds a time. Both
                // stay null until IsInUse is first set, even though the flag starts as false.
                if (m_IsInUse == false)
                {
                    InUseFrom = null;
                    UnusedFrom = DateTime.Now;
                }
                else
                {
                    InUseFrom = DateTime.Now;
                    UnusedFrom = null;
                }
            }
        }
    }    
}
