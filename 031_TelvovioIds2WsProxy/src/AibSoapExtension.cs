/*
 * Hooks into ASMX server messages at two stages. After a request is deserialized, it binds the
 * stored call context to the service module and method, checks the license, configures the service
 * and runs the service's own access check. Before a response is serialized, it handles any
 * exception. When the method carries AibExceptionAttribute, it logs the original and replaces it
 * with a fault carrying only the request ID. It also stores the exception in the in-memory log
 * when that is enabled. Client messages and other stages pass through untouched.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;

namespace Telvovio.Ids2.WsProxy;

sealed class AibSoapExtension : SoapExtension // System.Web.Services
{
    public override void ProcessMessage(SoapMessage message)
    {
        switch (message.Stage)
        {
            case SoapMessageStage.BeforeSerialize:
                if (message is SoapServerMessage serverMessageSerialize)
                {
                    BeforeSerialize(serverMessageSerialize);
                }

                break;
            case SoapMessageStage.AfterDeserialize:
                if (message is SoapServerMessage serverMessageStage)
                {
                    AfterDeserialize(serverMessageStage);
                }

                break;
        }
    }

    private void AfterDeserialize(SoapServerMessage serverMessage)
    {
        if (serverMessage.Server is BaseWebService webService)
        {
            // The call context is read from HttpContext.Items, so CreateAibCallContext must
            // already have stored it; otherwise the context read here is null.
            var aibModuleAttribute = DispatchCatalog.FindAsmxModuleIdentifier(webService.Module);
            IAibCallContext aibCallContext = AibPlatformProviderNET48
              .GetAibCallContextNET48(HttpContext.Current)
              .BindOldRequest(aibModuleAttribute, serverMessage.MethodInfo.Name);
            // The order is: license check, then configuration with the bound context, then the
            // service's own IsAllowed check.
            AibLicenseProvider.CheckLicenseOnAib(aibModuleAttribute, aibCallContext);
            if (serverMessage.Server is IGConfigurable conf)
                conf.Configure(aibCallContext);
            webService.IsAllowed();
        }
    }

    private AibExceptionAttribute FindAibExceptionAttributeOn(LogicalMethodInfo methodInfo)
    {
        return methodInfo.MethodInfo.GetCustomAttributes(typeof(AibExceptionAttribute))
          .OfType<AibExceptionAttribute>().FirstOrDefault();
    }

    private void BeforeSerialize(SoapServerMessage serverMessage)
    {
        // Successful calls need no handling.
        if (serverMessage.Exception == null) return;

        var aibCallContext = AibPlatformProviderNET48.GetAibCallContextNET48(HttpContext.Current);
        // Only the first AibExceptionAttribute found on the web method is used.
        var aibExceptionAttr = FindAibExceptionAttributeOn(serverMessage.MethodInfo);
        if (aibExceptionAttr != null)
        {
            var requestID = aibCallContext.RequestID;
            // log in original version
            this.LogOriginalException(requestID, aibExceptionAttr, serverMessage);
            //replace with secured fault
            serverMessage.Exception = CreateSecuredSOAPException(requestID, aibCallContext.Module);
        }

        //store exception to in memory log
        if (AibMemoryTarget.MemoryLoggingEnabled)
        {
            // Stores whichever exception is now on the message, so when the attribute is present
            // it is the secured fault rather than the original.
            AibObjectStorage.Store(AibMemoryTarget.FormatAibException(serverMessage.Exception, aibCallContext));
        }
    }

    private void LogOriginalException(string requestID, AibExceptionAttribute aibExceptionAttribute,
      SoapServerMessage serverMessage)
    {
        var logger = GLogManager.GetLogger(serverMessage.Server.GetType());
        // Wraps the SOAP exception's inner exception with the attribute's code and resource code,
        // and logs it under the service type's logger together with the request ID.
        var ge = new GException(aibExceptionAttribute.Code, aibExceptionAttribute.ResourceCode
          , serverMessage.Exception.InnerException);
        logger.Error(ge, $"SOAP-Error: {requestID}");
    }

    private SoapException CreateSecuredSOAPException(string requestID, AibModules module)
    {
        // The detail element holds one GAibSoapException element in the tempuri namespace whose
        // requestID attribute carries the ID. The message names only the module and the actor is
        // the raw request URL, so the original error text is not sent to the client.
        var xmlDoc = new XmlDocument();
        var detailNode = xmlDoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
          SoapException.DetailElementName.Namespace);
        var faultNode = xmlDoc.CreateNode(XmlNodeType.Element, "GAibSoapException", "http://tempuri.org/");
        var requestIdAttribute = xmlDoc.CreateAttribute("requestID");
        requestIdAttribute.Value = requestID;
        faultNode.Attributes.Append(requestIdAttribute);
        detailNode.AppendChild(faultNode);
        var ex = new SoapException($"Fault occurred - [{module}]", SoapException.ServerFaultCode,
          HttpContext.Current.Request.RawUrl, detailNode);
        return ex;
    }

    /// <summary>
    /// Resolved from the service catalog on each access rather than kept in a field.
    /// </summary>
    private static IGAppMessageStorage AibObjectStorage => GServiceCatalog.Mediate<IGAppMessageStorage>();

    private static IAibDispatchCatalog DispatchCatalog => GServiceCatalog.Mediate<IAibDispatchCatalog>();

    /// <summary>
    /// No initializer is produced, so Initialize has nothing to store.
    /// </summary>
    public override object GetInitializer(Type serviceType)
    {
        return null;
    }

    public override object GetInitializer(LogicalMethodInfo methodInfo, SoapExtensionAttribute attribute)
    {
        return null;
    }

    public override void Initialize(object initializer)
    {
    }
}
