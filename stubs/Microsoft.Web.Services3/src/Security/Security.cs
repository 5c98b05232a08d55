// Stand-in for Microsoft.Web.Services3.Security of Web Services Enhancements 3.0 (WSE3 is not served): the
// wsse:Security header of one actor (its tokens and signatures), the filters that write it into an outgoing
// envelope and read and check it in an incoming one, XML signatures keyed by a token, and SecurityFault.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3.Security
{
    public interface ISecurityElement
    {
    }

    public class SecurityElementCollection : Collection<ISecurityElement>
    {
    }

    [Flags]
    public enum SignatureOptions
    {
        IncludeNone = 0,
        IncludeAddressing = 1,
        IncludeTimestamp = 2,
        IncludeSoapBody = 4,
        IncludeAll = IncludeAddressing | IncludeTimestamp | IncludeSoapBody
    }

    public class SecurityFault : System.Web.Services.Protocols.SoapHeaderException
    {
        public const string FailedAuthenticationMessage = "The security token could not be authenticated or authorized";
        public const string FailedCheckMessage = "The signature or decryption was invalid";

        public SecurityFault(string message)
            : base(message, new XmlQualifiedName("FailedAuthentication", Security.WsseNamespace))
        {
        }
    }

    /// <summary>One ds:Reference of a signature: the URI ("#id") of the signed element and its transforms.</summary>
    public class SignatureReference : Reference
    {
        public SignatureReference(string uri)
            : base(uri)
        {
            DigestMethod = "http://www.w3.org/2000/09/xmldsig#sha1";
        }
    }

    public class SignedInfoReferences
    {
        internal readonly List<SignatureReference> m_oReferences = new List<SignatureReference>();

        public IList<SignatureReference> References => m_oReferences;
    }

    /// <summary>An XML signature (HMAC-SHA1) made with the key of a token over the body and the added references.</summary>
    public class MessageSignature : ISecurityElement
    {
        public MessageSignature(SecurityToken token)
        {
            SigningToken = token ?? throw new ArgumentNullException(nameof(token));
        }

        public SecurityToken SigningToken { get; }

        public SignatureOptions SignatureOptions { get; set; } = SignatureOptions.IncludeSoapBody;

        public SignedInfoReferences SignedInfo { get; } = new SignedInfoReferences();

        public void AddReference(SignatureReference reference)
        {
            SignedInfo.m_oReferences.Add(reference);
        }

        internal XmlElement Sign(SoapEnvelope envelope)
        {
            var signedXml = new IdSignedXml(envelope);
            // Only IncludeSoapBody has an effect here. IncludeTimestamp and IncludeAddressing add
            // no reference, whereas WSE3 also signs the timestamp and the WS-Addressing headers
            // when they are set.
            if ((SignatureOptions & SignatureOptions.IncludeSoapBody) != 0)
            {
                var body = new SignatureReference("#" + Security.EnsureId(envelope.Body));
                body.AddTransform(new Xml.XmlDsigExcC14NTransform());
                signedXml.AddReference(body);
            }
            foreach (SignatureReference reference in SignedInfo.m_oReferences)
                signedXml.AddReference(reference);
            signedXml.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            var keyInfo = new KeyInfo();
            keyInfo.AddClause(new KeyInfoNode(Security.TokenReference(envelope, SigningToken.Id)));
            signedXml.KeyInfo = keyInfo;
            // Every signature here is HMAC-SHA1 keyed by the token's SigningKey. WSE3 takes the
            // algorithm from the token, for example RSA-SHA1 for an X.509 token.
            using (var hmac = new HMACSHA1(SigningToken.SigningKey))
                signedXml.ComputeSignature(hmac);
            return signedXml.GetXml();
        }

        /// <summary>Reads a received ds:Signature and checks it with the key of its token (SecurityFault when it fails).</summary>
        internal static MessageSignature Check(SoapEnvelope envelope, XmlElement signature, SecurityTokenCollection tokens)
        {
            var signedXml = new IdSignedXml(envelope);
            signedXml.LoadXml(signature);
            XmlNodeList tokenRefs = signature.GetElementsByTagName("Reference", Security.WsseNamespace);
            string tokenId = tokenRefs.Count > 0 ? ((XmlElement)tokenRefs[0]).GetAttribute("URI").TrimStart('#') : null;
            SecurityToken token = null;
            foreach (SecurityToken t in tokens)
                if (t.Id == tokenId)
                    token = t;
            if (token == null)
                throw new SecurityFault(SecurityFault.FailedCheckMessage);
            using (var hmac = new HMACSHA1(token.SigningKey))
                if (!signedXml.CheckSignature(hmac))
                    throw new SecurityFault(SecurityFault.FailedCheckMessage);
            var result = new MessageSignature(token) { SignatureOptions = SignatureOptions.IncludeNone };
            string bodyId = envelope.Body?.GetAttribute("Id", Security.WsuNamespace);
            foreach (Reference reference in signedXml.SignedInfo.References)
            {
                if (!string.IsNullOrEmpty(bodyId) && reference.Uri == "#" + bodyId)
                    result.SignatureOptions |= SignatureOptions.IncludeSoapBody;
                else
                    result.SignedInfo.m_oReferences.Add(new SignatureReference(reference.Uri));
            }
            return result;
        }

        /// <summary>SignedXml that also finds elements by wsu:Id.</summary>
        private sealed class IdSignedXml : SignedXml
        {
            public IdSignedXml(XmlDocument document) : base(document) { }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement element = base.GetIdElement(document, idValue);
                if (element != null)
                    return element;
                foreach (XmlElement candidate in document.SelectNodes("//*[@*[local-name()='Id']]"))
                    if (candidate.GetAttribute("Id", Security.WsuNamespace) == idValue)
                        return candidate;
                return null;
            }
        }
    }

    /// <summary>The wsse:Security header addressed to one actor.</summary>
    public class Security
    {
        public const string WsseNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string WsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        public Security(string actor)
        {
            Actor = actor ?? string.Empty;
        }

        public string Actor { get; }

        public SecurityTokenCollection Tokens { get; } = new SecurityTokenCollection();

        public SecurityElementCollection Elements { get; } = new SecurityElementCollection();

        /// <summary>The wsu:Timestamp of the header (created now, expiring after TtlInSeconds).</summary>
        public Utility.Timestamp Timestamp { get; } = new Utility.Timestamp();

        internal static string EnsureId(XmlElement element)
        {
            string id = element.GetAttribute("Id", WsuNamespace);
            if (string.IsNullOrEmpty(id))
            {
                id = "Id-" + Guid.NewGuid().ToString("D");
                XmlAttribute attribute = element.OwnerDocument.CreateAttribute("wsu", "Id", WsuNamespace);
                attribute.Value = id;
                element.Attributes.Append(attribute);
            }
            return id;
        }

        internal static XmlElement TokenReference(XmlDocument document, string tokenId)
        {
            XmlElement str = document.CreateElement("wsse", "SecurityTokenReference", WsseNamespace);
            XmlElement reference = document.CreateElement("wsse", "Reference", WsseNamespace);
            reference.SetAttribute("URI", "#" + tokenId);
            str.AppendChild(reference);
            return str;
        }

        /// <summary>Writes the tokens and the signatures into a new wsse:Security header of the envelope.</summary>
        internal void WriteTo(SoapEnvelope envelope, bool mustUnderstand)
        {
            XmlElement header = envelope.CreateElement("wsse", "Security", WsseNamespace);
            if (Actor.Length > 0)
                header.SetAttribute("actor", SoapEnvelope.SoapNamespace, Actor);
            if (mustUnderstand)
                header.SetAttribute("mustUnderstand", SoapEnvelope.SoapNamespace, "1");
            envelope.EnsureHeader().AppendChild(header);
            header.AppendChild(Timestamp.GetXml(envelope));
            foreach (SecurityToken token in Tokens)
                header.AppendChild(token.GetXml(envelope));
            foreach (ISecurityElement element in Elements)
                if (element is MessageSignature signature)
                    header.AppendChild(envelope.ImportNode(signature.Sign(envelope), true));
        }

        /// <summary>Finds the wsse:Security header of the actor, or null.</summary>
        internal static XmlElement Find(SoapEnvelope envelope, string actor)
        {
            if (envelope.Header == null)
                return null;
            foreach (XmlNode node in envelope.Header.ChildNodes)
                if (node is XmlElement e && e.LocalName == "Security" && e.NamespaceURI == WsseNamespace
                    && e.GetAttribute("actor", SoapEnvelope.SoapNamespace) == (actor ?? string.Empty))
                    return e;
            return null;
        }
    }

    /// <summary>Builds the Security header of an outgoing message: SecureMessage fills it, the filter writes it.</summary>
    public abstract class SendSecurityFilter : SoapFilter
    {
        private readonly string m_sActor;
        private readonly bool m_bClientSide;

        protected SendSecurityFilter(string serviceActor, bool clientSide)
        {
            m_sActor = serviceActor;
            m_bClientSide = clientSide;
        }

        public abstract void SecureMessage(SoapEnvelope envelope, Security security);

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            var security = new Security(m_sActor);
            SecureMessage(envelope, security);
            if (security.Tokens.Count > 0 || security.Elements.Count > 0)
                security.WriteTo(envelope, true);
            return SoapFilterResult.Continue;
        }
    }

    /// <summary>
    /// Reads the Security header of an incoming message: each UsernameToken is verified by the token manager of the
    /// configuration (UsernameTokenManager.Configured), each signature is checked with the key of its token, then
    /// ValidateMessageSecurity decides.
    /// </summary>
    public abstract class ReceiveSecurityFilter : SoapFilter
    {
        private readonly string m_sActor;
        private readonly bool m_bClientSide;

        protected ReceiveSecurityFilter(string serviceActor, bool clientSide)
        {
            m_sActor = serviceActor;
            m_bClientSide = clientSide;
        }

        public abstract void ValidateMessageSecurity(SoapEnvelope envelope, Security security);

        public override SoapFilterResult ProcessMessage(SoapEnvelope envelope)
        {
            var security = new Security(m_sActor);
            XmlElement header = Security.Find(envelope, m_sActor);
            if (header != null)
            {
                // Only wsse:UsernameToken elements become tokens here, and the wsu:Timestamp is
                // never checked for expiry. WSE3 rejects an expired message and also reads other
                // token kinds.
                foreach (XmlNode node in header.ChildNodes)
                {
                    if (node is XmlElement e && e.LocalName == "UsernameToken" && e.NamespaceURI == Security.WsseNamespace)
                    {
                        var token = new UsernameToken(e);
                        UsernameTokenManager.Configured.VerifyToken(token);
                        security.Tokens.Add(token);
                    }
                }
                foreach (XmlNode node in header.ChildNodes)
                    if (node is XmlElement e && e.LocalName == "Signature" && e.NamespaceURI == SignedXml.XmlDsigNamespaceUrl)
                        security.Elements.Add(MessageSignature.Check(envelope, e, security.Tokens));
                if (!m_bClientSide)
                {
                    RequestSoapContext.Current.Security.Tokens.Clear();
                    foreach (SecurityToken token in security.Tokens)
                        RequestSoapContext.Current.Security.Tokens.Add(token);
                }
            }
            ValidateMessageSecurity(envelope, security);
            return SoapFilterResult.Continue;
        }
    }
}

namespace Microsoft.Web.Services3.Security.Utility
{
    /// <summary>wsu:Timestamp of a Security header: Created and Expires (Created + TtlInSeconds; 0: no Expires).</summary>
    public class Timestamp
    {
        public long TtlInSeconds { get; set; } = 300;

        internal XmlElement GetXml(XmlDocument document)
        {
            DateTime created = DateTime.UtcNow;
            XmlElement timestamp = document.CreateElement("wsu", "Timestamp", Security.WsuNamespace);
            Security.EnsureId(timestamp);
            XmlElement element = document.CreateElement("wsu", "Created", Security.WsuNamespace);
            element.InnerText = XmlConvert.ToString(created, "yyyy-MM-ddTHH:mm:ssZ");
            timestamp.AppendChild(element);
            if (TtlInSeconds > 0)
            {
                element = document.CreateElement("wsu", "Expires", Security.WsuNamespace);
                element.InnerText = XmlConvert.ToString(created.AddSeconds(TtlInSeconds), "yyyy-MM-ddTHH:mm:ssZ");
                timestamp.AppendChild(element);
            }
            return timestamp;
        }
    }
}

namespace Microsoft.Web.Services3.Security.Xml
{
    /// <summary>Exclusive XML canonicalization (the transform WSE3 names in its own namespace).</summary>
    public class XmlDsigExcC14NTransform : System.Security.Cryptography.Xml.XmlDsigExcC14NTransform
    {
    }
}
