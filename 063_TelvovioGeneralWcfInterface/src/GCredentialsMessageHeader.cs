/*
 * Carries a code in a message header and lets a receiver check it. When WCF writes the header,
 * OnWriteHeaderContents emits the code and a nonce: a fresh GUID with the code inserted in its
 * middle, passed through GCover.Cover. On receipt, Find selects both elements with shared, lazily
 * compiled XPath expressions and passes them to Verify, which uncovers the nonce and accepts it
 * only if the code sits at the expected place.
 */
using System;
using System.Reflection;
using System.ServiceModel.Channels;
using System.Xml;
using System.Xml.XPath;

namespace Telvovio.General.WcfInterface {
    #region Class  GCredentialsMessageHeader

    [Serializable()]
   public class GCredentialsMessageHeader : MessageHeader, IGObject {
      #region Constants
      private const string m_csName       = "Credentials";
      private const string m_csNamespace  = "http://www.credentials-header.example/header/credentials/v_1.0.0.0";
      private const string m_csCode       = "Code";
      private const string m_csNonce      = "Nonce";
      #endregion

      #region Private static members
      /// <summary>
      /// These are compiled on first use through the properties below and shared by all instances,
      /// and they rely on NamespaceManager to resolve the tns prefix.
      /// </summary>
      private static XPathExpression m_oCodeXPath;
      private static XPathExpression m_oNonceXPath;
      private static XmlNamespaceManager m_oNamespaceManager;
      #endregion

      #region Public properties
      public override string Name {
         get {
            return m_csName;
         }
      }

      public override string Namespace {
         get {
            return m_csNamespace;
         }
      }

      public string Code { get; set; }
      #endregion

      #region Private properties

      /// <summary>
      /// Generates a new covered nonce, embedding the code, each time it is read.
      /// </summary>
      private string Nonce {
         get {
            // The N format gives 32 hex digits, so code "AB" yields 16 digits, AB, then 16 digits:
            // 34 characters, the length Verify expects.
            string strNonce   = System.Guid.NewGuid().ToString("N");
            string strResult  = strNonce.Substring(0, 16) + Code.NotNullTrimmed() + strNonce.Substring(16);
            return GCover.Cover(strResult);
          }
      }
      #endregion

      #region Private static methods

      private static XmlNamespaceManager NamespaceManager {
         get {
            if (m_oNamespaceManager == null) {
               XmlNamespaceManager oNamespaceManager  = new XmlNamespaceManager(new NameTable());
               // Both XPath expressions use the tns prefix, so their elements match only in this
               // header's namespace.
               oNamespaceManager.AddNamespace("tns", m_csNamespace);
               m_oNamespaceManager = oNamespaceManager;
            }
            return m_oNamespaceManager;
         }
      }

      private static XPathExpression CodeXPath {
         get {
            if (m_oCodeXPath == null) {
               m_oCodeXPath = XPathExpression.Compile("./tns:Credentials/tns:Code", NamespaceManager);
            }
            return m_oCodeXPath;
         }
      }

      private static XPathExpression NonceXPath {
         get {
            if (m_oNonceXPath == null) {
               m_oNonceXPath = XPathExpression.Compile("./tns:Credentials/tns:Nonce", NamespaceManager);
            }
            return m_oNonceXPath;
         }
      }
      private static Assembly ThisAssembly { get { return typeof(GCredentialsMessageHeader).Assembly; } }
      #endregion

      protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion) {
         writer.WriteStartElement(m_csCode);
         writer.WriteString(Code.NotNullTrimmed());
         writer.WriteEndElement();

         writer.WriteStartElement(m_csNonce);
         // Nonce is rebuilt on each read, so every written header carries a different nonce for
         // the same code.
         writer.WriteString(Nonce.NotNullTrimmed());
         writer.WriteEndElement();
      }

      #region Static methods

      /// <summary>
      /// Both paths start at the current node, so the navigator must sit on the parent of
      /// Credentials. A null navigator or a missing element leaves an output empty, which Verify
      /// rejects.
      /// </summary>
      public static bool Find(XPathNavigator navigator, out string code, out string nonce) {
         try {
            code           = string.Empty;
            nonce          = string.Empty;
            XPathNavigator xitnCode = null;
            XPathNavigator xitnNonce = null;
            if (navigator != null) {
               xitnCode = navigator.SelectSingleNode(CodeXPath);
            }
            if (xitnCode != null) { 
               code = xitnCode.Value.NotNullTrimmed();
            }
            if (navigator != null) {
               xitnNonce = navigator.SelectSingleNode(NonceXPath);
            }
            if (xitnNonce != null) {
               nonce = xitnNonce.Value.NotNullTrimmed();
            }
            return Verify(ref code, ref nonce);
         } catch (Exception oException) {
            // Failures while selecting or reading are wrapped in a GException rather than returned
            // as false.
            throw new GException(23200083, ThisAssembly, oException);
         }
      }

      private static bool Verify(ref string code, ref string nonce) {
         bool result = false;
         try {
            if(code != string.Empty && nonce != string.Empty) {
               string strUncovered = GCover.Uncover(nonce);
               // This check mirrors the Nonce layout of 32 GUID digits plus the code, with the
               // code starting at index 16.
               if(strUncovered.Length == code.Length + 32 && strUncovered.Substring(16, code.Length) == code) {
                  result = true;
               }
            } 
         } catch {
         }
         // On failure both outputs are cleared, so callers never receive an unverified code.
         if(!result) {
            code  = string.Empty;
            nonce = string.Empty;
         }
         return result;
      }
      #endregion
   }

   #endregion
}
