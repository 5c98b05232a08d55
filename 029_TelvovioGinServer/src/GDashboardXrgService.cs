using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

using System.Collections.Generic;
using System;
using System.ServiceModel.Activation;
using System.Xml.Linq;
using System.Linq;
using System.Xml;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WcfInterface;
using Telvovio.Ginis.DbModel;
using System.Web;

namespace Telvovio.Gin.Server
{
    public class GDashboardXrgService : GAppLogicService<GDashboardXrgMethodDto, GDashboardXrgFilters>, IGDashboardXrg, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {

        private GServiceReadResponse<GDashboardXrgMethodDto> Trans_Read(GServiceReadRequest<GDashboardXrgMethodDto> rq)
        {
            GDashboardXrgMethodDto methodDto = null;
            if(!string.IsNullOrEmpty(rq.Data.name))
            {
                string serverPath = HttpContext.Current.Server.MapPath("/");

                foreach (GDashboardXrgConfigDto xrgService in GetXrgServiceList())
                {
                    

                    string methodId = xrgService.Methods.Find(x => x == rq.Data.name);

                    if (!string.IsNullOrWhiteSpace(methodId) && !string.IsNullOrWhiteSpace(xrgService.PhysicalPath) && !string.IsNullOrWhiteSpace(xrgService.Module) && !string.IsNullOrWhiteSpace(methodId))
                    {
                        string requestPath = Path.Combine(serverPath, xrgService.PhysicalPath, "xsd", xrgService.Module + "." + methodId + ".request.xsd");

                        string responsePath = Path.Combine(serverPath, xrgService.PhysicalPath, "xsd", xrgService.Module + "." + methodId + ".response.xsd");

                        methodDto = new GDashboardXrgMethodDto()
                        {
                            request = GetMethodDescription(requestPath),
                            name = methodId
                        };
                    }
                }
            }

            return new GServiceReadResponse<GDashboardXrgMethodDto>(methodDto);
        }

        private GServiceListResponse<GDashboardXrgMethodDto> Trans_List(GServiceListRequest<GDashboardXrgFilters> rq)
        {
            List<GDashboardXrgConfigDto> xrgServiceList = GetXrgServiceList();
            string serverPath = HttpContext.Current.Server.MapPath("/");

            List<GDashboardXrgMethodDto> methodDtos = new List<GDashboardXrgMethodDto>();

            if (xrgServiceList != null)
            {
                foreach (GDashboardXrgConfigDto xrgService in xrgServiceList)
                {


                    string direct = Path.Combine(serverPath, xrgService.PhysicalPath);
                    if (!string.IsNullOrWhiteSpace(direct) && Directory.Exists(direct))
                    {
                        foreach (string methodId in xrgService.Methods)
                        {
                            if (!string.IsNullOrWhiteSpace(direct) && !string.IsNullOrWhiteSpace(xrgService.Module) && !string.IsNullOrWhiteSpace(methodId))
                            {
                                string requestPath = Path.Combine(direct, "xsd", xrgService.Module + "." + methodId + ".request.xsd");

                                string responsePath = Path.Combine(direct, "xsd", xrgService.Module + "." + methodId + ".response.xsd");

                                GDashboardXrgMethodDto methodDto = new GDashboardXrgMethodDto()
                                {
                                    request = GetMethodDescription(requestPath),
                                    name = methodId
                                };

                                methodDtos.Add(methodDto);
                            }
                        }
                    }
                }
            }

            GServiceListResponse < GDashboardXrgMethodDto > response = new GServiceListResponse<GDashboardXrgMethodDto>()
            {
                Data = methodDtos
            };

            return response;
        }

        public GServiceReadResponse<GDashboardJsonFileDto> TestCall(GServiceReadRequest<GDashboardJsonFileDto> rq)
        {
            GServiceActionResponse<GDashboardJsonFileDto> result = new GServiceActionResponse<GDashboardJsonFileDto>();


            rq.Data.fileName = "Test.doc";
            return new GServiceReadResponse<GDashboardJsonFileDto>(new GDashboardJsonFileDto() {
                fileName = "Test.doc"
            });
        }

        public GServiceReadResponse<GDashboardXrgMethodDto> GetXrgData(GServiceReadRequest<GDashboardXrgMethodDto> rq)
        {
            try
            {
                //Přidání atributu xmlns do json objektu
                JObject requestObject = (JObject)JObject.FromObject(rq.Data.request);
                ((IEnumerable<JToken>)requestObject.SelectToken("Xrg")).First().AddBeforeSelf(new JProperty("@xmlns", rq.Data.name_space));

                //Deserializace
                XmlDocument doc = JsonConvert.DeserializeXmlNode(JsonConvert.SerializeObject(requestObject));

                //Načtení a příprava dat pro xrg požadavky
                List<GDashboardXrgConfigDto> xrgServiceList = GetXrgServiceList();
                XmlNamespaceManager mgr = new XmlNamespaceManager(doc.NameTable);
                mgr.AddNamespace("", rq.Data.name_space);
                mgr.PushScope();

                foreach (GDashboardXrgConfigDto xrgService in xrgServiceList)
                {
                    string method = xrgService.Methods.Find(x => x == rq.Data.name);

                    if (xrgService != null && method != null)
                    {
                        string nameSpace = "http://www.telvovio.cz/svc/xrg-" + xrgService.Module.ToLower() + "/v_1.0.0.0";

                        //INIT web service client
                        GWcfDirectCall wcfDirectCall = new GWcfDirectCall();
                        wcfDirectCall.Url = xrgService.Url + "/" + xrgService.Module + "2/" + xrgService.Module + ".svc";
                        wcfDirectCall.User = xrgService.Login;
                        wcfDirectCall.Password = xrgService.Password;
                        wcfDirectCall.PasswordText = true;
                        wcfDirectCall.MaxMessageSize = -1;

                        XmlElement res = wcfDirectCall.Call(rq.Data.name, nameSpace, doc.DocumentElement);
                        XElement result = ConvertXml(res);

                        // converting of Xml node to Json object
                        string sResult = JsonConvert.SerializeXNode(result, Newtonsoft.Json.Formatting.Indented, true);

                        // Create servise response
                        JObject responseObject = JObject.Parse(sResult);
                        var webResp = responseObject[rq.Data.name.ToUpperFirstLetter().Replace('-', '_')];
                        
                        return new GServiceReadResponse<GDashboardXrgMethodDto>(new GDashboardXrgMethodDto()
                        {
                            response = webResp
                        });

                    }
                }

                return null;

            }
            catch (Exception ex)
            {
                throw new GNonFatalException("Volání webové služby " + rq.Data.name + " skončilo s chybou. Prosím, zkontrolujte vstupní parametry. </br></br>" + ex.GetBaseException(), ex);
            }
        }

        private List<GDashboardXrgConfigDto> GetXrgServiceList()
        {
            List<GDashboardXrgConfigDto> list = new List<GDashboardXrgConfigDto>();

            string xml = Configuration.GetParameter("Web-services");
            XDocument xDoc = XDocument.Parse(xml);
            XNamespace defaultNameSpace = xDoc.Root.GetDefaultNamespace();

            foreach (XElement webservice in xDoc.Descendants("Web-service").ToList())
            {
                GDashboardXrgConfigDto webServiceData = new GDashboardXrgConfigDto();
                webServiceData.Login = webservice.Element("User-name").Value;
                webServiceData.Password = webservice.Element("Password").Value;
                webServiceData.Module = webservice.Element("Module-shortcut").Value;
                webServiceData.Url = webservice.Element("Url").Value;
                webServiceData.PhysicalPath = webservice.Element("Physical-path").Value;
                webServiceData.Methods = new List<string>();

                foreach (XElement method in webservice.Descendants("Method").ToList())
                {
                    webServiceData.Methods.Add(method.Value);
                }

                list.Add(webServiceData);
            }

            return list;
        }

        private string GetMethodDescription(string filePath)
        {


            string methodDescription = string.Empty;

            if (System.IO.File.Exists(filePath))
            {
                using (StreamReader sr = File.OpenText(filePath))
                {
                    string requestMethod = sr.ReadToEnd();

                    if (!String.IsNullOrEmpty(requestMethod))
                    {
                        //remove whitespaces
                        requestMethod.Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");

                        methodDescription = ConvertXsd(requestMethod);
                    }
                }
            }


            return methodDescription;
        }

        public static string ConvertXsd(string xsd)
        {
            string result = null;

            using (TextReader tr = new StringReader(xsd))
            {
                //Načtení celého xsd dokumentu
                XDocument doc = XDocument.Load(tr);

                //Odstranění komentářů
                doc.DescendantNodes().OfType<XComment>().Remove();

                //Nalezení prvního elementu
                XElement firsNode = doc.DescendantNodes().OfType<XElement>().FirstOrDefault(xNode => xNode.Name.LocalName.Equals("element"));

                //Nalezení jmenného prostoru elementu
                XNamespace ns = firsNode.GetNamespaceOfPrefix("xs");
                XNamespace ns1 = firsNode.GetNamespaceOfPrefix("xrg");
                XNamespace ns2 = firsNode.GetDefaultNamespace();

                //Inicializace nového xml root elementu
                XDocument newDoc = new XDocument();
                newDoc.Add(new XElement("root"));

                //Sekvence internich xml prvků elementu
                IEnumerable<XElement> originElements = firsNode.Elements(ns + "complexType").Elements(ns + "sequence").Elements(ns + "element").Where(el => el.HasAttributes);


                //Vytvoření nadřezeného elementu pokud prvky v xsd existují 
                XElement newRootElement = null;
                if (originElements.Count() > 0)
                {
                    newRootElement = new XElement(originElements.ToList()[0].Attribute("name").Value,
                        new XElement("nameSpace", ns2.NamespaceName));
                }

                //Kontrola recursivní vrstvy
                if (doc.Root.Element(ns + "annotation") != null && doc.Root.Element(ns + "annotation").Element(ns + "documentation") != null && doc.Root.Element(ns + "annotation").Element(ns + "documentation").Attribute(ns1 + "titulek") != null)
                {
                    try
                    {
                        newRootElement = new XElement(doc.Root.Element(ns + "annotation").Element(ns + "documentation").Attribute(ns1 + "titulek").Value, new XElement("nameSpace", ns2.NamespaceName));
                    }
                    catch { }
                }


                foreach (XElement element in originElements)
                {
                    //Vytvoření objektu nového nadřezeného prvku
                    XElement newParentElement = new XElement(element.Attribute("name").Value);

                    //Sekvence vnitřních prvků pro objekt nového nadřezeného prvku
                    IEnumerable<XElement> childElements = element.Elements(ns + "complexType").Elements(ns + "sequence").Elements(ns + "element");

                    //Vytvoření vnitřních prvků
                    foreach (XElement childELement in childElements)
                    {
                        XElement newChildElement = new XElement(childELement.Attribute("name").Value, GetElementAttributes(childELement));
                        newParentElement.Add(newChildElement);

                        if (childELement.Descendants(ns + "simpleType").Count() > 0)
                        {
                            foreach (XElement descSimpleType in childELement.Descendants(ns + "restriction"))
                            {
                                newChildElement.Add(descSimpleType);
                            }
                        }

                        //@Anotace pro vnitřní prvek

                        string descriptionValue = GetElementAnnotation(childELement, ns);
                        if (descriptionValue != null)
                        {
                            XElement description = new XElement("description", descriptionValue);
                            newChildElement.Add(description);
                        }
                    }

                    //Přidání nově vytvořeného prvku do nadřezeného elementu
                    newRootElement.Add(newParentElement);
                }

                newDoc.Root.Add(newRootElement);

                //Serializace xml dokumentu na json
                result = JsonConvert.SerializeXNode(newRootElement, Newtonsoft.Json.Formatting.Indented, false).Replace("xs:", "").
                    Replace("@", "").Replace("\"true\"", "true").Replace("\"false\"", "false").Replace("xrg:idPrvkuTelvovio", "idPrvkuTelvovio");
            }
                   
            return result;
        }

        public static string ConvertIntXsd(string xsd)
        {
            string result = null;

            using (TextReader tr = new StringReader(xsd))
            {
                //Načtení celého xsd dokumentu
                XDocument doc = XDocument.Load(tr);

                //Odstranění komentářů
                doc.DescendantNodes().OfType<XComment>().Remove();

                //Nalezení prvního elementu
                XElement firsNode = doc.DescendantNodes().OfType<XElement>().FirstOrDefault(xNode => xNode.Name.LocalName.Equals("element"));

                //Nalezení jmenného prostoru elementu
                XNamespace ns = firsNode.GetNamespaceOfPrefix("xs");
                XNamespace ns1 = firsNode.GetNamespaceOfPrefix("xrg");
                XNamespace ns2 = firsNode.GetDefaultNamespace();

                //Inicializace nového xml root elementu
                XDocument newDoc = new XDocument();
                newDoc.Add(new XElement("root"));

                if (ns == null)
                {
                    ns = "http://www.w3.org/2001/XMLSchema";
                }

                //Načtení elementů sekvence z complexTypes
                IEnumerable<XElement> originElements = firsNode.Elements(ns + "complexType").Elements(ns + "sequence").Elements(ns + "element").Where(el => el.HasAttributes);

                //Načtení elementů sekvence ze skupin
                IEnumerable<XElement> originElements2 = doc.DescendantNodes().OfType<XElement>().Where(xNode => xNode.Name.LocalName.Equals("group")).Take(1).Elements(ns + "sequence").Elements(ns + "element").Where(el => el.HasAttributes);

                //@Vytvoření nadřezeného elementu pokud prvky v xsd existují 
                XElement newRootElement = null;
                if (originElements.Count() > 0)
                {
                    newRootElement = new XElement(originElements.ToList()[0].Attribute("name").Value,
                        new XElement("nameSpace", ns2.NamespaceName));
                }


                foreach (XElement element in originElements)
                {
                    //Vytvoření objektu nového nadřezeného prvku
                    XElement newParentElement = new XElement(element.Attribute("name").Value);

                    //Sekvence vnitřních prvků pro objekt nového nadřezeného prvku
                    IEnumerable<XElement> childElements = element.Elements(ns + "complexType").Elements(ns + "sequence").Elements(ns + "element");

                    //Vytvoření vnitřních prvků
                    foreach (XElement childELement in childElements)
                    {
                        XElement newChildElement = new XElement(childELement.Attribute("name").Value, GetElementAttributes(childELement));
                        newParentElement.Add(newChildElement);

                        if (childELement.Descendants(ns + "simpleType").Count() > 0)
                        {
                            foreach (XElement descSimpleType in childELement.Descendants(ns + "restriction"))
                            {
                                newChildElement.Add(descSimpleType);
                            }
                        }

                        //@Anotace pro vnitřní prvek

                        string descriptionValue = GetElementAnnotation(childELement, ns);
                        if (descriptionValue != null)
                        {
                            XElement description = new XElement("description", descriptionValue);
                            newChildElement.Add(description);
                        }
                    }
                    
                    //Přidání nově vytvořeného prvku do nadřezeného elementu
                    newRootElement.Add(newParentElement);
                }

                foreach (XElement groupElement in originElements2)
                {
                    XElement groupNewRootElement = new XElement(groupElement.Attribute("name").Value);

                    //Sekvence vnitřních prvků pro objekt nového nadřezeného prvku
                    IEnumerable<XElement> childElements = groupElement.Elements(ns + "complexType").Elements(ns + "sequence").Elements(ns + "element");


                    foreach (XElement childELement in childElements)
                    {
                        //sekvence atributů 
                        IEnumerable<XElement> attributeElements = childELement.Elements(ns + "complexType").Elements(ns + "sequence").Elements(ns + "element");

                        //Object element který obsahuje nadřezený element
                        XElement newChildElement = null;

                        if (childELement.Attribute("name") != null && !childELement.Attribute("name").Value.Contains("record"))
                        {
                            //Vytvoření vnitřních prvků
                            newChildElement = new XElement(childELement.Attribute("name").Value, GetElementAttributes(childELement));
                            groupNewRootElement.Add(newChildElement);
                        }
                        //Vytvoření vnitřních prvků
                        foreach (XElement attributeELement in attributeElements)
                        {
                            XElement newSecondChildElement = new XElement(attributeELement.Attribute("name").Value, GetElementAttributes(attributeELement));

                            if (newChildElement == null)
                            {
                                groupNewRootElement.Add(newSecondChildElement);
                            }
                            else
                            {
                                newChildElement.Add(newSecondChildElement);
                            }
                            //Pro element atribut

                            string descriptionValue2 = GetElementAnnotation(attributeELement, ns);
                            if (descriptionValue2 != null)
                            {
                                XElement description2 = new XElement("description", descriptionValue2);
                                newSecondChildElement.Add(description2);
                            }

                            foreach (XElement descSimpleType in attributeELement.Descendants(ns + "restriction"))
                            {
                                newSecondChildElement.Add(descSimpleType);
                            }
                        }
                    }

                    newRootElement.Add(groupNewRootElement);
                }


                newDoc.Root.Add(newRootElement);

                //Serializace xml dokumentu na json
                result = JsonConvert.SerializeXNode(newRootElement, Newtonsoft.Json.Formatting.Indented, true).Replace("xs:", "").
                    Replace("@", "").Replace("\"true\"", "true").Replace("\"false\"", "false").Replace("xrg:idPrvkuTelvovio", "idPrvkuTelvovio");
            }
            return result;
        }


        public static XElement ConvertXml(XmlElement inputElement)
        {
            XElement result = XElement.Parse(inputElement.OuterXml);
            XNamespace ns = result.GetDefaultNamespace();
            result.RemoveAttributes();


             

            foreach (XElement item in result.Descendants().OfType<XElement>().Where(el => el.Name.LocalName.Contains("-")))
            {
                item.Name = ns + item.Name.LocalName.Replace("-", "_");
            }

            foreach (XElement item in result.Descendants().OfType<XElement>().Where(el => el.HasAttributes).ToList())
            {
                item.RemoveAttributes();
            }

            return result;
        }

        public static string ConvertDataTypeXsd(string xsd)
        {
            string result = null;

            using (TextReader tr = new StringReader(xsd))
            {
                //Načtení celého xsd dokumentu
                XDocument doc = XDocument.Load(tr);

                //Odstranění komentářů
                doc.DescendantNodes().OfType<XComment>().Remove();

                //Nalezení prvního elementu
                XElement firsNode = doc.DescendantNodes().OfType<XElement>().FirstOrDefault(xNode => xNode.Name.LocalName.Equals("schema"));

                List<XElement> schemas = new List<XElement>();

                //Nalezení jmenného prostoru elementu
                XNamespace ns = firsNode.GetNamespaceOfPrefix("xs");
                XNamespace ns1 = firsNode.GetNamespaceOfPrefix("xrg");
                XNamespace ns2 = firsNode.GetDefaultNamespace();

                //Inicializace nového xml root elementu
                XDocument newDoc = new XDocument();
                XElement newRoot = new XElement("root");
                newDoc.Add(newRoot);

                //Sekvence internich xml prvků elementu
                List<XElement> complexTypes = firsNode.Elements(ns + "complexType").ToList();
                List<XElement> simpleTypes = firsNode.Elements(ns + "simpleType").ToList();

                foreach (XElement simpleType in simpleTypes)
                {
                    //Vytvoření objektu nového simpleType elementu
                    XElement newSimpleType = new XElement(simpleType.Attribute("name").Value);

                    //Načtení xsd simpleType elementu
                    //Kopirování celého xsd obsahu
                    foreach (XElement item1 in simpleType.Descendants(ns + "restriction"))
                    {
                        newSimpleType.Add(item1);
                    }

                    //Přidání nového simpleType elementu do root elementu
                    newRoot.Add(newSimpleType);
                }



                foreach (XElement complexType in complexTypes)
                {
                    //Vytvoření objektu nového complexType elementu
                    XElement newComplexType = new XElement(complexType.Attribute("name").Value);

                    //Načtení xsd complexType elementu
                    XElement childExtension = complexType.Descendants(ns + "extension").First();
                    newComplexType.Add(childExtension);

                    //Nalezení odpovídajícího simpleTypeElementu ke zjištění hodnot elementu
                    foreach (XElement item2 in simpleTypes)
                    {
                        if (item2.Attribute("name").Value == childExtension.Attribute("base").Value.Split(':')[1])
                        {
                            //Kopirování celého xsd obsahu
                            foreach (XElement item1 in complexType.Descendants(ns + "restriction"))
                            {
                                newComplexType.Add(item1);
                            }
                        }
                    }

                    //Přidání nového complexType elementu do root elementu
                    newRoot.Add(newComplexType);
                }

                //Serializace xml dokumentu na json
                result = JsonConvert.SerializeXNode(newDoc, Newtonsoft.Json.Formatting.Indented, true).Replace("xs:", "").
                    Replace("@", "").Replace("\"true\"", "true").Replace("\"false\"", "false").Replace("xrg:idPrvkuTelvovio", "idPrvkuTelvovio");
            }

            return result;
        }

        public static string GetElementAnnotation(XElement element, XNamespace defaultNameSpace)
        {
            try
            {
                var documentation = element.Element(defaultNameSpace + "annotation");
                if (documentation != null)
                {
                    var description = documentation.Element(defaultNameSpace + "documentation");
                    if (description != null)
                    {
                        return description.Value.Trim().Replace("  ", "");
                    }
                }
            }
            catch { }

            return null;
        }

        public static List<XElement> GetElementAttributes(XElement element)
        {
            List<XElement> descriptionItems = new List<XElement>();
            ModifyAttributes(element);
            foreach (XAttribute item in element.Attributes())
            {
                if (item.Name != "name")
                {
                    descriptionItems.Add(new XElement(item.Name, item.Value));
                }
            }

            return descriptionItems;
        }

        public static void ModifyAttributes(XElement element)
        {
            if (element.HasAttributes)
            {


                XAttribute newRequiredValue = new XAttribute("required", true);

                if (element.Attribute("required") == null)
                {
                    element.Add(newRequiredValue);
                }

                if (element.Attribute("minOccurs") != null)
                {
                    if (element.Attribute("minOccurs").Value == "1")
                    {
                        newRequiredValue.SetValue(true);
                    }
                    else if (element.Attribute("minOccurs").Value == "0")
                    {
                        newRequiredValue.SetValue(false);
                    }
                    element.Attribute("minOccurs").Remove();
                }

                XAttribute newMaxCountValue = new XAttribute("maxCount", "1");

                if (element.Attribute("maxCount") == null)
                {
                    element.Add(newMaxCountValue);
                }

                if (element.Attribute("maxOccurs") != null)
                {
                    if (element.Attribute("maxOccurs").Value == "unbounded")
                    {
                        newMaxCountValue.SetValue("neomezeně");
                    }
                    else
                    {
                        newMaxCountValue.SetValue(element.Attribute("maxOccurs").Value);
                    }
                    element.Attribute("maxOccurs").Remove();
                }

                if (element.Attribute("nillable") != null)
                {
                    element.Attribute("nillable").Remove();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GDashboardXrgMethodDto> IGDashboardXrg.Read(GServiceReadRequest<GDashboardXrgMethodDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GDashboardXrgMethodDto> Read(GServiceReadRequest<GDashboardXrgMethodDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceListResponse<GDashboardXrgMethodDto> IGDashboardXrg.List(GServiceListRequest<GDashboardXrgFilters> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GDashboardXrgMethodDto> List(GServiceListRequest<GDashboardXrgFilters> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
