/*
 * Declares the contracts for the ESL request path. A broker handles a request through an adapter.
 * The adapter exposes query, path and cookie data, writes success or problem responses, looks up
 * service metadata and invokes a service call. Each call carries a CallIdentity with the caller's
 * user, client credentials and ticket. ResponseStatusCodes holds the status values used for
 * responses.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.Caching;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.App.Server.WsdlApi;
using Newtonsoft.Json.Linq;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server.Apg;
//using Telvovio.App.Server.Extensions;

//using Telvovio.App.Server.Api.Formatting;
using System.Xml.Serialization;
using System.IO;
using Newtonsoft.Json;
using System.Collections.Immutable;
using System.IO.Compression;

namespace Telvovio.App.Server
{
    /// <summary>
    /// This is a struct, so each CallService call receives its own copy of these fields.
    /// </summary>
    public struct CallIdentity
    {
        public String User;
        public String ClientId;
        public String ClientSecret;
        public String ClientCertificate;
        public GAppServerTicket Ticket;
    }

    public interface IGEslAdapter: IGHttpContextAdapter
    {
        String RequestQuery(String x);
        string RootPath { get; }
        String Path { get; }
        Int32 GetInputLength();
        Boolean HasQueryString { get; }
        String RequestQueryString();
        String GetRequestCookieValue(String cookie);
        void WriteResponseProblem(Exception problem, AdapterOption[] options = null);
        void WriteSuccess(Object result, AdapterOption[] options = null);
        void WriteResponseProblem(GErrorDto problem, AdapterOption[] options = null);

        IEnumerable<EslService> GetMetasById(string id);
        IEnumerable<EslService> GetMetas(string system, string service, string version);
        /// <summary>
        /// The broker, the resolved service and operation, the JSON input, the session and the
        /// caller identity are all passed in explicitly.
        /// </summary>
        CallResult CallService(IGEslBroker broker, EslService service, EslOperation operation, JObject input, string session, CallIdentity identity);
    }

    public interface IGEslBroker
    {
        String Name { get; }
        Boolean ProcessRequest(IGEslAdapter ctx);
        void WriteInfo(StringBuilder msg, IGEslAdapter context);
    }

    /// <summary>
    /// The values are HTTP status numbers, so casting a member to int gives the status code
    /// directly. For example, ApplicationNotFound becomes 401.
    /// </summary>
    public enum ResponseStatusCodes
    {
        Error = 500,
        ApplicationNotFound = 401,
    }
}
