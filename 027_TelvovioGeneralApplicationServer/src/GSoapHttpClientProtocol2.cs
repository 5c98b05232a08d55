using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Synchronous SOAP client. BeginInvoke and EndInvoke always throw.
    /// </summary>
    public class GSoapHttpClientProtocol2
    {
        /// <summary>
        ///  credentials to use when you are attempting service activation or web service authentication
        /// </summary>
        public NetworkCredential Credentials { get; set; }

        /// <summary>
        /// URl
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Sets a cert collection on the http client protocol. Just like WebRequest.ClientCertificates, these certs will be sent to the remote endpoint by registering it into the Security.ClientCertificates coll
        /// </summary>
        public readonly IList<X509Certificate2> ClientCertificates = new List<X509Certificate2>();

        /// <summary>
        /// Invokes the method using POST and serializes the body and deserializes the result
        /// </summary>
        protected object[] Invoke(string methodName, object[] parameters)
        {
            // A new client is built on every call, so changes to Credentials or ClientCertificates
            // between calls apply to the next request.
            var client
                = new GSoapHttpClient(Url, BuildCredentials());
            // Frame 1 is the method that called Invoke, and its return type drives
            // deserialization. Invoke must therefore be called directly from the proxy method
            // whose result type is wanted. A helper in between, or inlining of that caller, would
            // change which method is found.
            var method = (new System.Diagnostics.StackFrame(1).GetMethod() as System.Reflection.MethodInfo); //get method dynamically
            var returnType = method.ReturnType;

            // Only the first element of parameters is sent as the body; an empty array throws
            // IndexOutOfRangeException.
            var result = client.SendSOAP(parameters[0], returnType, "");

            // A one-element array, the shape SoapHttpClientProtocol.Invoke returns, from which the
            // proxy takes element 0.
            return new object[] { result };
        }

        private IEnumerable<GHttpClientCredential> BuildCredentials()
        {
            // The network credential goes first, then one entry per certificate in list order.
            // With neither set, the list is empty.
            var credetials = new List<GHttpClientCredential>();
            if (Credentials != null)
            {
                credetials.Add(GHttpClientCredential.Build(Credentials));
            }
            credetials.AddRange(ClientCertificates.Select(cert => GHttpClientCredential.Build(cert)));
            return credetials;
        }

        /// <summary>
        /// Asynchronnous call of Invoke. Not supported now.
        /// </summary>
        protected IAsyncResult BeginInvoke(string methodName, object[] parameters, AsyncCallback callback, object asyncState)
        {
            throw new GNotImplementedException("GSoapHttpClientProtocol2.BeginInvoke");
        }

        /// <summary>
        /// Asynchronnous call of Invoke. Not supported now.
        /// </summary>
        protected object[] EndInvoke(IAsyncResult asyncResult)
        {
            throw new GNotImplementedException("GSoapHttpClientProtocol2.BeginInvoke");
        }
    }
}
