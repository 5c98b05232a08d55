/*
 * Contract for an application server connection: a settable ticket, a serializer and an
 * HttpClient, a call that establishes the connection, and lookup of app logic objects by type and
 * id.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Web;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Telvovio.General.ApplicationClient
{
    public interface IAppServerConnection
    {
        string Ticket { get; set; }
        IAppServerMessageSerializer Serializer { get; }
        string EstablishConnection();
        HttpClient HttpWorkerClient { get; }
        object GetAppLogic(Type t, string objectid);
    }
}
