/*
 * Sends a hand-built SOAP request to the endpoint Url and returns the element found in the
 * response body. Call runs Initialize, GetRequestEnvelope, GetRequestMessage, GetResponseMessage
 * and GetResponseEnvelope in that order. Release then clears the per-call fields in a finally
 * block. The method name, the service namespace and the lazily cached SOAP namespace and
 * XmlNamespaceManager are instance fields, so calls running at the same time on one instance would
 * share them. Channel errors and SOAP faults become GException, GNonFatalException or
 * GFaultException, each with its own code.
 */
using System;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
  public class GWcfDirectCall : GWcfClientBase<IRequestChannel>
  {
    #region ctor

    public GWcfDirectCall()
    {
    }

    #endregion

    #region Public Call methods

    /// <summary>
    /// The overloads without request data send an empty body or an empty method element and discard
    /// the returned element.
    /// </summary>
    public void Call(string methodName, string serviceNamespace)
    {
      Call(methodName, serviceNamespace, null, true);
    }

    public void Call(string methodName, string serviceNamespace, bool wrapped)
    {
      Call(methodName, serviceNamespace, null, wrapped);
    }

    public XmlElement Call(string methodName, string serviceNamespace, XmlElement requestData)
    {
      return Call(methodName, serviceNamespace, requestData, true);
    }

    /// <summary>
    /// In wrapped mode, methodName "GetData" and namespace "urn:x" give the body &lt;GetData
    /// xmlns='urn:x'&gt;&lt;requestXml&gt;data&lt;/requestXml&gt;&lt;/GetData&gt;. The result is
    /// then the first child of svc:GetDataResponse/svc:GetDataResult. Unwrapped mode takes the
    /// body's first child. Null is returned when the path is missing or its first child is not an
    /// element.
    /// </summary>
    public XmlElement Call(string methodName, string serviceNamespace, XmlElement requestData, bool wrapped)
    {
      try
      {
        Initialize(methodName, serviceNamespace, requestData, wrapped);
        var reqEnvelope = GetRequestEnvelope(requestData, wrapped);
        var reqMessage = GetRequestMessage(reqEnvelope);
        var resMessage = GetResponseMessage(reqMessage);
        var resEnvelope = GetResponseEnvelope(resMessage);
        if (wrapped)
        {
          return resEnvelope.SelectSingleNode($"/soap:Envelope/soap:Body/svc:{MethodName}Response/svc:{MethodName}Result", NamespaceManager)?.FirstChild as XmlElement;
        }
        return resEnvelope.SelectSingleNode("/soap:Envelope/soap:Body", NamespaceManager)?.FirstChild as XmlElement;
      }
      catch (Exception ex)
      {
        // GException types pass through unchanged; anything else is wrapped with the method name
        // and URL.
        if (ex is not GException)
          ex = new GException(23200025, ThisAssembly, ex, MethodName, Url);
        throw ex;
      }
      finally
      {
        // Clearing the cached namespace manager matters: without it the next call's XPath would
        // still bind svc to the previous service namespace.
        Release();
      }
    }

    #endregion

    #region Init

    private void Initialize(string methodName, string serviceNamespace, XmlElement requestData, bool wrapped)
    {
      try
      {
        // The name is trimmed before it is checked, so a whitespace-only name is rejected.
        if (methodName != null && (methodName = methodName.Trim()) != string.Empty)
          m_sMethodName = methodName.ToUpperFirstLetter();
        else
          throw new GArgumentException(23200026, nameof(methodName));

        if (serviceNamespace != null && (serviceNamespace = serviceNamespace.Trim()) != string.Empty)
          m_sServiceNamespace = serviceNamespace;
        else
        {
          // Only unwrapped calls fall back to the namespace of the request element; wrapped calls
          // must name it explicitly. ServiceNamespace is null at this point because Release
          // cleared it.
          if (!wrapped && requestData != null)
            m_sServiceNamespace = requestData.NamespaceURI;

          if (string.IsNullOrWhiteSpace(ServiceNamespace))
            throw new GArgumentException(23200027, nameof(serviceNamespace));
        }
      }
      catch (Exception ex)
      {
        // Argument exceptions raised above are also wrapped, under code 23200028.
        throw new GException(23200028, ThisAssembly, ex);
      }

      // This check is outside the try block, so its exception is not rewrapped.
      if (Url == string.Empty)
        throw new GException(23200029, 23200022, ThisAssembly);
    }

    #endregion

    #region Release

    private void Release()
    {
      m_sMethodName = null;
      m_sServiceNamespace = null;
      m_sSoapNamespace = null;
      m_oNamespaceManager = null;
    }

    #endregion

    #region Request / Response

    /// <summary>
    /// The soap and svc prefixes registered here are the ones the XPath queries in Call rely on.
    /// </summary>
    private XmlNamespaceManager GetNamespaceManager()
    {
      var nsmgr = new XmlNamespaceManager(new NameTable());
      nsmgr.AddNamespace("soap", SoapNamespace);
      nsmgr.AddNamespace("svc", ServiceNamespace);
      return nsmgr;
    }

    private XmlElement GetRequestEnvelope(XmlElement requestData, bool wrapped)
    {
      try
      {
        var reqXml = new XmlDocument();
        // The method name and namespace are inserted into the XML text directly, so they must form
        // a valid element name and a value that can sit in a single-quoted attribute.
        reqXml.LoadXml(string.Format("<soap:Envelope xmlns:soap='{0}'>" +
                                     "<soap:Body>" +
                                     "{1}" +
                                     "{2}" +
                                     "{3}" +
                                     "</soap:Body>" +
                                     "</soap:Envelope>",
                                     SoapNamespace,
                        wrapped ? string.Format("<{0} xmlns='{1}'>", MethodName, ServiceNamespace) : string.Empty,
          (wrapped && requestData != null) ? "<requestXml/>" : string.Empty,
                        wrapped ? string.Format("</{0}>", MethodName) : string.Empty));

        if (requestData != null)
        {
          // ImportNode makes a deep copy owned by reqXml, since a node from another document
          // cannot be appended here.
          var tmp = reqXml.ImportNode(requestData, true) as XmlElement;

          if (tmp != null)
          {
            if (wrapped)
              reqXml.DocumentElement.FirstChild.FirstChild.FirstChild.AppendChild(tmp);
            else
              reqXml.DocumentElement.FirstChild.AppendChild(tmp);
          }
        }
        return reqXml.DocumentElement;
      }
      catch (Exception ex)
      {
        throw new GException(23200030, ThisAssembly, ex);
      }
    }

    private Message GetRequestMessage(XmlElement envelope)
    {
      try
      {
        var reqMessage = Message.CreateMessage(new XmlNodeReader(envelope), int.MaxValue, SoapVersion);
        // The Action header is built by SoapAction from the service namespace and method name.
        reqMessage.Headers.To = new Uri(Url);
        reqMessage.Headers.Action = SoapAction;
        return reqMessage;
      }
      catch (Exception ex)
      {
        throw new GException(23200031, 23200030, ThisAssembly, ex);
      }
    }

    private Message GetResponseMessage(Message requestMessage)
    {
      IClientChannel channel = null;
      try
      {
        // A new channel is opened for each request and is always closed or aborted in the finally
        // block.
        channel = CreateChannel() as IClientChannel;
        return ((IRequestChannel)channel).Request(requestMessage);
      }
      catch (System.TimeoutException)
      {
        // Only timeouts are reported as non-fatal; security, missing-endpoint and other failures
        // each get their own fatal code.
        throw new GNonFatalException(23200032, 23200032, ThisAssembly, MethodName, Url);
      }
      catch (System.ServiceModel.Security.MessageSecurityException)
      {
        throw new GException(23200033, ThisAssembly, MethodName, Url);
      }
      catch (System.ServiceModel.EndpointNotFoundException)
      {
        throw new GException(23200077, ThisAssembly, MethodName, Url);
      }
      catch (Exception ex)
      {
        throw new GException(23200034, ThisAssembly, ex, MethodName, Url);
      }
      finally
      {
        if (channel != null)
        {
          // A faulted channel is aborted because Close on a faulted communication object throws.
          if (channel.State == CommunicationState.Faulted)
            channel.Abort();
          else if (channel.State != CommunicationState.Closed)
            channel.Close();
        }
      }
    }

    private XmlElement GetResponseEnvelope(Message responseMessage)
    {
      if (responseMessage == null)
        throw new GException(23200035, ThisAssembly);
      try
      {
        // Parsed faults that carry a user-message detail with a nonzero extended code become a
        // non-fatal exception with that code and text. Other faults are thrown as GFaultException,
        // using a generic one when parsing yields null.
        if (responseMessage.IsFault)
        {
          var msgFault = MessageFault.CreateFault(responseMessage, int.MaxValue);
          var fault = GFaultException.Parse(msgFault);
          if (fault == null)
            fault = new GFaultException(23200036, msgFault);
          if (fault.FaultDetail != null && fault.FaultDetail.Typ == GFaultDetail.FaultType.ZpravaUzivateli && fault.FaultDetail.RozsirenyKod != 0)
            throw new GNonFatalException(fault.FaultDetail.RozsirenyKod, 23200000, ThisAssembly, fault, fault.FaultDetail.UzivatelskyText);

          throw fault;
        }

        var resXml = new XmlDocument();
        // The message is serialized and reloaded as an XmlDocument so Call can query it with
        // XPath. The stream is rewound before Load, because after writing its position is at the
        // end.
        using (var stream = new System.IO.MemoryStream())
        {
          var writer = XmlWriter.Create(stream);
          responseMessage.WriteMessage(writer);
          writer.Flush();
          stream.Position = 0;
          resXml.Load(stream);
        }
        return resXml.DocumentElement;
      }
      catch (Exception ex)
      {
        if (ex is not GException)
          ex = new GException(23200037, ThisAssembly, ex);
        throw ex;
      }
    }

    #endregion

    #region Properties

    private string MethodName => m_sMethodName;

    private string ServiceNamespace => m_sServiceNamespace;

    private MessageVersion SoapVersion => m_eSoapVersion;

    private string SoapNamespace => m_sSoapNamespace ?? (m_sSoapNamespace = GWcfCommon.GetSoapNamespace(SoapVersion.Envelope));

    /// <summary>
    /// "urn:x" with "GetData" gives "urn:x/GetData", and "urn:x/" gives the same result without
    /// doubling the slash.
    /// </summary>
    private string SoapAction
    {
      get
      {
        if (!ServiceNamespace.EndsWith("/"))
          return string.Join("/", ServiceNamespace, MethodName);
        else
          return ServiceNamespace + MethodName;
      }
    }

    private XmlNamespaceManager NamespaceManager => m_oNamespaceManager ?? (m_oNamespaceManager = GetNamespaceManager());

    private static Assembly ThisAssembly => typeof(GWcfDirectCall).Assembly;

    #endregion

    #region Variables

    private string m_sMethodName, m_sServiceNamespace, m_sSoapNamespace;
    private XmlNamespaceManager m_oNamespaceManager;
    /// <summary>
    /// SOAP 1.1 is the only version this class sets, so SoapNamespace always derives from the SOAP
    /// 1.1 envelope.
    /// </summary>
    private MessageVersion m_eSoapVersion = MessageVersion.Soap11;

    #endregion
  }
}
