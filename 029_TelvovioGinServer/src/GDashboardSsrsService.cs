using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Text;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Xml.Linq;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    public class GDashboardSsrsService : GAppLogicService<GDashboardSsrsDto, GDashboardSsrsFilter>, IGDashboardSsrs, ELDENIAServerGenerator482
    {
        //List se zakazuje, prebira se od GAppLogic
        //Read Interface pro datovou sadu pro SSRS Report
        GServiceReadResponse<GDashboardSsrsDto> Trans_Read(GServiceReadRequest<GDashboardSsrsDto> rq)
        {
            if (!string.IsNullOrEmpty(rq.Data.url))
            {
                // https://stackoverflow.com/questions/948774/how-can-i-respond-to-negotiate-authentication-using-net-httpclient
                using (var handler = new HttpClientHandler() { Credentials = CredentialCache.DefaultCredentials, UseDefaultCredentials = true, UseProxy = false, SslProtocols = System.Security.Authentication.SslProtocols.Tls | System.Security.Authentication.SslProtocols.Tls11 | System.Security.Authentication.SslProtocols.Tls12 | System.Security.Authentication.SslProtocols.Tls13 })
                using (var client = new System.Net.Http.HttpClient(handler))
                {
                    client.BaseAddress = new Uri(rq.Data.url);
                    HttpResponseMessage response = null;

                    if (rq.Data.url.ToLower().EndsWith("xml"))
                    {
                        response = client.GetAsync(rq.Data.url).Result;
                        response.EnsureSuccessStatusCode();

                        return new GDashboardSsrsDto()
                        {
                            jsonObject = GetDataFromXmlReport(response, "Details_Collection")
                        };
                    }
                    else
                    {
                        response = client.PostAsync(rq.Data.url, null).Result;
                        response.EnsureSuccessStatusCode();

                        return new GDashboardSsrsDto()
                        {
                            jsonObject = GetDataFromRestReport(response)
                        };
                    }
                }
            }
            return null;
        }


        private string GetStringFromResponse(HttpResponseMessage response)
        {
            byte[] data = response.Content.ReadAsByteArrayAsync().Result;
            string responseString = Encoding.UTF8.GetString(data, 0, data.Length);
            // odstraneni BOM reseni pro Priloha 65-3564398 - Reporty - problém s načítáním reportů typu xml, kdy poslední report vrátil JSON s vloženým celým stromem.
            string strUtf8Preamble = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
            if (responseString.StartsWith(strUtf8Preamble, StringComparison.Ordinal))
            {
                responseString = responseString.Remove(0, strUtf8Preamble.Length);
            }
            return responseString;
        }

        private dynamic GetDataFromRestReport(HttpResponseMessage response)
        {
            string s = GetStringFromResponse(response);
            return JsonConvert.DeserializeObject(s);
        }

        private dynamic GetDataFromXmlReport(HttpResponseMessage response, string nodeName)
        {
            string xmlString = GetStringFromResponse(response);

            var result = XDocument.Parse(xmlString, LoadOptions.PreserveWhitespace).DescendantNodes().OfType<XElement>()
            .FirstOrDefault(xNode => xNode.Name.LocalName.Equals(nodeName));
            var str = JsonConvert.DeserializeObject(JsonConvert.SerializeXNode(result, Newtonsoft.Json.Formatting.Indented, true));

            var strRes = JsonConvert.SerializeObject(str);
            // odstrani xmlns:gin, @xmlns:msxsl, @msxsl:usehjhk (od verze 31.10 - workaround pro problem ver. - SSRS to nemaji)
            strRes = RemoveAttributePrefix(JToken.Parse(strRes)).ToString(Newtonsoft.Json.Formatting.None);

            return JsonConvert.DeserializeObject(strRes);

        }

        private static JToken RemoveAttributePrefix(JToken token)
        {
            var obj = token as JObject;
            if (obj != null)
            {
                foreach (var prop in obj.Properties().ToList())
                {
                    RemoveAttributePrefix(prop.Value);
                    if (prop.Name.StartsWith("@", StringComparison.Ordinal))
                    {
                        var name = prop.Name.Substring(1);
                        if (obj.Property(name) == null)
                            prop.Replace(new JProperty(name, prop.Value));
                        else
                            prop.Remove();
                    }
                }
            }
            var arr = token as JArray;
            if (arr != null)
            {
                foreach (var item in arr)
                    RemoveAttributePrefix(item);
            }
            return token;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        GServiceReadResponse<GDashboardSsrsDto> IGDashboardSsrs.Read(GServiceReadRequest<GDashboardSsrsDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public GServiceReadResponse<GDashboardSsrsDto> Read(GServiceReadRequest<GDashboardSsrsDto> rq, bool newTransaction = false)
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
