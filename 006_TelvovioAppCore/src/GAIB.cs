/*
 * Declares serializable message types for sending a method call to an application server and
 * returning its result. Requests carry a ticket, a type, a method name, parameter types and
 * arguments. Responses carry a return value and an exception. The GAib variants add a faze string,
 * and the GAib response also adds server millis, server type and an exception id.
 */
using System;
using System.Security;


namespace Telvovio.App.Core
{
    [Serializable]
    [SecuritySafeCritical]
    public class GAppServerTransportResponseBase :GAppServerTransportBase
    {        
        public object retval;
        /// <summary>
        /// A response carries a failure in exc alongside retval instead of throwing across the
        /// transport.
        /// </summary>
        public Exception exc;
     
    }
    [Serializable]
    [SecuritySafeCritical]
    public class GAppServerTransportRequestBase : GAppServerTransportBase
    {
        public string ticket;
        public string type;
        public string name;
        /// <summary>
        /// signature lists parameter types next to name, so a receiver can tell apart methods that
        /// share a name.
        /// </summary>
        public Type[] signature;
        public object[] inargs;
    }

    [Serializable]
    [SecuritySafeCritical]
    public abstract class GAibMethodRequest
    { }

    [Serializable]
    [SecuritySafeCritical]
    public class GAibMethodResponse
    {        
    }

    [Serializable]
    [SecuritySafeCritical]
    public class GAibTransportRequest : GAppServerTransportRequestBase
    {
        public string faze;
    }


    [Serializable]
    [SecuritySafeCritical]
    public class GAibTransportResponse : GAppServerTransportResponseBase
    {
        public string faze;
        public long serverMillis;
        public string serverType;
        public string serverExceptionId;
    }


    [Serializable]
    [SecuritySafeCritical]
    public class GAppServerTransportSharedObject 
    {
        public string objecttype;
        public string objectid;
    }
}
