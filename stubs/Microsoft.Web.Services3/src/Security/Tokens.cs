// Stand-in for Microsoft.Web.Services3.Security.Tokens of Web Services Enhancements 3.0 (WSE3 is not served):
// the WS-Security UsernameToken (OASIS UsernameToken Profile: user name, password as text or digest, nonce,
// created), the token collection of a Security header, the token manager that gives a user's password (found in the
// configuration as WSE3 finds it) and the handler of the microsoft.web.services3 configuration section.
using System;
using System.Collections.ObjectModel;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        SendNone,
        SendHashed,
        SendPlainText
    }

    public abstract class SecurityToken
    {
        protected SecurityToken()
        {
            Id = "SecurityToken-" + Guid.NewGuid().ToString("D");
        }

        /// <summary>The wsu:Id by which signatures refer to the token.</summary>
        public string Id { get; protected set; }

        public abstract XmlElement GetXml(XmlDocument document);

        /// <summary>The key that a signature made with this token uses.</summary>
        internal abstract byte[] SigningKey { get; }
    }

    public class SecurityTokenCollection : Collection<SecurityToken>
    {
    }

    public class UsernameToken : SecurityToken
    {
        internal const string PasswordTextType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
        internal const string PasswordDigestType = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest";

        private readonly byte[] m_aNonce;
        private readonly string m_sCreated;
        private string m_sPasswordDigest;

        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Username = username ?? throw new ArgumentNullException(nameof(username));
            Password = password;
            PasswordOption = passwordOption;
            m_aNonce = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(m_aNonce);
            m_sCreated = XmlConvert.ToString(DateTime.UtcNow, "yyyy-MM-ddTHH:mm:ssZ");
        }

        /// <summary>Reads a wsse:UsernameToken element; the password is known only when it was sent as text.</summary>
        internal UsernameToken(XmlElement element)
        {
            Id = element.GetAttribute("Id", Security.WsuNamespace);
            Username = element["Username", Security.WsseNamespace]?.InnerText;
            XmlElement password = element["Password", Security.WsseNamespace];
            string nonce = element["Nonce", Security.WsseNamespace]?.InnerText;
            m_aNonce = string.IsNullOrEmpty(nonce) ? new byte[0] : Convert.FromBase64String(nonce);
            m_sCreated = element["Created", Security.WsuNamespace]?.InnerText ?? string.Empty;
            if (password == null)
                PasswordOption = PasswordOption.SendNone;
            else if (password.GetAttribute("Type") == PasswordDigestType)
            {
                PasswordOption = PasswordOption.SendHashed;
                m_sPasswordDigest = password.InnerText;
            }
            else
            {
                PasswordOption = PasswordOption.SendPlainText;
                Password = password.InnerText;
            }
        }

        public string Username { get; }

        public string Password { get; internal set; }

        public PasswordOption PasswordOption { get; }

        /// <summary>Base64(SHA-1(nonce + created + password)), as the UsernameToken profile defines the digest.</summary>
        internal string ComputeDigest(string password)
        {
            byte[] created = Encoding.UTF8.GetBytes(m_sCreated);
            byte[] secret = Encoding.UTF8.GetBytes(password ?? string.Empty);
            byte[] all = new byte[m_aNonce.Length + created.Length + secret.Length];
            Buffer.BlockCopy(m_aNonce, 0, all, 0, m_aNonce.Length);
            Buffer.BlockCopy(created, 0, all, m_aNonce.Length, created.Length);
            Buffer.BlockCopy(secret, 0, all, m_aNonce.Length + created.Length, secret.Length);
            using (SHA1 sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(all));
        }

        /// <summary>True when the password that the receiver knows matches what the token carries.</summary>
        internal bool Verify(string password)
        {
            switch (PasswordOption)
            {
                case PasswordOption.SendHashed:
                    return m_sPasswordDigest == ComputeDigest(password);
                case PasswordOption.SendPlainText:
                    return Password == password;
                default:
                    return false;
            }
        }

        /// <summary>P_SHA1(password, "WS-Security" + nonce + created), 20 bytes: the key of signatures made with the token.</summary>
        internal override byte[] SigningKey
        {
            get
            {
                byte[] label = Encoding.UTF8.GetBytes("WS-Security");
                byte[] created = Encoding.UTF8.GetBytes(m_sCreated);
                byte[] seed = new byte[label.Length + m_aNonce.Length + created.Length];
                Buffer.BlockCopy(label, 0, seed, 0, label.Length);
                Buffer.BlockCopy(m_aNonce, 0, seed, label.Length, m_aNonce.Length);
                Buffer.BlockCopy(created, 0, seed, label.Length + m_aNonce.Length, created.Length);
                using (var hmac = new HMACSHA1(Encoding.UTF8.GetBytes(Password ?? string.Empty)))
                {
                    byte[] a1 = hmac.ComputeHash(seed);
                    byte[] a1seed = new byte[a1.Length + seed.Length];
                    Buffer.BlockCopy(a1, 0, a1seed, 0, a1.Length);
                    Buffer.BlockCopy(seed, 0, a1seed, a1.Length, seed.Length);
                    return hmac.ComputeHash(a1seed);
                }
            }
        }

        public override XmlElement GetXml(XmlDocument document)
        {
            XmlElement token = document.CreateElement("wsse", "UsernameToken", Security.WsseNamespace);
            XmlAttribute id = document.CreateAttribute("wsu", "Id", Security.WsuNamespace);
            id.Value = Id;
            token.Attributes.Append(id);
            token.AppendChild(document.CreateElement("wsse", "Username", Security.WsseNamespace)).InnerText = Username;
            if (PasswordOption != PasswordOption.SendNone)
            {
                XmlElement password = document.CreateElement("wsse", "Password", Security.WsseNamespace);
                bool hashed = PasswordOption == PasswordOption.SendHashed;
                password.SetAttribute("Type", hashed ? PasswordDigestType : PasswordTextType);
                password.InnerText = hashed ? ComputeDigest(Password) : Password;
                token.AppendChild(password);
            }
            token.AppendChild(document.CreateElement("wsse", "Nonce", Security.WsseNamespace)).InnerText = Convert.ToBase64String(m_aNonce);
            token.AppendChild(document.CreateElement("wsu", "Created", Security.WsuNamespace)).InnerText = m_sCreated;
            return token;
        }
    }

    /// <summary>
    /// Gives the password of a user whose UsernameToken arrives; the receiving filter compares it with the token
    /// (text) or its digest, and takes it as the key of signatures made with the token.
    /// </summary>
    public class UsernameTokenManager
    {
        private static readonly Lazy<UsernameTokenManager> s_oConfigured = new Lazy<UsernameTokenManager>(FromConfiguration);

        public UsernameTokenManager()
        {
        }

        /// <summary>
        /// The manager of UsernameTokens as WSE3 finds it in the application's configuration (section
        /// microsoft.web.services3: security/securityTokenManager/add of the wsse namespace and localName UsernameToken),
        /// created with the child nodes of its element. Without one, this base manager: it knows no password (WSE3's
        /// would log the user on to Windows), so every token is refused.
        /// </summary>
        internal static UsernameTokenManager Configured => s_oConfigured.Value;

        private static UsernameTokenManager FromConfiguration()
        {
            XmlNode section = System.Configuration.ConfigurationManager.GetSection("microsoft.web.services3") as XmlNode;
            if (section != null)
                foreach (XmlElement add in section.SelectNodes("security/securityTokenManager/add"))
                    if (add.GetAttribute("localName") == "UsernameToken" && add.GetAttribute("namespace") == Security.WsseNamespace)
                        return (UsernameTokenManager)Activator.CreateInstance(Type.GetType(add.GetAttribute("type"), true), add.ChildNodes);
            return new UsernameTokenManager();
        }

        public UsernameTokenManager(XmlNodeList nodes)
        {
        }

        protected virtual string AuthenticateToken(UsernameToken token)
        {
            return null;
        }

        public virtual void CacheSecurityToken(SecurityToken token)
        {
        }

        /// <summary>Checks the token against the password that AuthenticateToken gives; a mismatch is a SecurityFault.</summary>
        public virtual void VerifyToken(SecurityToken token)
        {
            if (token is UsernameToken usernameToken)
            {
                string password = AuthenticateToken(usernameToken);
                if (password == null || !usernameToken.Verify(password))
                    throw new SecurityFault(SecurityFault.FailedAuthenticationMessage);
                usernameToken.Password = password;
                CacheSecurityToken(usernameToken);
            }
        }
    }
}

namespace Microsoft.Web.Services3.Configuration
{
    /// <summary>Handler of the microsoft.web.services3 configuration section: the section's XML as it stands.</summary>
    public class WebServicesConfiguration : System.Configuration.IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            return section;
        }
    }
}
