/*
 * Exposes the registered domains as a service: List maps each domain in the meta register to a
 * DomainDto, and Open finds one domain by the id_domain field of a JSON object. Open then forwards
 * that object to the domain's own application as a JSON_1_5 call named DomainOpen. It serializes a
 * transport request to UTF-8 bytes, runs it through the application's method invoker, and turns a
 * returned exception or prefixed exception text into a thrown exception.
 */
using Telvovio.App.Server;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Text;
//using Main = Telvovio.Ginis.Main.App_Logic;
using Newtonsoft.Json.Linq;
//using Telvovio.Ginis.WCF.kes;
using Newtonsoft.Json;
//using Telvovio.Ginis.AibServer;
using Newtonsoft.Json.Serialization;
using System.Security;
using Telvovio.General.ApplicationInterface;
using Telvovio.App.Interface;
using Telvovio.App.Core;
using Telvovio.Esl;

namespace Telvovio.General.ApplicationServer
{
    [GEslService("http://developer.vendor.example/GP/GMESL/V02/Core/Domain/Domain_v2")]
    [SecuritySafeCritical]
    public class Domain_v02
    {
        public class DomainDto
        {
            public string id_domain, nazev;
        }

        /// <summary>
        /// Metoda, která vrací objekty typu Domain_v02.DomainDto
        /// </summary>
        [SecuritySafeCritical]
        public IEnumerable<DomainDto> List(GEslQuery rq)
        {
            var serv = GComponentCatalog.Mediate<IGEslMetaRegister>();

            // Select is lazy, so the register's domains are read when the caller enumerates the
            // result, not when List returns.
            return serv.Domains.Select(d => new DomainDto() { id_domain = d.Id, nazev = d.Name });
        }

        [SecuritySafeCritical]
        public void Open(JObject o)
        {
            // If the JSON object has no id_domain, the indexer returns null and ToString throws
            // before any lookup.
            var id_domain = o["id_domain"].ToString();
            var eslService = GComponentCatalog.Mediate<IGEslMetaRegister>().Domains.FirstOrDefault(d => d.Id == id_domain);
            if (eslService == null)
                throw new Exception("Unknown domain " + id_domain);

            var appHolder = eslService.Application;

            // The whole JSON text is the single argument, and the ticket is fixed to OPEN.
            var rq = new GAibTransportRequest()
            {
                ticket = "OPEN",
                faze = appHolder.ApplicationName,
                type = eslService.Service,
                name = "DomainOpen",
                inargs = new object[] { o.ToString() },
            };

            var invokeMethodOutput = appHolder.Application.GetMethodInvoker().InvokeMethod(new InvokeMethodInput()
            {
                BinaryRequest = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(rq)),
                LogRequest = appHolder.ApplicationConfig.LogRequests,
                LogResponse = appHolder.ApplicationConfig.LogResponses,
                Protocol = Protocols.JSON_1_5
            });

            // The response is deserialized before ExceptionText is checked, so an exception
            // carried inside the response is thrown first.
            var rs = JsonConvert.DeserializeObject<GAibTransportResponse>(Encoding.UTF8.GetString(invokeMethodOutput.BinaryResponse));

            if (rs.exc != null)
                throw rs.exc;

            if (invokeMethodOutput.ExceptionText != null)
            {
                // The prefix is stripped, so FATAL:disk full becomes a GException with message
                // disk full; text with neither prefix is thrown whole as a plain Exception.
                if (invokeMethodOutput.ExceptionText.StartsWith("FATAL:"))
                {
                    throw new GException(invokeMethodOutput.ExceptionText.Substring("FATAL:".Length));
                }
                else if (invokeMethodOutput.ExceptionText.StartsWith("NONFATAL:"))
                {
                    throw new GNonFatalException(invokeMethodOutput.ExceptionText.Substring("NONFATAL:".Length));
                }

                throw new Exception(invokeMethodOutput.ExceptionText);
            }


        }
    }
}
