/*
 * A serializable holder for a name and an authenticated flag, both plain settable properties with
 * no checks.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;

namespace Telvovio.General.ApplicationClient
{
    [Serializable]
    [SecurityCritical]
    public class BaseAppServerCredentials
    {
        public BaseAppServerCredentials()
        {
        }

        public bool IsAuthenticated
        {
            get;
            set;
        }

        public string Name { get; set; }
    }
}
