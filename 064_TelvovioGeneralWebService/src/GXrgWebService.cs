using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Xml;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Telvovio.Security.Service;
using System.Xml.Schema;
//using Microsoft.Web.Services3.Messaging; // unused
using System.Web.Configuration;
using System.Web.Hosting;
using System.Data;
using System.Web.Services.Protocols;
using System.Globalization;

namespace Telvovio.General.WebService
{
    /// <summary>
    /// Base class for integration webservices.
    /// </summary>
    public class GXrgWebService : GWebService, IGObject
    {
        /// <summary>
        /// The root element name of request and response XML.
        /// </summary>
        private const string m_csXrg = "Xrg"; // NOXLAT

        /// <summary>
        /// The response attribute name for validation of response by Ixis.
        /// </summary>
        private const string m_csIxsExt = "ixsExt"; // NOXLAT

        /// <summary>
        /// The request attribute name prefix.
        /// </summary>
        private const string m_csAttributePrefix = "Atribut"; // NOXLAT

        /// <summary>
        /// The date format according to schemas.
        /// </summary>
        private const string m_csDateFormat = "yyyy-MM-dd"; // NOXLAT

        /// <summary>
        /// The nil attribute of xsi.
        /// </summary>
        private const string m_csXsiNilAttribute = "nil"; // NOXLAT

        /// <summary>
        /// The request schema suffix.
        /// </summary>
        private const string m_csRequestSchemaSuffix = ".request.xsd"; // NOXLAT

        /// <summary>
        /// The response schema suffix.
        /// </summary>
        private const string m_csResponseSchemaSuffix = ".response.xsd"; // NOXLAT

        /// <summary>
        /// The date xml element name.
        /// </summary>
        private const string m_csDateXmlName = "date"; // NOXLAT

        /// <summary>
        /// The xsd namespace prefix.
        /// </summary>
        private const string m_csXsdPrefix = "xs"; // NOXLAT

        /// <summary>
        /// The xsd namespace URI.
        /// </summary>
        private const string m_csXsdNamespace = "http://www.w3.org/2001/XMLSchema"; // NOXLAT

        /// <summary>
        /// Enables response validation.
        /// </summary>
        private const bool m_cbValidateResponse = false;

        private string m_sMessageName = string.Empty; // Name of web-service method.
        private string m_sRequestNamespace = string.Empty; // Web-service method request namespace.
        private IGXrgWebService m_oProcessInterface; // Interface of dataset owner.

        private XmlNode m_oResponseSchemaRootElement; // The response schema root element.
        private XmlNamespaceManager m_oResponseSchemaNamespaceManager; // The response schema namespace manager.
        private bool? m_bSkipEmptyTables; // Skip empty tables.

        /// <summary>
        /// Gets the name of web-service method.
        /// </summary>
        protected string MessageName { get => m_sMessageName; }

        /// <summary>
        /// Gets the web-service method request namespace.
        /// </summary>
        protected string RequestNamespace { get => m_sRequestNamespace; }

        /// <summary>
        /// Gets the interface of dataset owner.
        /// </summary>
        protected IGXrgWebService ProcessInterface { get => m_oProcessInterface; }

        /// <summary>
        /// Gets or sets whether to skip empty tables in the response.
        /// </summary>
        protected bool SkipEmptyTables
        {
            get
            {
                // Read from configuration on first access only and cached afterwards; an explicit
                // set overrides configuration for the rest of this instance's life.
                if (m_bSkipEmptyTables == null) m_bSkipEmptyTables = UserProcess.Configuration.GetParameter(GApplicationCommon.SkipEmptyTables, false);
                return (bool)m_bSkipEmptyTables;
            }

            set
            {
                m_bSkipEmptyTables = value;
            }
        }

        private static Assembly ThisAssembly { get => typeof(GXrgWebService).Assembly; }

        #region Service processing

        /// <summary>
        /// Gets the response XML.
        /// </summary>
        /// <param name="webMethodBase">The web method base.</param>
        /// <param name="requestXml">The request XML.</param>
        /// <param name="openSession">Whether to open session - in case of repeated call of single service request.</param>
        /// <returns>The response XML.</returns>
        protected XmlNode ProcessRequest(MethodBase webMethodBase, XmlNode requestXml, bool openSession = true)
        {
            XmlNode responseXml = null;

            try
            {
                if (UserProcess.WakeUp)
                {
                    // During wake-up no message, namespace or process interface is located; the
                    // call only wakes the application and returns a null response.
                    Initialize(false);
                    UserProcess.WakeUpApplication();
                }
                else
                {
                    // The steps below run in order: the message name and namespace are the keys
                    // later passed to the process interface, so they must be set before the
                    // interface is created and the request validated.
                    Initialize(openSession);
                    LocateMessageName(webMethodBase);
                    LocateRequestNamespace(requestXml);
                    LocateProcessInterface(webMethodBase);
                    ValidateRequest(requestXml);
                    responseXml = OnProcessRequestData(requestXml);
                }
            }
            catch (Exception exception)
            {
                if (exception is GSoapException exc)
                {
                    // A "record not found" fault is passed to the client as such only when
                    // configuration enables it; otherwise it is downgraded to an application
                    // error.
                    if (exc.SoapFaultDetail != null && exc.SoapFaultDetail.Typ == GSoapFaultDetail.FaultType.ZaznamNenalezen)
                    {
                        if (!UserProcess.Configuration.GetParameter(GApplicationCommon.UseRecordNotFound, false)) exc.SoapFaultDetail.Typ = GSoapFaultDetail.FaultType.AplikacniChyba;
                    }
                }
                else if (!(exception is GException))
                {
                    // Any foreign exception is wrapped so that logging, error sending and the code
                    // check below can always treat it as a GException.
                    exception = new GException(23200082, ThisAssembly, exception);
                }

                UserProcess.WriteToLog(exception);
                UserProcess.SendError(exception as GException);

                // The cast cannot fail, because every exception reaching this line has been turned
                // into a GException above; this code is replaced by a fixed error only after it
                // has been logged and sent.
                if (((GException)exception).Code == -130222)
                {
                    exception = new GException(23200120, ThisAssembly);
                }
                throw ObtainSoapException(exception);
            }
            finally
            {
                // Runs on success and on failure, including the wake-up path.
                Release();
            }

            return responseXml;
        }

        /// <summary>
        /// Gets the request dataset.
        /// </summary>
        /// <param name="requestXml">The request XML.</param>
        /// <returns>The request dataset.</returns>
        protected DataSet GetRequestDataset(XmlNode requestXml)
        {
            DataSet requestDataset = null;

            try
            {
                // A null dataset means the process takes no request data, and the XML is then
                // neither transformed nor read, but the call start is still logged with zero rows.
                requestDataset = ProcessInterface.GetRequestDataset(MessageName, RequestNamespace);
                if (requestDataset != null)
                {
                    // The raw request must be rewritten into dataset-style names before ReadXml,
                    // otherwise its elements would not match the dataset's tables and columns.
                    XmlNodeReader requestXmlReader = new XmlNodeReader(TransformRequestData(requestXml, requestDataset));
                    requestDataset.ReadXml(requestXmlReader);
                }
                OnLogWebServiceBegin(requestDataset);
            }
            catch (Exception exception)
            {
                if (!(exception is GException)) exception = new GException(23200083, ThisAssembly, exception);
                throw exception;
            }

            return requestDataset;
        }

        /// <summary>
        /// Gets the response XML.
        /// </summary>
        /// <param name="responseDataset">The response dataset.</param>
        /// <returns>The response XML.</returns>
        protected XmlNode GetResponseXml(DataSet responseDataset)
        {
            XmlNode responseXml = null;

            try
            {
                // A null response dataset yields a null response XML, with no validation, while
                // the end of the call is still logged with zero rows.
                if (responseDataset != null)
                {
                    responseXml = TransformResponseData(responseDataset);
                    ValidateResponse(responseXml);
                }
                OnLogWebServiceEnd(responseDataset);
            }
            catch (Exception exception)
            {
                if (!(exception is GException)) exception = new GException(23200084, ThisAssembly, exception);
                throw exception;
            }

            return responseXml;
        }

        /// <summary>
        /// Enables data processing.
        /// </summary>
        /// <param name="requestXml">The request XML.</param>
        /// <returns>The response XML.</returns>
        protected virtual XmlNode OnProcessRequestData(XmlNode requestXml)
        {
            DataSet requestDataset = GetRequestDataset(requestXml);
            DataSet responseDataset = ProcessInterface.ProcessRequest(MessageName, RequestNamespace, requestDataset);
            return GetResponseXml(responseDataset);
        }

        /// <summary>
        /// Enables log service begin.
        /// </summary>
        /// <param name="requestDataset">The request dataset.</param>
        protected virtual void OnLogWebServiceBegin(DataSet requestDataset)
        {
            UserProcess.LogWebServiceBegin(MessageName, GetRowsCount(requestDataset));
        }

        /// <summary>
        /// Enables log service end.
        /// </summary>
        /// <param name="responseDataset">The response dataset.</param>
        protected virtual void OnLogWebServiceEnd(DataSet responseDataset)
        {
            UserProcess.LogWebServiceEnd(MessageName, GetRowsCount(responseDataset));
        }

        #endregion

        #region XML validation

        /// <summary>
        /// Validates request according to schema.
        /// </summary>
        /// <param name="requestXml">The request XML.</param>
        private void ValidateRequest(XmlNode requestXml)
        {
            try
            {
                // Request validation is on unless configuration turns it off, whereas response
                // validation is off by default.
                if (UserProcess.Configuration.GetParameter(GApplicationCommon.ValidateRequest, true))
                {
                    Validate(requestXml, GetRequestSchemaPath(), new ValidationEventHandler(ValidateRequestEventHandler));
                }
            }
            catch (Exception exception)
            {
                if (!(exception is GException)) exception = new GException(23200085, ThisAssembly, exception);
                throw exception;
            }
        }

        /// <summary>
        /// Validates response according to schema.
        /// </summary>
        /// <param name="responseXml">The response XML.</param>
        private void ValidateResponse(XmlNode responseXml)
        {
            try
            {
                if (UserProcess.Configuration.GetParameter(GApplicationCommon.ValidateResponse, m_cbValidateResponse))
                {
                    Validate(responseXml, GetResponseSchemaPath(), new ValidationEventHandler(ValidateResponseEventHandler));
                }
            }
            catch (Exception exception)
            {
                if (!(exception is GException)) exception = new GException(23200086, ThisAssembly, exception);
                throw exception;
            }
        }

        /// <summary>
        /// Raises error in case of request validation event error.
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="arguments">.</param>
        private void ValidateRequestEventHandler(object sender, ValidationEventArgs arguments)
        {
            // Warnings are ignored; the first error stops reading at once and carries the
            // validator's own message.
            if (arguments.Severity == XmlSeverityType.Error)
            {
                // Exceptions thrown with XmlReader are useless in most cases, because they don't point to the right position in message...
                throw new GException(23200087, ThisAssembly, new Exception(arguments.Message));
            }
        }

        /// <summary>
        /// Raises error in case of response validation event error.
        /// </summary>
        /// <param name="sender">.</param>
        /// <param name="arguments">.</param>
        private void ValidateResponseEventHandler(object sender, ValidationEventArgs arguments)
        {
            if (arguments.Severity == XmlSeverityType.Error)
            {
                // Exceptions thrown with XmlReader are useless in most cases, because they don't point to the right position in message...
                throw new GException(23200088, ThisAssembly, new Exception(arguments.Message));
            }
        }

        /// <summary>
        /// Validates XML according to schema.
        /// </summary>
        /// <param name="xmlData">The xml data.</param>
        /// <param name="schemaPath">The schema path.</param>
        /// <param name="eventHandler">The validation event handler.</param>
        private void Validate(XmlNode xmlData, string schemaPath, ValidationEventHandler eventHandler)
        {
            XmlTextReader xmlTextReader = null;
            XmlReader xmlReader = null;

            try
            {
                // An empty schema path means no schema is configured or assigned, and validation
                // is skipped silently.
                if (xmlData != null && schemaPath != string.Empty)
                {
                    // The XML is parsed again from OuterXml as an element fragment, so the node is
                    // validated on its own without its owning document.
                    XmlParserContext parserXmlContext = new XmlParserContext(null, new XmlNamespaceManager(new NameTable()), null, XmlSpace.None);

                    xmlTextReader = new XmlTextReader(xmlData.OuterXml, XmlNodeType.Element, parserXmlContext);

                    XmlSchemaSet schemaSet = new XmlSchemaSet();
                    schemaSet.Add(null, schemaPath);

                    XmlReaderSettings readerXmlSettings = new XmlReaderSettings();
                    readerXmlSettings.ConformanceLevel = ConformanceLevel.Auto;
                    readerXmlSettings.ValidationType = ValidationType.Schema;
                    readerXmlSettings.ValidationEventHandler += eventHandler;
                    readerXmlSettings.XmlResolver = new XmlUrlResolver();
                    readerXmlSettings.Schemas = schemaSet;

                    xmlReader = XmlReader.Create(xmlTextReader, readerXmlSettings);
                    // The whole fragment must be read, because validation errors are raised only
                    // while the reader moves through it.
                    while (xmlReader.Read()) { }
                }
            }
            finally
            {
                if (xmlReader != null) xmlReader.Close();
                if (xmlTextReader != null) xmlTextReader.Close();
            }
        }

        #endregion

        #region Locating service parameters

        /// <summary>
        /// Gets the request XSD schema path.
        /// </summary>
        /// <returns>The request XSD schema path.</returns>
        private string GetRequestSchemaPath()
        {
            string requestSchemaPath = string.Empty;

            string requestSchemaFileName = ProcessInterface.GetRequestSchemaFileName(MessageName, RequestNamespace);
            // A null or blank schema file name, or an empty schema directory setting, disables
            // validation for this message and gives an empty path.
            if (requestSchemaFileName != null)
            {
                requestSchemaFileName = requestSchemaFileName.Trim();
                if (requestSchemaFileName != string.Empty)
                {
                    string schemaPath = UserProcess.Configuration.GetParameter(GApplicationCommon.SchemaPath);
                    if (schemaPath != string.Empty)
                    {
                        if (!Path.IsPathRooted(schemaPath))
                        {
                            // Relative schema directories are resolved against the web
                            // application, which needs a current HTTP context.
                            schemaPath = HttpContext.Current.Server.MapPath(schemaPath);
                        }

                        requestSchemaPath = Path.Combine(schemaPath, requestSchemaFileName);

                        // A schema that is configured but missing on disk is an error, not a
                        // reason to skip validation.
                        if (!File.Exists(requestSchemaPath))
                        {
                            throw new GException(23200089, ThisAssembly, requestSchemaFileName);
                        }
                    }
                }
            }

            return requestSchemaPath;
        }

        /// <summary>
        /// Gets the response XSD schema path.
        /// </summary>
        /// <returns>The response XSD schema path.</returns>
        private string GetResponseSchemaPath()
        {
            string responseSchemaPath = string.Empty;

            string requestSchemaPath = GetRequestSchemaPath();
            // The response schema sits next to the request schema. For example "Order.request.xsd"
            // gives "Order.response.xsd". The suffix is compared case-insensitively, and if no
            // such file exists the path is empty.
            if (requestSchemaPath != string.Empty && requestSchemaPath.ToLower().EndsWith(m_csRequestSchemaSuffix))
            {
                responseSchemaPath = requestSchemaPath.Substring(0, requestSchemaPath.Length - m_csRequestSchemaSuffix.Length) + m_csResponseSchemaSuffix;
                if (!File.Exists(responseSchemaPath)) responseSchemaPath = string.Empty;
            }

            return responseSchemaPath;
        }

        /// <summary>
        /// Locates the name of web-service method for current call.
        /// </summary>
        /// <param name="webMethodBase">The web method base.</param>
        private void LocateMessageName(MethodBase webMethodBase)
        {
            if (webMethodBase != null)
            {
                object[] attribute = webMethodBase.GetCustomAttributes(typeof(WebMethodAttribute), false);
                // Only a single WebMethod attribute with a non-blank MessageName is accepted,
                // because that name keys the schema and process lookups.
                if (attribute != null && attribute.Length == 1 && attribute[0] is WebMethodAttribute webMethodAttribute)
                {
                    m_sMessageName = webMethodAttribute.MessageName.Trim();
                }
            }

            if (m_sMessageName == string.Empty)
            {
                throw new GException(23200090, ThisAssembly);
            }
        }

        /// <summary>
        /// Locates the web-service method request namespace.
        /// </summary>
        /// <param name="requestXml">The request XML.</param>
        private void LocateRequestNamespace(XmlNode requestXml)
        {
            // The namespace is taken only from an "Xrg" root element; for any other root it keeps
            // its earlier value.
            if (requestXml != null && requestXml.LocalName == m_csXrg)
            {
                m_sRequestNamespace = requestXml.NamespaceURI.Trim();
                if (m_sRequestNamespace == null || m_sRequestNamespace == string.Empty)
                {
                    throw new GException(23200091, ThisAssembly);
                }
            }
        }

        /// <summary>
        /// Locates the interface of request dataset owner.
        /// </summary>
        /// <param name="webMethodBase">The web method base.</param>
        private void LocateProcessInterface(MethodBase webMethodBase)
        {
            try
            {
                Type processInterfaceType = GetProcessInterfaceType(webMethodBase);
                // The created object must implement IGXrgWebService; any other result is rejected.
                m_oProcessInterface = UserProcess.CreateObject(GApplicationCommon.ProcessInterfaceSerializationName, processInterfaceType) as IGXrgWebService;
                if (m_oProcessInterface == null)
                {
                    throw new GException(23200092, ThisAssembly);
                }
            }
            catch (Exception exception)
            {
                if (!(exception is GException)) exception = new GException(23200093, ThisAssembly, exception);
                throw exception;
            }
        }

        /// <summary>
        /// Gets the interface of request dataset owner.
        /// </summary>
        /// <param name="webMethodBase">The web method base.</param>
        /// <returns>The interface of request dataset owner.</returns>
        private Type GetProcessInterfaceType(MethodBase webMethodBase)
        {
            string typeFullName = string.Empty;

            if (webMethodBase != null)
            {
                object[] attribute = webMethodBase.GetCustomAttributes(typeof(ProcessInterfaceAttribute), false);
                if (attribute != null && attribute.Length == 1 && attribute[0] is ProcessInterfaceAttribute)
                {
                    typeFullName = ((ProcessInterfaceAttribute)attribute[0]).ProcessInterface.Trim();
                }
            }

            if (typeFullName == string.Empty)
            {
                throw new GException(23200094, ThisAssembly);
            }

            // The type name is resolved relative to the assembly that declares the web method.
            return UserProcess.GetLocalType(typeFullName, webMethodBase.DeclaringType.Assembly);
        }

        #endregion

        #region Transformation of XML data

        /// <summary>
        /// Transforms the request data to ADO.NET conform format.
        /// </summary>
        /// <param name="requestXml">The request XML.</param>
        /// <param name="requestDataset">The request dataset.</param>
        /// <returns>The transformed request XML.</returns>
        private XmlNode TransformRequestData(XmlNode requestXml, DataSet requestDataset)
        {
            XmlDocument transformedXml = null; // The transformed request XML.
            XmlElement root = null; // The transformed XML root element.
            XmlElement tableElement = null; // The transformed XML table element.
            XmlElement columnElement = null; // The transformed XML column element.
            XmlElement attributeElement = null; // The transformed XML attribute element.
            string normalizedItemName = string.Empty; // Normalized request item name.

            transformedXml = new XmlDocument();
            root = transformedXml.CreateElement(null, requestDataset.DataSetName, requestDataset.Namespace);
            transformedXml.AppendChild(root);

            foreach (XmlNode tableNode in requestXml.ChildNodes)
            {
                if (tableNode.NodeType == XmlNodeType.Element)
                {
                    // Request names are converted to dataset names. For example "cislo-dokladu"
                    // becomes "CisloDokladu".
                    tableElement = transformedXml.CreateElement(null, NormalizeRequestName(tableNode.LocalName), tableNode.NamespaceURI);
                    root.AppendChild(tableElement);

                    foreach (XmlNode columnNode in tableNode.ChildNodes)
                    {
                        if (columnNode.NodeType == XmlNodeType.Element)
                        {
                            // Elements marked xsi:nil="true" are left out entirely, so their
                            // columns stay DBNull after ReadXml.
                            if (((XmlElement)columnNode).GetAttribute(m_csXsiNilAttribute, "http://www.w3.org/2001/XMLSchema-instance") != bool.TrueString.ToLower())
                            {
                                normalizedItemName = NormalizeRequestName(columnNode.LocalName);
                                columnElement = transformedXml.CreateElement(null, normalizedItemName, columnNode.NamespaceURI);
                                columnElement.InnerText = columnNode.InnerText.Trim();
                                tableElement.AppendChild(columnElement);

                                foreach (XmlAttribute attribute in columnNode.Attributes)
                                {
                                    // Each XML attribute becomes a sibling element named
                                    // "Atribut_<Column>_<Attr>". NormalizeResponseColumns splits
                                    // this same pattern back apart on the way out.
                                    attributeElement = transformedXml.CreateElement(null, string.Format("{0}_{1}_{2}", m_csAttributePrefix, normalizedItemName, NormalizeRequestName(attribute.Name)), columnNode.NamespaceURI); // NOXLAT
                                    attributeElement.InnerText = attribute.Value.Trim();
                                    tableElement.AppendChild(attributeElement);
                                }
                            }
                        }
                    }
                }
            }

            return transformedXml.DocumentElement;
        }

        /// <summary>
        /// Normalizes the request DataSet item name.
        /// </summary>
        /// <param name="name">The item name.</param>
        /// <returns>The normalized item name.</returns>
        private string NormalizeRequestName(string name)
        {
            StringBuilder builder = new StringBuilder(name.Length);

            bool upperNextChar = true;
            for (int i = 0; i < name.Length; i++)
            {
                // Hyphens and colons are dropped, and the character after each one is uppercased,
                // so a namespace prefix is merged into the name rather than removed.
                if (name[i] == '-' || name[i] == ':')
                {
                    upperNextChar = true;
                }
                else
                {
                    builder.Append(upperNextChar ? char.ToUpper(name[i]) : name[i]);
                    upperNextChar = false;
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Transforms the response data to IXIS conform format.
        /// </summary>
        /// <param name="responseDataSet">The response DataSet.</param>
        /// <returns>The transformed request XML.</returns>
        private XmlNode TransformResponseData(DataSet responseDataSet)
        {
            XmlDocument transformedXml = null; // The transformed request XML.
            XmlElement root = null; // The transformed XML root element.
            XmlElement tableElement = null; // The transformed XML table element.
            XmlElement columnElement = null; // The transformed XML column element.
            XmlAttribute attribute = null; // The transformed XML attribute element.
            string normalizedTableName = string.Empty; // Normalized response table name.
            int[] ownerIndex = null; // The response attribute owner column index.
            string[] normalizedColumnName = null; // Normalized response column name.
            string[] xmlType = null; // Column XML schema type.
            bool nullAttributeAdded = false; // The XSI nil attribute added.
            // When this is set, null columns are written as empty xsi:nil elements even when they
            // carry no attribute.
            bool dumpNullElements = UserProcess.Configuration.GetParameter(GApplicationCommon.DumpNullElements, false); // Dump null attributes for not existing optional elements.

            ObtainResponseSchema();

            transformedXml = new XmlDocument();
            root = transformedXml.CreateElement(null, m_csXrg, responseDataSet.Namespace);
            transformedXml.AppendChild(root);
            if (UserProcess.IxsExtReturned && UserProcess.Configuration.IxsExt != string.Empty)
            {
                attribute = transformedXml.CreateAttribute(m_csIxsExt);
                attribute.Value = UserProcess.Configuration.IxsExt;
                root.Attributes.Append(attribute);
            }

            foreach (DataTable dataTable in responseDataSet.Tables)
            {
                // Dataset names are turned into hyphenated XML names. For example "CisloDokladu"
                // becomes "Cislo-dokladu" for tables and elements.
                normalizedTableName = NormalizeResponseName(dataTable.TableName, true);

                NormalizeResponseColumns(dataTable, normalizedTableName, out normalizedColumnName, out ownerIndex, out xmlType);

                // An empty table is written as one empty element unless SkipEmptyTables is set.
                if (dataTable.Rows.Count == 0)
                {
                    if (!SkipEmptyTables) // backward compatible: if any table in response is empty, response is not accepted by client and generates an error
                    {
                        tableElement = transformedXml.CreateElement(null, normalizedTableName, dataTable.Namespace);
                        root.AppendChild(tableElement);
                    }
                }
                else
                {
                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        tableElement = transformedXml.CreateElement(null, normalizedTableName, dataTable.Namespace);
                        root.AppendChild(tableElement);

                        for (int columnIndex = 0; columnIndex < dataTable.Columns.Count; columnIndex++)
                        {
                            // Attribute columns are skipped here, because they are emitted only as
                            // attributes of their owner column's element.
                            if (ownerIndex[columnIndex] == -1)
                            {
                                columnElement = transformedXml.CreateElement(null, normalizedColumnName[columnIndex], dataTable.Namespace);

                                // Optional elements with null values must have at least one attribute, otherwise response is invalid.
                                if (dataRow[columnIndex] != System.DBNull.Value)
                                {
                                    columnElement.InnerText = GetResponseItemValue(dataRow[columnIndex], xmlType[columnIndex]);
                                }
                                nullAttributeAdded = false;

                                for (int hasAttributeIndex = 0; hasAttributeIndex < dataTable.Columns.Count; hasAttributeIndex++)
                                {
                                    if (ownerIndex[hasAttributeIndex] == columnIndex && dataRow[hasAttributeIndex] != System.DBNull.Value)
                                    {
                                        attribute = transformedXml.CreateAttribute(normalizedColumnName[hasAttributeIndex]);
                                        attribute.Value = GetResponseItemValue(dataRow[hasAttributeIndex], xmlType[hasAttributeIndex]);
                                        columnElement.Attributes.Append(attribute);
                                        nullAttributeAdded = true; // At least this is not null
                                    }
                                }

                                // A null value gets xsi:nil only when the element is actually
                                // written, that is when it has another attribute or null elements
                                // are dumped.
                                if (dataRow[columnIndex] == System.DBNull.Value && (nullAttributeAdded || dumpNullElements))
                                {
                                    attribute = transformedXml.CreateAttribute(m_csXsiNilAttribute, "http://www.w3.org/2001/XMLSchema-instance");
                                    attribute.Value = bool.TrueString.ToLower();
                                    columnElement.Attributes.Append(attribute);
                                }

                                // A null element that has no attributes is omitted, unless
                                // dumpNullElements is set.
                                if (dataRow[columnIndex] != System.DBNull.Value || nullAttributeAdded || dumpNullElements)
                                {
                                    tableElement.AppendChild(columnElement);
                                }
                            }
                        }
                    }
                }
            }

            return transformedXml.DocumentElement;
        }

        /// <summary>
        /// Normalizes the response DataSet item name.
        /// </summary>
        /// <param name="name">The item name.</param>
        /// <param name="firstCharUpper">The first character to uppercase.</param>
        /// <returns>The normalized item name.</returns>
        private string NormalizeResponseName(string name, bool firstCharUpper)
        {
            // This single table name is mapped explicitly, because the general rule would give
            // "Nakladove-stredisko2" with no hyphen before the digit.
            if (firstCharUpper && name == "NakladoveStredisko2") return "Nakladove-stredisko-2"; // NOXLAT

            StringBuilder builder = new StringBuilder(name.Length * 2);

            for (int i = 0; i < name.Length; i++)
            {
                if (i == 0)
                {
                    builder.Append(firstCharUpper ? char.ToUpper(name[i]) : char.ToLower(name[i]));
                }
                else
                {
                    // Each uppercase letter starts a new hyphenated lowercase word, so acronyms
                    // split per letter. For example "ABC" becomes "A-b-c".
                    if (char.IsUpper(name[i]))
                    {
                        builder.Append('-');
                    }
                    builder.Append(char.ToLower(name[i]));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Normalizes the response DataSet columns and locates table column owner (if column is attribute).
        /// </summary>
        /// <param name="dataTable">The response data table.</param>
        /// <param name="tableName">The response data table name.</param>
        /// <param name="normalizedName">The normalized columns names.</param>
        /// <param name="ownerColumnIndex">The column owner array.</param>
        /// <param name="xmlType">The column XML schema type.</param>
        private void NormalizeResponseColumns(DataTable dataTable, string tableName, out string[] normalizedName, out int[] ownerColumnIndex, out string[] xmlType)
        {
            string[] attributeParts = null;
            string attributePrefix = string.Format("{0}_", m_csAttributePrefix); // NOXLAT

            normalizedName = new string[dataTable.Columns.Count];
            ownerColumnIndex = new int[dataTable.Columns.Count];
            xmlType = new string[dataTable.Columns.Count];

            for (int columnIndex = 0; columnIndex < dataTable.Columns.Count; columnIndex++)
            {
                if (dataTable.Columns[columnIndex].ColumnName.StartsWith(attributePrefix)) // It's an attribute
                {
                    attributeParts = dataTable.Columns[columnIndex].ColumnName.Split('_');
                    // Only names with exactly three underscore parts whose middle part is an
                    // existing column are treated as attributes. Anything else, including a column
                    // name containing "_", is emitted as an ordinary element.
                    if (attributeParts.Length == 3)
                    {
                        ownerColumnIndex[columnIndex] = dataTable.Columns.IndexOf(attributeParts[1]);
                        if (ownerColumnIndex[columnIndex] > -1)
                        {
                            normalizedName[columnIndex] = NormalizeResponseName(attributeParts[2], false);
                            xmlType[columnIndex] = string.Empty;
                            continue;
                        }
                    }
                }

                // It's an element or an attribute without exisitng element
                normalizedName[columnIndex] = NormalizeResponseName(dataTable.Columns[columnIndex].ColumnName, true);
                ownerColumnIndex[columnIndex] = -1;
                // The schema type is looked up with the already normalized names, because the
                // response schema uses the XML names.
                xmlType[columnIndex] = FindResponseSchemaElementType(tableName, normalizedName[columnIndex]);
            }
        }

        /// <summary>
        /// Gets the response item value (element or attribute) converted to expected format.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <param name="xmlType">The XML schema item type.</param>
        /// <returns>The response item value.</returns>
        private string GetResponseItemValue(object item, string xmlType)
        {
            Type itemType = item.GetType();

            if (itemType == typeof(string))
            {
                string stringValue = item.ToString().Trim();
                if (UserProcess.FilterUnsupportedChars && GCommon.HasUnsupportedXmlChar(stringValue))
                {
                    return GCommon.NormalizeXml(stringValue);
                }
                return stringValue;
            }

            if (itemType == typeof(bool))
            {
                return item.ToString().ToLower();
            }

            if (itemType == typeof(DateTime))
            {
                DateTime dateValue = (DateTime)item;
                // In case of DateTime formatting datetime type is not considered - date format is applied
                if (xmlType == m_csDateXmlName || (xmlType == string.Empty && dateValue.Millisecond == 0 && dateValue.Second == 0 && dateValue.Minute == 0 && dateValue.Hour == 0))
                {
                    return dateValue.ToString(m_csDateFormat, DateTimeFormatInfo.InvariantInfo);
                }
                return dateValue.ToString(DateTimeFormatInfo.InvariantInfo.SortableDateTimePattern);
            }

            // The invariant culture keeps a '.' decimal separator whatever the server culture is.
            if (itemType == typeof(decimal)) return ((decimal)item).ToString(string.Empty, NumberFormatInfo.InvariantInfo);

            if (itemType == typeof(byte[])) return Convert.ToBase64String((byte[])item);

            return item.ToString().Trim();
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Gets the number of dataset rows.
        /// </summary>
        /// <param name="dataset">The dataset.</param>
        /// <returns>The number of dataset rows.</returns>
        private int GetRowsCount(DataSet dataset)
        {
            int rowsCount = 0;

            if (dataset != null)
            {
                foreach (DataTable table in dataset.Tables)
                {
                    rowsCount += table.Rows.Count;
                }
            }

            return rowsCount;
        }

        /// <summary>
        /// Loads response schema for XML type lookup.
        /// </summary>
        private void ObtainResponseSchema()
        {
            try
            {
                XmlDocument responseSchemaDocument = null; // The response schema document.
                string responseSchemaPath = GetResponseSchemaPath();

                if (responseSchemaPath != string.Empty)
                {
                    responseSchemaDocument = new XmlDocument();
                    responseSchemaDocument.Load(responseSchemaPath);
                    m_oResponseSchemaRootElement = responseSchemaDocument.DocumentElement;
                    m_oResponseSchemaNamespaceManager = new XmlNamespaceManager(responseSchemaDocument.NameTable);
                    m_oResponseSchemaNamespaceManager.AddNamespace(m_csXsdPrefix, m_csXsdNamespace);
                }
                else
                {
                    // The root element is not cleared here, so a schema loaded by an earlier call
                    // on this instance can still be used for type lookup.
                    m_oResponseSchemaNamespaceManager = null;
                }
            }
            catch
            {
                m_oResponseSchemaRootElement = null;
                m_oResponseSchemaNamespaceManager = null;
            }
        }

        /// <summary>
        /// Finds response schema element XML type.
        /// </summary>
        /// <param name="tableName">The response data table name.</param>
        /// <param name="columnName">The normalized columns name.</param>
        /// <returns>The column XML schema type.</returns>
        private string FindResponseSchemaElementType(string tableName, string columnName)
        {
            string xmlType = string.Empty; // The XML type.

            if (m_oResponseSchemaRootElement != null)
            {
                // Only a fixed layout is searched: the table as an inline element in the sequence
                // of the root element's complex type, and the column inside that table's own
                // inline sequence.
                string xPPath = string.Format("/{0}:schema/{0}:element/{0}:complexType/{0}:sequence/{0}:element[@name='{1}']", m_csXsdPrefix, tableName); // NOXLAT
                XmlNode columnSchemaElement = m_oResponseSchemaRootElement.SelectSingleNode(xPPath, m_oResponseSchemaNamespaceManager);
                if (columnSchemaElement != null)
                {
                    xPPath = string.Format("{0}:complexType/{0}:sequence/{0}:element[@name='{1}']", m_csXsdPrefix, columnName); // NOXLAT
                    XmlNode xmlTypeSchemaElement = columnSchemaElement.SelectSingleNode(xPPath, m_oResponseSchemaNamespaceManager);
                    if (xmlTypeSchemaElement != null && xmlTypeSchemaElement.Attributes != null)
                    {
                        XmlAttribute typeAttribute = xmlTypeSchemaElement.Attributes["type"]; // NOXLAT
                        if (typeAttribute != null)
                        {
                            string prefix = xmlTypeSchemaElement.GetPrefixOfNamespace(m_csXsdNamespace); // Can be different than m_csXsdPrefix
                            // Only built-in XSD types are returned, and only when the local prefix
                            // matches; any other type yields an empty string.
                            if (typeAttribute.Value.StartsWith(prefix + ":"))
                            {
                                xmlType = typeAttribute.Value.Substring(prefix.Length + 1).TrimEnd();
                            }
                        }
                    }
                }
            }

            return xmlType;
        }

        #endregion
    }
}
