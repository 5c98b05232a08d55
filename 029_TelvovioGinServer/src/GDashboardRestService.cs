using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    public class GDashboardRestService : GAppLogicService<GDashboardRestDto, GDashboardRestFilter>, IGDashboardRest, ELDENIAServerGenerator482
    {
        //List se zakazuje, prebira se od GAppLogic
        //Read Interface pro datovou sadu pro REST
        GServiceReadResponse<GDashboardRestDto> Trans_Read(GServiceReadRequest<GDashboardRestDto> rq)
        {
            using (var handler = new HttpClientHandler() { SslProtocols = System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12 | System.Security.Authentication.SslProtocols.Tls13 })
            using (var client = new System.Net.Http.HttpClient(handler))
            {
                client.BaseAddress = new Uri(rq.Data.url);
                HttpResponseMessage response = client.GetAsync(rq.Data.url).Result;
                response.EnsureSuccessStatusCode();

                if (!string.IsNullOrEmpty(rq.Data.section))
                {
                    JToken val = null;
                    if (rq.Data.section.Contains("."))
                    {
                        var sections = rq.Data.section.Split('.');
                        var jObject = JsonConvert.DeserializeObject<JObject>(response.Content.ReadAsStringAsync().Result);
                        val = jObject;
                        foreach(string section in sections)
                        {
                            val = val?[section];
                        };
                    }
                    else
                    {
                        JObject jObject = JsonConvert.DeserializeObject<JObject>(response.Content.ReadAsStringAsync().Result);
                        val = jObject[rq.Data.section];
                    }
                    return new GDashboardRestDto()
                    {
                        jsonObject = val
                    };
                }

                return new GDashboardRestDto()
                {
                    jsonObject = JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result)
                };
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GDashboardRestDto> IGDashboardRest.Read(GServiceReadRequest<GDashboardRestDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GDashboardRestDto> Read(GServiceReadRequest<GDashboardRestDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
