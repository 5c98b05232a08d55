using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Iszr.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace Telvovio.Ids2.WsProxy
{
    /// <summary>
    /// pass through iszr
    /// </summary>
    public sealed class SerializationPassThrough : SoapExtension
    {
        /// <summary>
        /// Set only for SoapExtensionStream chains; RewriteOutput does nothing while either field
        /// is null.
        /// </summary>
        private Stream oldStream;
        private Stream newStream;

        /// <see cref="Telvovio.General.ApplicationInterface.IGLicenseProvider" />
        private static IGLicenseProvider LicenseProvider { get => GServiceCatalog.Mediate<IGLicenseProvider>(); }

        /// <see cref="Telvovio.Aib.Server.IAibDispatchCatalog" />
        private static Aib.Server.IAibDispatchCatalog DispatchCatalog { get => GServiceCatalog.Mediate<Aib.Server.IAibDispatchCatalog>(); }

        /// <summary>
        /// Save the Stream representing the SOAP request or SOAP response into a local memory buffer.
        /// </summary>
        /// <param name="stream">buffer</param>
        /// <returns>new stream</returns>
        public override Stream ChainStream(Stream stream)
        {
            // Matched by type name because SoapExtensionStream is not public; other streams are
            // passed through unbuffered.
            if (stream.GetType().FullName == "System.Web.Services.Protocols.SoapExtensionStream")
            {
                oldStream = stream;
                // The framework writes into this buffer, which RewriteOutput later copies back to
                // oldStream.
                newStream = new MemoryStream();
                return newStream;
            }
            else
            {
                return base.ChainStream(stream);
            }
        }

        /// <summary>
        /// zpracovani SOAP zpravy
        /// </summary>
        /// <param name="message">soap zprava</param>
        public override void ProcessMessage(SoapMessage message)
        {
            var newXmlResponseMsg = default(string);
            switch (message.Stage)
            {
                case SoapMessageStage.BeforeSerialize:
                    break;
                case SoapMessageStage.AfterSerialize:
                    // Only the direct base is compared, so a service two levels below
                    // BaseIszrWebService is not rewritten.
                    if (message.MethodInfo.DeclaringType.BaseType == typeof(BaseIszrWebService))
                    {
                        var moduleIdentifier = DispatchCatalog.FindAsmxModuleIdentifier(AibModules.ISZR_YAMACO);

                        // An unlicensed call is only logged; the response is still produced.
                        if (!LicenseProvider.IsAibModuleCallLicensed(moduleIdentifier))
                        {
                            GLogManager.LICENSE.Error("AIB není licencován na ISZR_YAMACO - {ModuleIdentifier}. Oznámeno pá 11.04.2025 11:36. V další verzi bude požadavek blokován", moduleIdentifier);
                        }

                        // On an exception newXmlResponseMsg stays null and the buffered fault is
                        // copied out as is.
                        if (message.Exception == null)
                        {
                            message.Stream.Position = 0;
                            var classInstance = new StreamReader(message.Stream).ReadToEnd();
                            var doc = new XmlDocument();
                            doc.LoadXml(classInstance);

                            // Looked up by the literal prefixed name, so a body written under
                            // another prefix is not found and the original output is kept.
                            var soapBodyNodes = doc.DocumentElement.GetElementsByTagName("soap:Body");
                            if (soapBodyNodes.Count > 0)
                            {
                                // nalezen SOAP Body element
                                var xmlElement = (XmlElement)soapBodyNodes[0];
                                // Round trip through the method's return type so the object can be
                                // reserialized with the register prefixes.
                                var deserializedSoapResponse = DeserializeISZRXmlElement(xmlElement.InnerXml, message.MethodInfo.ReturnType);

                                newXmlResponseMsg = MakeIszrSOAPResponse(deserializedSoapResponse, GetIszrXmlNamespaces());
                            }
                        }
                    }

                    // Must run for every service in AfterSerialize, or the buffered output never
                    // reaches the real stream and the response is empty.
                    RewriteOutput(newXmlResponseMsg);
                    break;
                case SoapMessageStage.BeforeDeserialize:
                    break;
                case SoapMessageStage.AfterDeserialize:
                    break;
                default:
                    // All four SoapMessageStage values are handled above; any other value is
                    // rejected.
                    throw new Exception("invalid stage");
            }
        }

        /// <summary>
        /// replaces the content of the SOAP message with the content
        /// of output param or copies the content of the input message to output message
        /// </summary>
        /// <param name="output">vystup</param>
        void RewriteOutput(string output)
        {
            // Both are null when ChainStream did not buffer, and then the framework writes
            // directly.
            if (newStream != null && oldStream != null)
            {
                if (output != null)
                {
                    // string has been specified -> write it into soap message
                    newStream = new MemoryStream();
                    // The writer is not disposed, since that would also close newStream.
                    StreamWriter writer = new StreamWriter(newStream);
                    writer.Write(output);
                    writer.Flush();
                    newStream.Position = 0;
                    // Copy appends a line break after the content, so the output ends with one
                    // more newline than it was given.
                    Copy(newStream, oldStream);
                    newStream.Position = 0;
                }
                else
                {
                    // copy what we have received into output
                    newStream.Position = 0;
                    Copy(newStream, oldStream);
                    newStream.Position = 0;
                }
            }
        }

        /// <summary>
        /// Copy from one stream to another
        /// </summary>
        /// <param name="from">source</param>
        /// <param name="to">destination</param>
        private void Copy(Stream from, Stream to)
        {
            // Neither reader nor writer is disposed, since that would close the streams the
            // framework still owns.
            TextReader reader = new StreamReader(from);
            StreamWriter writer = new StreamWriter(to);
            string content = reader.ReadToEnd();
            writer.WriteLine(content);
            writer.Flush();
        }

        /// <see cref="System.Web.Services.Protocols.SoapExtension.GetInitializer(Type)" />
        public override object GetInitializer(Type serviceType)
        {
            // No per-service state is needed, so Initialize ignores the value.
            return null;
        }

        /// <see cref="System.Web.Services.Protocols.SoapExtension.GetInitializer(LogicalMethodInfo,SoapExtensionAttribute)" />
        public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
        {
            return null;
        }

        /// <see cref="System.Web.Services.Protocols.SoapExtension.Initialize(object)" />
        public override void Initialize(object initializer)
        {
        }

        /// <summary>
        /// Vrati jmenne prostory ISZR odpovedi
        /// </summary>
        /// <returns>jmenne prostory</returns>
        private XmlSerializerNamespaces GetIszrXmlNamespaces()
        {
            // The empty prefix makes RegTypy the default namespace; ns2 to ns16 are fixed, which
            // is why ConvertAllNamespacesToNsPrefix starts its own numbers above them.
            var ns = new XmlSerializerNamespaces(new XmlQualifiedName[]
                {
                    new XmlQualifiedName(string.Empty, "urn:cz:isvs:reg:schemas:RegTypy:v1"),
                    new XmlQualifiedName("ns2", "urn:cz:isvs:iszr:schemas:IszrAbstract:v1"),
                    new XmlQualifiedName("ns3", "urn:cz:isvs:aisc:schemas:AiscDotazyData:v1"),
                    new XmlQualifiedName("ns4", "urn:cz:isvs:iszr:schemas:IszrAiscCtiPodleUdaju:v1"),
                    new XmlQualifiedName("ns5", "urn:cz:isvs:rob:schemas:RobDotazyData:v1"),
                    new XmlQualifiedName("ns6", "urn:cz:isvs:rob:schemas:RobTypy:v1"),
                    new XmlQualifiedName("ns7", "urn:cz:isvs:org:schemas:OrgTypy:v1"),
                    new XmlQualifiedName("ns8", "urn:cz:isvs:org:schemas:OrgRozhrani:v1"),
                    new XmlQualifiedName("ns9", "urn:cz:isvs:aisc:schemas:AiscTypy:v1"),
                    new XmlQualifiedName("ns10", "urn:cz:isvs:iszr:schemas:IszrTypy:v1"),
                    new XmlQualifiedName("ns11", "urn:cz:isvs:iszr:schemas:IszrDotazyData:v1"),
                    new XmlQualifiedName("ns12", "urn:cz:isvs:ruian:schemas:CtiAdresa:v1"),
                    new XmlQualifiedName("ns13", "urn:cz:isvs:ruian:schemas:CtiProRob:v1"),
                    new XmlQualifiedName("ns14", "urn:cz:isvs:ruian:schemas:CommonTypy:v1"),
                    new XmlQualifiedName("ns15", "urn:cz:isvs:ruian:schemas:BaseTypy:v1"),
                    new XmlQualifiedName("ns16", "http://www.w3.org/2004/08/xop/include")
                });

            return ns;
        }

        /// <summary>
        /// Vytvori XML ISZR SOAP odpoved z objektu specifickeho pro jednotlive webove metody
        /// </summary>
        /// <param name="responseData">data odpovedi</param>
        /// <param name="ns">jmenne prostory, ktere chci v odpovedi definovat</param>
        /// <returns>ISZR xml SOAP odpoved jako text</returns>
        public string MakeIszrSOAPResponse(object responseData, XmlSerializerNamespaces ns)
        {
            try
            {
                var lines = new List<string>();
                using (var stringWriter = new StringWriter())
                {
                    // A null responseData throws here and is rewrapped below with the text "null".
                    var soapBodyType = responseData.GetType();
                    if (ns == null)
                        GetXmlSerializer(soapBodyType).Serialize(stringWriter, responseData);
                    else
                        GetXmlSerializer(soapBodyType).Serialize(stringWriter, responseData, ns);

                    stringWriter.Flush();

                    var xmlDoc = new XmlDocument();
                    // Parsed again so ConvertAllNamespacesToNsPrefix can read the root's namespace
                    // declarations.
                    xmlDoc.LoadXml(stringWriter.ToString());

                    using (var strReader = new StringReader(ConvertAllNamespacesToNsPrefix(xmlDoc)))
                    {
                        string line;
                        while ((line = strReader.ReadLine()) != null)
                        {
                            lines.Add(line);
                        }
                    }
                }

                // vrati xml SOAP odpoved jako string
                string soapResponse = null;
                using (var stringWriter = new StringWriter())
                {
                    stringWriter.WriteLine("<?xml version=\"1.0\"?>");
                    stringWriter.WriteLine("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">");
                    stringWriter.WriteLine("<soapenv:Header/>");
                    // The envelope is written by hand; the loop below starts at index 1 to drop
                    // the XML declaration that ConvertAllNamespacesToNsPrefix writes first.
                    stringWriter.WriteLine("<soapenv:Body>");

                    // pridani konkretni SOAP odpovedi ISZR - + abstraktni data odpovedi:
                    for (int i = 1; i < lines.Count; i++)
                    {
                        // Only a self-closing SeznamUdaju in this exact spelling is expanded.
                        var line = (lines[i] as string);

                        // test na prazdne elementy
                        if (line.Contains("<SeznamUdaju />"))
                            line = line.Replace("<SeznamUdaju />", "<SeznamUdaju></SeznamUdaju>");

                        stringWriter.WriteLine(line);
                    }

                    stringWriter.WriteLine("</soapenv:Body>");
                    stringWriter.WriteLine("</soapenv:Envelope>");
                    stringWriter.Flush();

                    soapResponse = stringWriter.ToString();
                }

                return soapResponse;
            }
            catch (Exception e)
            {
                throw new GException(23800209, 23850203, e, responseData == null ? "null" : responseData.ToString());
            }
        }

        /// <summary>
        /// Konverze vsech jmennych prostoru do tvare ns# - tento prikaz se u ISZR serializeru totiz poncen spolecenho chovani serializace chova
        /// jakoby se opakoval definoval xmlns jmenny prostor a doslo by k chybe. Serializer upravi ty prostory ktere jsou definovane v XmlInclude,
        /// ale to je jen castecna konverze.
        /// </summary>
        /// <param name="xmlDoc">dokument k transformaci</param>
        /// <returns>xml string prevedene na tvarem ns#</returns>
        private string ConvertAllNamespacesToNsPrefix(XmlDocument xmlDoc)
        {
            var definedNamespaceNodeName = new List<string>();

            foreach (XmlAttribute attr in xmlDoc.DocumentElement.Attributes)
            {
                // Collects the non-ns prefixes; for example a root declaring xmlns:ns2 and
                // xmlns:q1 yields only "q1".
                if (attr.Prefix == "xmlns" && !attr.Name.StartsWith("xmlns:ns"))
                    definedNamespaceNodeName.Add(attr.Name.Replace("xmlns:", ""));
            }

            string ns = xmlDoc.DocumentElement.OuterXml;
            // Numbering starts at 21, so the first extra prefix becomes ns21 and never collides
            // with ns2 to ns16.
            int nsIndex = 20; // zacatecni index pro ns#, jsou tam uz prirazene ns2-16
            foreach (string definedNamespaceNode in definedNamespaceNodeName)
            {
                nsIndex++;
                // A plain text replace; any matching text inside a value or attribute is renamed
                // too.
                ns = ns.Replace("<" + definedNamespaceNode + ":", "<ns" + nsIndex + ":");
                ns = ns.Replace("</" + definedNamespaceNode + ":", "</ns" + nsIndex + ":");
                ns = ns.Replace("xmlns:" + definedNamespaceNode, "xmlns:ns" + nsIndex);
            }

            using (var stringWriter = new StringWriter())
            {
                stringWriter.WriteLine("<?xml version=\"1.0\"?>");
                stringWriter.WriteLine(ns);

                return stringWriter.ToString();
            }
        }

        /// <summary>
        /// Vrati XML serializer zavedeny v cache
        /// </summary>
        /// <param name="soapXmlType">typ</param>
        /// <returns>serializer</returns>
        private XmlSerializer GetXmlSerializer(Type soapXmlType)
        {
            // Serializers come from the factory's cache, so types are not regenerated per call.
            return GSerializerFactory.GetXmlSerializer(soapXmlType);
        }

        /// <summary>
        /// Vrati XML serializovany objekt (vyuziva se jen pro isoss co uz serializovany objekt vraci)
        /// </summary>
        /// <param name="soapObject">vstupni objekt</param>
        /// <param name="ns">jmenne prostory, ktere chci v odpovedi definovat</param>
        /// <returns>serializovany objekt jako string</returns>
        public string Serialize(object soapObject, XmlSerializerNamespaces ns)
        {
            try
            {
                using (var stringWriter = new StringWriter())
                {
                    // A null soapObject throws here and is reported with the text "null".
                    var soapObjectType = soapObject.GetType();
                    if (ns == null)
                        GetXmlSerializer(soapObjectType).Serialize(stringWriter, soapObject);
                    else
                        GetXmlSerializer(soapObjectType).Serialize(stringWriter, soapObject, ns);

                    stringWriter.Flush();

                    return stringWriter.ToString();
                }
            }
            catch (Exception e)
            {
                throw new GException(23800210, 23850203, e, soapObject == null ? "null" : soapObject.ToString());
            }
        }

        /// <summary>
        /// deserializace z XML elementu
        /// </summary>
        /// <param name="xmlElementStr">xml element</param>
        /// <param name="responseType">typ serializovaného objektu</param>
        /// <returns>deserializovaný objekt</returns>
        private object DeserializeISZRXmlElement(string xmlElementStr, Type responseType)
        {
            using (var stringWriter = new StringWriter())
            {
                stringWriter.WriteLine("<?xml version=\"1.0\"?>");
                stringWriter.WriteLine(xmlElementStr);
                stringWriter.Flush();

                // A null type returns null, and MakeIszrSOAPResponse then fails on it.
                if (responseType != null)
                {
                    using (StringReader reader = new StringReader(stringWriter.ToString()))
                        return GetXmlSerializer(responseType).Deserialize(reader);
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
