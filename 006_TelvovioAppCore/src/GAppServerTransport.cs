/*
 * Declares the empty serializable base of the transport message hierarchy and the plain server
 * transport messages. The request adds objectId and cargs, and the response adds outargs.
 */
using System;



using System.Runtime.Remoting;

using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Security.Permissions;

using System.Runtime.Remoting.Lifetime;


namespace Telvovio.App.Core
{
    [Serializable]
    public abstract class GAppServerTransportBase { }

    [Serializable]
    [SecuritySafeCritical]
    public class GAppServerTransportRequest : GAppServerTransportRequestBase
    {
        public string objectId;
        public object[] cargs;

    }

    [Serializable]
    [SecuritySafeCritical]
    public class GAppServerTransportResponse : GAppServerTransportResponseBase
    {
        /// <summary>
        /// outargs is carried beside the inherited retval and exc.
        /// </summary>
        public object[] outargs;

    }
}
