/*
 * Converts between request objects and SOAP 1.1 envelope files, and reads an envelope's topic
 * header to tell which operation it carries. GetOperationType loads the file into an XPath
 * document and matches the trimmed topic against two fixed values. The serialize and deserialize
 * pairs go through TypedMessageConverter with XmlSerializer formatting. Each public method wraps
 * any failure in a GException with its own code, and a shared namespace manager maps the prefixes
 * the XPath query uses.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  public class GMs2014Common : IGObject
  {
    #region Type operation

    /// <summary>
    /// Unsupported is the result for any envelope whose topic is missing or matches neither known
    /// value.
    /// </summary>
    public enum Operation
    {
      SendDocument,
      SendCommitment,
      Unsupported
    }

    #endregion

    #region Internal members (namespace manager)

    /// <summary>
    /// Built on first access through NamespaceManager and then reused for every query.
    /// </summary>
    private static XmlNamespaceManager m_oNamespaceManager = null;

    private static XmlNamespaceManager NamespaceManager
    {
      get
      {
        if (m_oNamespaceManager == null)
        {
          m_oNamespaceManager = GetNamespaceManager();
        }
        return m_oNamespaceManager;
      }
    }
    #endregion

    #region Private members

    private static Assembly ThisAssembly { get { return typeof(GMs2014Common).Assembly; } }

    #endregion

    #region API methods

    public static Operation GetOperationType(string path)
    {
      try
      {
        // The query needs the soap and prop prefixes from NamespaceManager; a file without this
        // header path yields null and therefore Unsupported.
        XPathNavigator oTopicNode = ReadData(path).SelectSingleNode("/soap:Envelope/soap:Header/prop:properties/prop:topic", NamespaceManager);
        if (oTopicNode != null && oTopicNode.Value != null)
        {
          // The comparison is exact and case-sensitive after trimming, so surrounding spaces or
          // line breaks are tolerated but any other difference is not.
          if (oTopicNode.Value.Trim() == "http://ms14xsd.mssf.cz/")
            return Operation.SendDocument;
          else if (oTopicNode.Value.Trim() == "http://ms14xsd.mssf.cz/commitmentResponse")
            return Operation.SendCommitment;
        }
        return Operation.Unsupported;
      }
      catch (Exception oException)
      {
        // This also rewraps the GException from ReadData, so a missing or unreadable file surfaces
        // under this code with the read error inside.
        throw new GException(23200015, ThisAssembly, oException);
      }
    }

    public static void SerializeSendDocumentRequest(GMs2014SendDocumentRequest data, string filePath)
    {
      try
      {
        SerializeData("SendDocument", data, filePath);
      }
      catch (Exception oException)
      {
        throw new GException(23200017, ThisAssembly, oException, filePath);
      }
    }

    public static void SerializeSendCommitmentRequest(GMs2014SendCommitmentRequest data, string filePath)
    {
      try
      {
        SerializeData("SendCommitment", data, filePath);
      }
      catch (Exception oException)
      {
        throw new GException(23200018, ThisAssembly, oException, filePath);
      }
    }

    public static GMs2014SendDocumentRequest DeserializeSendDocumentRequest(string filePath)
    {
      try
      {
        return DeserializeData<GMs2014SendDocumentRequest>(filePath);
      }
      catch (Exception oException)
      {
        throw new GException(23200019, ThisAssembly, oException, filePath);
      }
    }

    public static GMs2014SendCommitmentRequest DeserializeSendCommitmentRequest(string filePath)
    {
      try
      {
        return DeserializeData<GMs2014SendCommitmentRequest>(filePath);
      }
      catch (Exception oException)
      {
        throw new GException(23200020, ThisAssembly, oException, filePath);
      }
    }
    #endregion

    #region Internal implementation

    /// <summary>
    /// GetOperationType's query uses the soap and prop prefixes; the other two map the services and
    /// endpoints header namespaces.
    /// </summary>
    private static XmlNamespaceManager GetNamespaceManager()
    {
      XmlNamespaceManager oNamespaceManager = new XmlNamespaceManager(new NameTable());
      oNamespaceManager.AddNamespace("soap", "http://schemas.xmlsoap.org/soap/envelope/");
      oNamespaceManager.AddNamespace("prop", "http://schemas.biztalk.org/btf-2-0/properties");
      oNamespaceManager.AddNamespace("svc", "http://schemas.biztalk.org/btf-2-0/services");
      oNamespaceManager.AddNamespace("eps", "http://schemas.biztalk.org/btf-2-0/endpoints");

      return oNamespaceManager;
    }

    /// <summary>
    /// A blank path leaves the result null, which is reported with code 23200012; load failures
    /// from a missing or malformed file get code 23200011.
    /// </summary>
    private static XPathNavigator ReadData(string path)
    {
      XPathNavigator oResult = null;
      try
      {
        if (!String.IsNullOrWhiteSpace(path))
        {
          oResult = new XPathDocument(path).CreateNavigator();
        }
      }
      catch (Exception oException)
      {
        throw new GException(23200011, ThisAssembly, oException, path);
      }
      if (oResult == null)
      {
        throw new GException(23200012, 23200011, ThisAssembly, path);
      }
      return oResult;
    }

    /// <summary>
    /// Nothing is written when data is null or the path is blank, so the caller gets neither a file
    /// nor an error.
    /// </summary>
    private static void SerializeData(string action, Object data, string filePath)
    {
      if (data != null && !String.IsNullOrWhiteSpace(filePath))
      {
        // The writer creates or overwrites the file as UTF-8 and indents the output.
        using (XmlTextWriter oXmlTextWriter = new XmlTextWriter(filePath, Encoding.UTF8))
        {
          oXmlTextWriter.Formatting = System.Xml.Formatting.Indented;

          // The converter is built for the runtime type of data, so that object's message-contract
          // attributes decide which members become headers and which go into the body.
          TypedMessageConverter oConverter = TypedMessageConverter.Create(data.GetType(), action, new XmlSerializerFormatAttribute());
          Message message = oConverter.ToMessage(data, MessageVersion.Soap11);
          message.WriteMessage(oXmlTextWriter);

          oXmlTextWriter.Flush();
        }
      }
    }

    /// <summary>
    /// Returns null for a blank path; otherwise the file must exist, because FileMode.Open throws
    /// when it does not.
    /// </summary>
    private static T DeserializeData<T>(string filePath) where T : class
    {
      if (String.IsNullOrWhiteSpace(filePath))
      {
        return null;
      }
      using (FileStream oFileStream = new FileStream(filePath, FileMode.Open))
      using (XmlDictionaryReader oReader = XmlDictionaryReader.CreateTextReader(oFileStream, XmlDictionaryReaderQuotas.Max))
      {
        // Reader quotas and the header size limit are set to their maximums, so the envelope is
        // not cut off by size limits.
        Message message = Message.CreateMessage(oReader, Int32.MaxValue, MessageVersion.Soap11);

        TypedMessageConverter oConverter = TypedMessageConverter.Create(typeof(T), null, new XmlSerializerFormatAttribute());

        Object data = oConverter.FromMessage(message);

        // A result of any other type, including a subclass of T, becomes null instead of causing
        // an invalid cast.
        return data.GetType() != typeof(T) ? null : (T)data;
      }
    }
    #endregion
  }
}
