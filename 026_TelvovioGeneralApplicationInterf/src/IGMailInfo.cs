/*
 * Holds the mail settings as plain read-write properties. They cover the sender, recipients and
 * blacklist, the sending method with its server, port and credentials, the message format,
 * priority and size, and the choice of certificate for signing. Every property has a setter, so a
 * reader fills the object in and the sender only reads it.
 */
using System.Net.Mail;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Nastavení odesílání pošty (adresy, způsob a server, formát, podpis certifikátem, TLS), jak
    /// ho čte konfigurace aplikace (IGConfiguration.MailInfo) a používá SendMail serverového
    /// kontextu.
    /// </summary>
    public interface IGMailInfo
    {
        MailAddress From { get; set; }
        MailAddressCollection To { get; set; }
        MailAddressCollection Cc { get; set; }
        MailAddressCollection Bcc { get; set; }
        /// <summary>
        /// BlackList has the same collection type as To, Cc and Bcc.
        /// </summary>
        MailAddressCollection BlackList { get; set; }
        MailAddress ReplyTo { get; set; }
        GCommon.SendMailMethod Method { get; set; }
        string Server { get; set; }
        int Port { get; set; }
        string Prefix { get; set; }
        string Client { get; set; }
        string Profile { get; set; }
        string User { get; set; }
        string Password { get; set; }
        bool UseDialog { get; set; }
        GCommon.MailFormat Format { get; set; }
        MailPriority Priority { get; set; }
        int MaxSize { get; set; }
        bool SaveSent { get; set; }
        string Encoding { get; set; }
        bool Confirm { get; set; }
        bool Sign { get; set; }
        /// <summary>
        /// A signing certificate can be named by serial number or by thumbprint. The store is given
        /// by StoreLocation and StoreName, and the hash by HashAlgorithm.
        /// </summary>
        string CertificateSerialNo { get; set; }
        string CertificateThumbprint { get; set; }
        GHashAlgEnum HashAlgorithm { get; set; }
        GCertStoreStorageAccessType StoreLocation { get; set; }
        GCertStoreIdEnum StoreName { get; set; }
        bool NetCryptography { get; set; }
        /// <summary>
        /// UseSsl and UseTls are separate flags.
        /// </summary>
        bool UseSsl { get; set; }
        bool UseTls { get; set; }
        string IxsOap { get; set; }    }
}
