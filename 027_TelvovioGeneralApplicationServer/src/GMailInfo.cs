using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationServer.NLog.Extensions;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// <para>Základní jmenné prostory</para>
    /// <para>ApplicationServer</para>
    /// <para>11.06.2007 14:15:41</para>
    /// <summary>
    /// <para>Core classes describing mail information</para>
    /// <para>GMailInfo</para>
    /// </summary>
    [Serializable, SecuritySafeCritical]
    public class GMailInfo : MarshalByRefObject, IGMailInfo, ISerializable, IGObject
    {
        #region Constant declarations

        private const string m_csSerializationName = "MailInfo";

        private const string m_csFromAddress = "gin_gms_sndaddr";

        private const string m_csFromName = "gin_gms_sndname";

        private const string m_csMailMethod = "gin_gms_typesnd";

        private const string m_csMailServer = "gin_gms_hostsnd";

        private const string m_csMailPort = "gin_gms_prtsmtp";

        private const string m_csMailPrefix = "gin_gms_prismtp";

        private const string m_csMailProfile = "gin_gms_mapiprf";

        private const string m_csMailUser = "gin_gms_usrsmtp";

        private const string m_csMailPassword = "gin_gms_pswsmtp";

        private const string m_csMailUseDialog = "gin_gms_dialog";

        private const string m_csMailMaxSize = "gin_gms_msgmaxs";

        private const string m_csMailEncoding = "gin_gms_kod";

        private const string m_csMailConfirm = "gin_gms_odesvp";

        private const string m_csMailSign = "gin_gms_sign";

        private const string m_csUseSSL = "gin_gms_sslprot";

        private const string m_csUseTLS = "gin_gms_tlsprot";

        private const string m_csMailHashAlgorithm = "gin_gms_emlalgp";

        private const string m_csSmtpPrefix = "SMTP:";

        private const string m_csImplicitProfile = "@implicitni@";

        private const string m_csDefaultProfile = "default";

        private const string m_csLessThanCharEntity = "&lt;";

        private const string m_csGreaterThanCharEntity = "&gt;";

        private const string m_csMailOffice365Profile = "gin_gms_xoauth";

        #endregion

        #region Private class members declarations

        private MailAddress m_oFrom;

        private MailAddressCollection m_oTo;

        private MailAddressCollection m_oCc;

        private MailAddressCollection m_oBcc;

        private MailAddressCollection m_oBlackList;

        private MailAddress m_oReplyTo;

        /// <summary>
        /// -1 is not a defined send method and marks "not yet configured" for the fallback chain in
        /// OnInitialize.
        /// </summary>
        private GCommon.SendMailMethod m_eMethod = (GCommon.SendMailMethod)(-1);

        private string m_sServer = string.Empty;

        private int m_nPort;

        private string m_sPrefix = string.Empty;

        private string m_sClient = string.Empty;

        private string m_sProfile = string.Empty;

        private string m_sUser = string.Empty;

        private string m_sPassword = string.Empty;

        /// <summary>
        /// The byte holds three states: 0xff means unset, while 0 and 1 are explicit values.
        /// UseDialog reads any non-zero value as true, so an unset dialog flag reports true.
        /// </summary>
        private byte m_byUseDialog = 0xff;

        private int m_nMaxSize;

        private bool m_bSaveSent = true;

        private string m_sEncoding = string.Empty;

        /// <summary>
        /// Unset is 0xff. Confirm reports true only for exactly 1, so an unset flag reads as false.
        /// </summary>
        private byte m_byConfirm = 0xff;

        /// <summary>
        /// Unset is 0xff. Sign reports true only for exactly 1, so an unset flag reads as false.
        /// </summary>
        private byte m_bySign = 0xff;

        private string m_sCertificateSerialNo = string.Empty;

        private string m_sCertificateThumbprint = string.Empty;

        private GCommon.MailFormat m_eFormat;

        private MailPriority m_ePriority;

        private GServerContext m_oServerContext;

        private IGConfiguration m_oConfiguration;

        private GHashAlgEnum m_eHashAlgorithm;

        private GCertStoreStorageAccessType m_eStoreLocation = GCertStoreStorageAccessType.CurrentUser;

        private GCertStoreIdEnum m_eStoreName;

        private bool m_bNetCryptography;

        /// <summary>
        /// Null means "never assigned", which ParseDatabaseConfiguration relies on. The property
        /// reports null as false.
        /// </summary>
        private bool? m_bUseSsl;

        private bool? m_bUseTls;

        private string m_sIxsOap = string.Empty;

        #endregion

        #region Private static readonly members declarations

        private static readonly IGLogger NLog = GLogManager.CurrentClassLogger();

        #endregion

        #region Public static properties

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Název XML elementu, do kterého bude instance serializována.</para>
        /// <para>SerializationName</para>
        /// </summary>
        /// <value>
        /// <para>Název XML elementu, do kterého bude instance serializována.</para>
        /// </value>
        // ReSharper disable once CommentTypo
        public static string SerializationName => m_csSerializationName;

        #endregion

        #region Private static properties

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Reference aktuálního assembly.</para>
        /// <para>ThisAssembly</para>
        /// </summary>
        /// <value>
        /// <para>Reference aktuálního assembly.</para>
        /// </value>
        private static Assembly ThisAssembly => typeof(GMailInfo).Assembly;

        #endregion

        #region Private properties

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Reference datového kontextu.</para>
        /// <para>ServerContext</para>
        /// </summary>
        /// <value>
        /// <para>Reference datového kontextu.</para>
        /// </value>
        private GServerContext ServerContext
        {
            // Lazily created and then reused for the life of the instance.
            get
            {
                if (m_oServerContext == null)
                {
                    m_oServerContext = new GServerContext();
                }

                return m_oServerContext;
            }
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Interface pro přístup do konfiguračních souborů.</para>
        /// <para>Configuration</para>
        /// </summary>
        /// <value>
        /// <para>Interface pro přístup do konfiguračních souborů.</para>
        /// </value>
        private IGConfiguration Configuration
        {
            get
            {
                // Built from the server context on first use and then cached.
                if (m_oConfiguration == null)
                {
                    m_oConfiguration = ServerContext.GetConfiguration();
                }

                return m_oConfiguration;
            }
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Interface this objektu.</para>
        /// <para>This</para>
        /// </summary>
        /// <value>
        /// <para>Interface this objektu.</para>
        /// </value>
        private IGMailInfo This => this;

        #endregion

        #region Explicit interface declarations

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresa odesilatele.</para>
        /// <para>IGMailInfo.From</para>
        /// </summary>
        /// <value>
        /// <para>Adresa odesilatele.</para>
        /// </value>
        MailAddress IGMailInfo.From
        {
            get => m_oFrom;
            set => m_oFrom = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresy prijemcu.</para>
        /// <para>IGMailInfo.To</para>
        /// </summary>
        /// <value>
        /// <para>Adresy prijemcu.</para>
        /// </value>
        MailAddressCollection IGMailInfo.To
        {
            get => m_oTo;
            set => m_oTo = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresy kopii.</para>
        /// <para>IGMailInfo.Cc</para>
        /// </summary>
        /// <value>
        /// <para>Adresy kopii.</para>
        /// </value>
        MailAddressCollection IGMailInfo.Cc
        {
            get => m_oCc;
            set => m_oCc = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresy skrytych kopii.</para>
        /// <para>IGMailInfo.Bcc</para>
        /// </summary>
        /// <value>
        /// <para>Adresy skrytych kopii.</para>
        /// </value>
        MailAddressCollection IGMailInfo.Bcc
        {
            get => m_oBcc;
            set => m_oBcc = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresy, na ktere se neodesila.</para>
        /// <para>IGMailInfo.BlackList</para>
        /// </summary>
        /// <value>
        /// <para>Adresy, na ktere se neodesila.</para>
        /// </value>
        MailAddressCollection IGMailInfo.BlackList
        {
            get => m_oBlackList;
            set => m_oBlackList = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresa odesilatele, kteremu se ma odpovidat.</para>
        /// <para>IGMailInfo.ReplyTo</para>
        /// </summary>
        /// <value>
        /// <para>Adresa odesilatele, kteremu se ma odpovidat.</para>
        /// </value>
        MailAddress IGMailInfo.ReplyTo
        {
            get => m_oReplyTo;
            set => m_oReplyTo = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Sposob odesilani.</para>
        /// <para>IGMailInfo.Method</para>
        /// </summary>
        /// <value>
        /// <para>Sposob odesilani.</para>
        /// </value>
        GCommon.SendMailMethod IGMailInfo.Method
        {
            get => m_eMethod;
            set => m_eMethod = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Adresa SMTP serveru.</para>
        /// <para>IGMailInfo.Server</para>
        /// </summary>
        /// <value>
        /// <para>Adresa SMTP serveru.</para>
        /// </value>
        string IGMailInfo.Server
        {
            get => m_sServer;
            // Null becomes string.Empty and whitespace is trimmed. The fallback code relies on
            // string.Empty meaning "not set".
            set => m_sServer = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Port SMTP serveru.</para>
        /// <para>IGMailInfo.Port</para>
        /// </summary>
        /// <value>
        /// <para>Port SMTP serveru.</para>
        /// </value>
        int IGMailInfo.Port
        {
            get => m_nPort;
            // Negative values are raised to 0, and 0 means "not set" for the database fallback.
            set => m_nPort = value < 0 ? 0 : value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Prefix SMTP serveru.</para>
        /// <para>IGMailInfo.Prefix</para>
        /// </summary>
        /// <value>
        /// <para>Prefix SMTP serveru.</para>
        /// </value>
        string IGMailInfo.Prefix
        {
            get => m_sPrefix;
            set => m_sPrefix = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Identifikace klienta.</para>
        /// <para>IGMailInfo.Client</para>
        /// </summary>
        /// <value>
        /// <para>Identifikace klienta.</para>
        /// </value>
        string IGMailInfo.Client
        {
            get => m_sClient;
            set => m_sClient = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Identifkace MS Outlook profilu.</para>
        /// <para>IGMailInfo.Profile</para>
        /// </summary>
        /// <value>
        /// <para>Identifkace MS Outlook profilu.</para>
        /// </value>
        string IGMailInfo.Profile
        {
            get => m_sProfile;
            set => m_sProfile = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Uzivatelske jmeno pro autorizaci na SMTP serveru.</para>
        /// <para>IGMailInfo.User</para>
        /// </summary>
        /// <value>
        /// <para>Uzivatelske jmeno pro autorizaci na SMTP serveru.</para>
        /// </value>
        string IGMailInfo.User
        {
            get => m_sUser;
            set => m_sUser = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Heslo pro autorizaci na SMTP serveru.</para>
        /// <para>IGMailInfo.Password</para>
        /// </summary>
        /// <value>
        /// <para>Heslo pro autorizaci na SMTP serveru.</para>
        /// </value>
        string IGMailInfo.Password
        {
            get => m_sPassword;
            set => m_sPassword = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Urcuje, ma se zobrazit dialog pro odeslani mailu.</para>
        /// <para>IGMailInfo.UseDialog</para>
        /// </summary>
        /// <value>
        /// <para>Urcuje, ma se zobrazit dialog pro odeslani mailu.</para>
        /// </value>
        bool IGMailInfo.UseDialog
        {
            // Unlike Confirm and Sign, any non-zero value reads as true here, so the unset marker
            // 0xff means the dialog is shown.
            get => m_byUseDialog != 0;
            set => m_byUseDialog = (byte)(value ? 1 : 0);
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>29.06.2017 02:46:01</para>
        /// <summary>
        /// <para>Format mailu.</para>
        /// <para>IGMailInfo.Format</para>
        /// </summary>
        /// <value>
        /// <para>Format mailu.</para>
        /// </value>
        GCommon.MailFormat IGMailInfo.Format
        {
            get => m_eFormat;
            set => m_eFormat = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>29.06.2017 02:46:01</para>
        /// <summary>
        /// <para>Priorita mailove zpravy.</para>
        /// <para>IGMailInfo.Priority</para>
        /// </summary>
        /// <value>
        /// <para>Priorita mailove zpravy.</para>
        /// </value>
        MailPriority IGMailInfo.Priority
        {
            get => m_ePriority;
            set => m_ePriority = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Maximalni velikost odesilaneho mailu v bytech.</para>
        /// <para>IGMailInfo.MaxSize</para>
        /// </summary>
        /// <value>
        /// <para>Maximalni velikost odesilaneho mailu v bytech.</para>
        /// </value>
        int IGMailInfo.MaxSize
        {
            get => m_nMaxSize;
            // Negative values are raised to 0, and 0 means "not set" for the database fallback.
            set => m_nMaxSize = value < 0 ? 0 : value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.03.2010 14:51:28</para>
        /// <summary>
        /// <para>Urcuje, zda se ma mail ulozit do slozky Odeslana posta.</para>
        /// <para>IGMailInfo.SaveSent</para>
        /// </summary>
        /// <value>
        /// <para>Urcuje, zda se ma mail ulozit do slozky Odeslana posta.</para>
        /// </value>
        bool IGMailInfo.SaveSent
        {
            get => m_bSaveSent;
            set => m_bSaveSent = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Kodovani prenasenych dat.</para>
        /// <para>IGMailInfo.Encoding</para>
        /// </summary>
        /// <value>
        /// <para>Kodovani prenasenych dat.</para>
        /// </value>
        string IGMailInfo.Encoding
        {
            get => m_sEncoding;
            set => m_sEncoding = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Urcuje, zda po prijeti zpravy se ma odeslat odpoved.</para>
        /// <para>IGMailInfo.Confirm</para>
        /// </summary>
        /// <value>
        /// <para>Urcuje, zda po prijeti zpravy se ma odeslat odpoved.</para>
        /// </value>
        bool IGMailInfo.Confirm
        {
            // Comparing with 1 rather than non-zero makes the unset value 0xff read as false.
            get => m_byConfirm == 1;
            set => m_byConfirm = (byte)(value ? 1 : 0);
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Urcuje, zda se ma mail elektronicky podepisovat.</para>
        /// <para>IGMailInfo.Sign</para>
        /// </summary>
        /// <value>
        /// <para>Urcuje, zda se ma mail elektronicky podepisovat.</para>
        /// </value>
        bool IGMailInfo.Sign
        {
            get => m_bySign == 1;
            set => m_bySign = (byte)(value ? 1 : 0);
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Serial number zertifikatu pro elektronicky podpis a pripadne sifrovani.</para>
        /// <para>IGMailInfo.CertificateSerialNo</para>
        /// </summary>
        /// <value>
        /// <para>Serial number zertifikatu pro elektronicky podpis a pripadne sifrovani.</para>
        /// </value>
        string IGMailInfo.CertificateSerialNo
        {
            get => m_sCertificateSerialNo;
            set => m_sCertificateSerialNo = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.02.2009 14:02:49</para>
        /// <summary>
        /// <para>Thumbprint zertifikatu pro elektronicky podpis a pripadne sifrovani.</para>
        /// <para>IGMailInfo.CertificateThumbprint</para>
        /// </summary>
        /// <value>
        /// <para>Thumbprint zertifikatu pro elektronicky podpis a pripadne sifrovani.</para>
        /// </value>
        string IGMailInfo.CertificateThumbprint
        {
            get => m_sCertificateThumbprint;
            set => m_sCertificateThumbprint = value == null ? string.Empty : value.Trim();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>29.06.2017 02:46:01</para>
        /// <summary>
        /// <para>Hash algoritmus pro vypocet digitalniho podpisu.</para>
        /// <para>IGMailInfo.HashAlgorithm</para>
        /// </summary>
        /// <value>
        /// <para>Hash algoritmus pro vypocet digitalniho podpisu.</para>
        /// </value>
        GHashAlgEnum IGMailInfo.HashAlgorithm
        {
            get => m_eHashAlgorithm;
            set => m_eHashAlgorithm = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>22.01.2018 12:10:29</para>
        /// <summary>
        /// <para>OS store pro sifrovaci certificate.</para>
        /// <para>IGMailInfo.StoreLocation</para>
        /// </summary>
        /// <value>
        /// <para>OS store pro sifrovaci certificate.</para>
        /// </value>
        GCertStoreStorageAccessType IGMailInfo.StoreLocation
        {
            get => m_eStoreLocation;
            set => m_eStoreLocation = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>22.01.2018 12:10:29</para>
        /// <summary>
        /// <para>Umisteni certificate v store.</para>
        /// <para>IGMailInfo.StoreName</para>
        /// </summary>
        /// <value>
        /// <para>Umisteni certificate v store.</para>
        /// </value>
        GCertStoreIdEnum IGMailInfo.StoreName
        {
            get => m_eStoreName;
            set => m_eStoreName = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>25.05.2018 00:08:10</para>
        /// <summary>
        /// <para>Priznak, zda se ma pouzit sifrovani dat .NET Cryptography nebo CMS API.</para>
        /// <para>IGMailInfo.NetCryptography</para>
        /// </summary>
        /// <value>
        /// <para>Priznak, zda se ma pouzit sifrovani dat .NET Cryptography nebo CMS API.</para>
        /// </value>
        bool IGMailInfo.NetCryptography
        {
            get => m_bNetCryptography;
            set => m_bNetCryptography = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>07.01.2022 16:48:05</para>
        /// <summary>
        /// <para>Priznak, zda je vyzadovano pripojeni k serveru pres SSL.</para>
        /// <para>IGMailInfo.UseSsl</para>
        /// </summary>
        /// <value>
        /// <para>Priznak, zda je vyzadovano pripojeni k serveru pres SSL.</para>
        /// </value>
        bool IGMailInfo.UseSsl
        {
            // Callers cannot tell "unset" from "false". The nullable field keeps that difference
            // for the fallback logic only.
            get => m_bUseSsl.HasValue && m_bUseSsl.Value;
            set => m_bUseSsl = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>07.01.2022 16:48:05</para>
        /// <summary>
        /// <para>Priznak, zda server podporuje TLS.</para>
        /// <para>IGMailInfo.UseTls</para>
        /// </summary>
        /// <value>
        /// <para>Priznak, zda server podporuje TLS.</para>
        /// </value>
        bool IGMailInfo.UseTls
        {
            get => m_bUseTls.HasValue && m_bUseTls.Value;
            set => m_bUseTls = value;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>01.10.2024 17:06:40</para>
        /// <summary>
        /// <para>OAuth2 profil</para>
        /// <para>IGMailInfo.IxsOap</para>
        /// </summary>
        /// <value>
        /// <para>OAuth2 profil</para>
        /// </value>
        string IGMailInfo.IxsOap
        {
            get => m_sIxsOap;
            set => m_sIxsOap = value == null ? string.Empty : value.Trim();
        }

        #endregion

        #region ISerializable declaration

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 15:34:14</para>
        /// <summary>
        /// <para>Funkce serializuje objekt do zadaneho XML elementu.</para>
        /// <para>GetObjectData</para>
        /// </summary>
        /// <remarks>
        /// <para>Tuto funkci obecne neni vhodne volat z externiho kodu.</para>
        /// </remarks>
        /// <param name="info">
        /// <para>Informace o XML elementu v nemz ma probehnout serializace.</para>
        /// </param>
        /// <param name="context">
        /// <para>Prostredi v nemz je serializace prikazana.</para>
        /// </param>
        // ReSharper disable once CommentTypo
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // Every value is written as a string, and the deserializing constructor parses
                // each one back with a fallback default. Keys must stay identical in both methods.
                info.AddValue(@"From", GetMailAddress(This.From));
                info.AddValue(@"To", GetMailAddressCollection(This.To));
                info.AddValue(@"Cc", GetMailAddressCollection(This.Cc));
                info.AddValue(@"Bcc", GetMailAddressCollection(This.Bcc));
                info.AddValue(@"BlackList", GetMailAddressCollection(This.BlackList));
                info.AddValue(@"ReplyTo", GetMailAddress(This.ReplyTo));
                info.AddValue(@"Method", This.Method.ToString());
                info.AddValue(@"Server", This.Server);
                info.AddValue(@"Port", This.Port.ToString());
                info.AddValue(@"Prefix", This.Prefix);
                info.AddValue(@"Client", This.Client);
                info.AddValue(@"Profile", This.Profile);
                info.AddValue(@"User", This.User);
                // The password is stored transformed by GWin32.Cover, and the deserializing
                // constructor reverses it with Uncover. The two calls must stay paired.
                info.AddValue(@"Password", new GWin32().Cover(This.Password));
                // Flag values written here are always explicit, so after a round trip the 0xff
                // "unset" state is lost.
                info.AddValue(@"UseDialog", This.UseDialog.ToString());
                info.AddValue(@"Format", This.Format.ToString());
                info.AddValue(@"Priority", This.Priority.ToString());
                info.AddValue(@"MaxSize", This.MaxSize.ToString());
                info.AddValue(@"SaveSent", This.SaveSent.ToString());
                info.AddValue(@"Encoding", This.Encoding);
                info.AddValue(@"Confirm", This.Confirm.ToString());
                info.AddValue(@"Sign", This.Sign.ToString());
                info.AddValue(@"CertificateSerialNo", This.CertificateSerialNo);
                info.AddValue(@"CertificateThumbprint", This.CertificateThumbprint);
                info.AddValue(@"HashAlgorithm", This.HashAlgorithm.ToString());
                info.AddValue(@"StoreLocation", This.StoreLocation.ToString());
                info.AddValue(@"StoreName", This.StoreName.ToString());
                info.AddValue(@"NetCryptography", This.NetCryptography.ToString());
                // Only the reported bool is written, so an unset flag is serialized as "False" and
                // comes back as explicitly false.
                info.AddValue(@"UseSsl", This.UseSsl.ToString());
                info.AddValue(@"UseTls", This.UseTls.ToString());
                info.AddValue(@"IxsOap", This.IxsOap);
            }
            catch (Exception oException)
            {
                // Any failure, including one from Cover, is wrapped in a GException with a fixed
                // code.
                throw new GException(23200528, ThisAssembly, oException);
            }
        }

        #endregion

        #region Constructors and destructors

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Konstruktor.</para>
        /// <para>GMailInfo</para>
        /// </summary>
        public GMailInfo()
            : this(false)
        {
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>15.10.2007 14:33:04</para>
        /// <summary>
        /// <para>Konstruktor.</para>
        /// <para>GMailInfo</para>
        /// </summary>
        /// <param name="initialize">
        /// <para>Urcuje, ma se nacitat konfigurace METAISu.</para>
        /// </param>
        public GMailInfo(bool initialize)
        {
            // Without initialize, every field keeps its "unset" default and no configuration
            // source is read.
            if (initialize)
            {
                OnInitialize();
            }
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>18.12.2024 16:17:15</para>
        /// <summary>
        /// <para>Konstruktor.</para>
        /// <para>GMailInfo</para>
        /// </summary>
        /// <param name="mailInfo">
        /// <para>Informace, které mají být naplněny do nově vytvářené instance.</para>
        /// </param>
        public GMailInfo(IGMailInfo mailInfo)
        {
            // A null source is rejected with a fixed error code rather than producing an empty
            // copy.
            if (mailInfo == null)
            {
                throw new GArgumentNullException(23200225);
            }

            if (mailInfo.From != null)
            {
                // The address is rebuilt from its parts. If the rebuild fails, GetMailAddress
                // returns null and the copy has no sender.
                m_oFrom = GetMailAddress(mailInfo.From.Address, mailInfo.From.DisplayName);
            }

            if (mailInfo.To != null)
            {
                // The collections are new, so removing addresses from the copy does not change the
                // source lists. The MailAddress instances themselves are shared.
                m_oTo = CloneMailAddressCollection(mailInfo.To);
            }

            if (mailInfo.Cc != null)
            {
                m_oCc = CloneMailAddressCollection(mailInfo.Cc);
            }

            if (mailInfo.Bcc != null)
            {
                m_oBcc = CloneMailAddressCollection(mailInfo.Bcc);
            }

            if (mailInfo.BlackList != null)
            {
                m_oBlackList = CloneMailAddressCollection(mailInfo.BlackList);
            }

            if (mailInfo.ReplyTo != null)
            {
                m_oReplyTo = GetMailAddress(mailInfo.ReplyTo.Address, mailInfo.ReplyTo.DisplayName);
            }

            m_eMethod = mailInfo.Method;
            // Plain strings are assigned to the fields directly, bypassing the property setters.
            // They are not trimmed, and a null from the source stays null instead of becoming
            // string.Empty.
            m_sServer = mailInfo.Server;
            m_nPort = mailInfo.Port;
            m_sPrefix = mailInfo.Prefix;
            m_sClient = mailInfo.Client;
            m_sProfile = mailInfo.Profile;
            m_sUser = mailInfo.User;
            m_sPassword = mailInfo.Password;
            // Copying goes through the bool properties, so a source whose flags were still unset
            // (0xff) arrives with explicit 0 or 1. The database fallback no longer treats these
            // flags as unset on the copy.
            m_byUseDialog = (byte)(mailInfo.UseDialog ? 1 : 0);
            m_eFormat = mailInfo.Format;
            m_ePriority = mailInfo.Priority;
            m_nMaxSize = mailInfo.MaxSize;
            m_bSaveSent = mailInfo.SaveSent;
            m_sEncoding = mailInfo.Encoding;
            m_byConfirm = (byte)(mailInfo.Confirm ? 1 : 0);
            m_bySign = (byte)(mailInfo.Sign ? 1 : 0);
            m_sCertificateSerialNo = mailInfo.CertificateSerialNo;
            m_sCertificateThumbprint = mailInfo.CertificateThumbprint;
            m_eHashAlgorithm = mailInfo.HashAlgorithm;
            m_eStoreLocation = mailInfo.StoreLocation;
            m_eStoreName = mailInfo.StoreName;
            m_bNetCryptography = mailInfo.NetCryptography;
            // The copied UseSsl and UseTls always have a value, even if the source left them
            // unassigned.
            m_bUseSsl = mailInfo.UseSsl;
            m_bUseTls = mailInfo.UseTls;
            m_sIxsOap = mailInfo.IxsOap;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:45:52</para>
        /// <summary>
        /// <para>Konstruktor.</para>
        /// <para>GMailInfo</para>
        /// </summary>
        /// <remarks>
        /// <para>Tento konstruktor je neverejny - pouziva se pouze behem deserializace pro
        /// opetovne vytvoreni originalni instance (instance pred serializaci).</para>
        /// </remarks>
        /// <param name="info">
        /// <para>Informace o XML elementu v nemz je instance serializovena.</para>
        /// </param>
        /// <param name="context">
        /// <para>Prostredi v nemz je deserializace prikazana.</para>
        /// </param>
        protected GMailInfo(SerializationInfo info, StreamingContext context)
        {
            try
            {
                // A null info leaves every field at its initializer default instead of throwing.
                if (info != null)
                {
                    // Values go through the property setters, so strings are trimmed and negative
                    // numbers are raised to 0.
                    This.From = GetMailAddress(info.GetString(@"From"));
                    This.To = GetMailAddressCollection(info.GetString(@"To"));
                    This.Cc = GetMailAddressCollection(info.GetString(@"Cc"));
                    This.Bcc = GetMailAddressCollection(info.GetString(@"Bcc"));
                    This.BlackList = GetMailAddressCollection(info.GetString(@"BlackList"));
                    This.ReplyTo = GetMailAddress(info.GetString(@"ReplyTo"));
                    // Unparseable values fall back to the same defaults the field initializers
                    // use, for example -1 for the method and CurrentUser for the store.
                    This.Method = GCommon.ParseEnum<GCommon.SendMailMethod>(info.GetString(@"Method"), (GCommon.SendMailMethod)(-1));
                    This.Server = info.GetString(@"Server");
                    This.Port = GCommon.Parse(info.GetString(@"Port"), 0);
                    This.Prefix = info.GetString(@"Prefix");
                    This.Client = info.GetString(@"Client");
                    This.Profile = info.GetString(@"Profile");
                    This.User = info.GetString(@"User");
                    This.Password = new GWin32().Uncover(info.GetString(@"Password"));
                    This.UseDialog = GCommon.Parse(info.GetString(@"UseDialog"), true);
                    This.Format = GCommon.ParseEnum<GCommon.MailFormat>(info.GetString(@"Format"), default(GCommon.MailFormat));
                    This.Priority = GCommon.ParseEnum<MailPriority>(info.GetString(@"Priority"), MailPriority.Normal);
                    This.MaxSize = GCommon.Parse(info.GetString(@"MaxSize"), 0);
                    This.SaveSent = GCommon.Parse(info.GetString(@"SaveSent"), true);
                    This.Encoding = info.GetString(@"Encoding");
                    This.Confirm = GCommon.Parse(info.GetString(@"Confirm"), false);
                    This.Sign = GCommon.Parse(info.GetString(@"Sign"), false);
                    This.CertificateSerialNo = info.GetString(@"CertificateSerialNo");
                    This.CertificateThumbprint = info.GetString(@"CertificateThumbprint");
                    This.HashAlgorithm = GCommon.ParseEnum<GHashAlgEnum>(info.GetString(@"HashAlgorithm"), default(GHashAlgEnum));
                    This.StoreLocation = GCommon.ParseEnum<GCertStoreStorageAccessType>(info.GetString(@"StoreLocation"), GCertStoreStorageAccessType.CurrentUser);
                    This.StoreName = GCommon.ParseEnum<GCertStoreIdEnum>(info.GetString(@"StoreName"), default(GCertStoreIdEnum));
                    This.NetCryptography = GCommon.Parse(info.GetString(@"NetCryptography"), false);
                    This.UseSsl = GCommon.Parse(info.GetString(@"UseSsl"), false);
                    This.UseTls = GCommon.Parse(info.GetString(@"UseTls"), false);
                    // GetString throws for a key that is absent from the stream. Any such failure
                    // is wrapped in a GException with a fixed code.
                    This.IxsOap = info.GetString(@"IxsOap");
                }
            }
            catch (Exception oException)
            {
                throw new GException(23200529, ThisAssembly, oException);
            }
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:51:49</para>
        /// <summary>
        /// <para>Funkce je volana pri prvotnim naplneni pagelocal datoveho uloziste pro instanci.
        /// Implementace funkce hodnotu vyhrazene pametove oblasti tzv. lease (sponsoring) typu null,
        /// takze je zajisteno, ze instance nebude automaticky ukoncovana mechanismy remoting envirementu.</para>
        /// <para>InitializeLifetimeService</para>
        /// </summary>
        /// <remarks>
        /// <para>Tuto funkci obecne neni vhodne volat z externiho kodu.</para>
        /// </remarks>
        /// <returns>
        /// <para>Null</para>
        /// </returns>
        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting object an infinite lease, so it is not collected
            // while remote references still exist.
            return null;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>15.10.2007 14:23:02</para>
        /// <summary>
        /// <para>Funkce se vola, pokud je during construction pozadovana
        /// inicializace objektu z konfiguracnich zdroju.</para>
        /// <para>OnInitialize</para>
        /// </summary>
        private void OnInitialize()
        {
            try
            {
                // Order matters. The configuration file is read first, then the database fills
                // only what is still empty, and the framework defaults come last. Reordering these
                // steps changes which source wins.
                if (Configuration != null)
                {
                    ParseConfiguration();
                }

                IGSessionInfo oSessionInfo = ServerContext.GetSessionInfo();

                // The per-session database is used only for a logged-in session (LogPorCislo above
                // 0) whose error code is 0 or int.MaxValue. Otherwise the global database is
                // tried, but only when an authentication service URL is configured.
                if (oSessionInfo != null && oSessionInfo.LogPorCislo.BaseValue > 0
                    && (oSessionInfo.ErrCode.BaseValue == 0 || oSessionInfo.ErrCode.BaseValue == int.MaxValue))
                {
                    ParseDatabaseConfiguration();
                }
                else if (Configuration != null && Configuration.GetParameter(GApplicationCommon.AuthServiceUrl) != string.Empty)
                {
                    ParseGlobalDatabaseConfiguration();
                }

                // This step runs whatever happened with the databases. It acts only if the send
                // method is still -1.
                ParseFrameworkConfiguration();
            }
            catch (Exception oException)
            {
                throw new GException(23200224, ThisAssembly, oException);
            }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:51:49</para>
        /// <summary>
        /// <para>Funkce parse konfigurace z gConfiguration</para>
        /// <para>parseConfiguration</para>
        /// </summary>
        [SecuritySafeCritical]
        private void ParseConfiguration()
        {
            bool bValue = false;

            // The configuration file is the first source. Empty values left here are later filled
            // from the database.
            This.From = GetMailAddress(Configuration.GetParameter(GApplicationCommon.MailFrom), null);
            This.To = GetMailAddressCollection(Configuration.GetParameter(GApplicationCommon.MailTo));
            This.Cc = GetMailAddressCollection(Configuration.GetParameter(GApplicationCommon.MailCc));
            This.Bcc = GetMailAddressCollection(Configuration.GetParameter(GApplicationCommon.MailBcc));
            This.BlackList = GetMailAddressCollection(Configuration.GetParameter(GApplicationCommon.MailBlackList));
            This.ReplyTo = GetMailAddress(Configuration.GetParameter(GApplicationCommon.MailReplyTo), null);
            This.Method = GCommon.GetSendMailMethod(Configuration.GetParameter(GApplicationCommon.MailMethod));
            This.Server = Configuration.GetParameter(GApplicationCommon.MailServer);
            This.Port = Configuration.GetParameter(GApplicationCommon.MailPort, 0);

            // The prefix is set only when the flag is true. A false or missing flag leaves any
            // earlier prefix unchanged.
            if (Configuration.GetParameter(GApplicationCommon.MailPrefix, false))
            {
                This.Prefix = m_csSmtpPrefix;
            }

            This.Client = Configuration.GetParameter(GApplicationCommon.MailClient);

            // An empty client name falls back to the local machine name.
            if (This.Client == string.Empty)
            {
                This.Client = Environment.MachineName;
            }

            This.Profile = Configuration.GetParameter(GApplicationCommon.MailProfile);

            // The word "default", in any case, is replaced with the system default mail profile.
            if (string.Compare(This.Profile, m_csDefaultProfile, true) == 0)
            {
                This.Profile = GCommon.GetDefaultMailProfile();
            }

            This.User = Configuration.GetParameter(GApplicationCommon.MailUser);
            This.Password = Configuration.GetParameter(GApplicationCommon.MailPassword);

            // Tri-state flags are assigned only when the text parses as a bool. A missing or
            // invalid value keeps the 0xff "unset" marker so the database can supply it.
            if (GCommon.TryParse(Configuration.GetParameter(GApplicationCommon.MailUseDialog), out bValue))
            {
                This.UseDialog = bValue;
            }

            This.MaxSize = Configuration.GetParameter(GApplicationCommon.MailMaxSize, 0);
            This.SaveSent = Configuration.GetParameter(GApplicationCommon.MailSaveSent, true);
            This.Encoding = Configuration.GetParameter(GApplicationCommon.MailEncoding);

            if (GCommon.TryParse(Configuration.GetParameter(GApplicationCommon.MailConfirm), out bValue))
            {
                This.Confirm = bValue;
            }

            if (GCommon.TryParse(Configuration.GetParameter(GApplicationCommon.MailSign), out bValue))
            {
                This.Sign = bValue;
            }

            This.CertificateSerialNo = Configuration.GetParameter(GApplicationCommon.MailCertificateSerialNo);
            This.CertificateThumbprint = Configuration.GetParameter(GApplicationCommon.MailCertificateThumbprint);

            // An unparseable value gives the default enum value, which the database step treats as
            // "not configured".
            This.HashAlgorithm = GCommon.ParseEnum<GHashAlgEnum>(Configuration.GetParameter(GApplicationCommon.MailHashAlgorithm), true, default(GHashAlgEnum));
            This.StoreLocation = GCommon.ParseEnum<GCertStoreStorageAccessType>(Configuration.GetParameter(GApplicationCommon.MailStoreLocation), true, GCertStoreStorageAccessType.CurrentUser);
            This.StoreName = GCommon.ParseEnum<GCertStoreIdEnum>(Configuration.GetParameter(GApplicationCommon.MailStoreName), true, default(GCertStoreIdEnum));
            This.NetCryptography = Configuration.GetParameter(GApplicationCommon.MailNetCryptography, false);

            // Left null when unparseable, so the database can still supply the value.
            if (GCommon.TryParse(Configuration.GetParameter(GApplicationCommon.MailUseSsl), out bValue))
            {
                This.UseSsl = bValue;
            }

            if (GCommon.TryParse(Configuration.GetParameter(GApplicationCommon.MailUseTls), out bValue))
            {
                This.UseTls = bValue;
            }

            This.IxsOap = Configuration.GetParameter(GApplicationCommon.MailOAuthProfile);
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:51:49</para>
        /// <summary>
        /// <para>Funkce parse konfigurace z konfiguracniho souboru</para>
        /// <para>parseDatabaseConfiguration</para>
        /// </summary>
        private void ParseDatabaseConfiguration()
        {
            if (This.From == null)
            {
                This.From = GetMailAddress(Configuration.GetDatabaseParameter(m_csFromAddress), Configuration.GetDatabaseParameter(m_csFromName));
            }

            // -1 is the "method unknown" sentinel set by the field initializer. Only that value
            // lets the database choose the send method.
            if (((int)This.Method) == -1)
            {
                This.Method = GCommon.GetSendMailMethod(Configuration.GetDatabaseParameter(m_csMailMethod));
            }

            if (This.Server == string.Empty)
            {
                This.Server = Configuration.GetDatabaseParameter(m_csMailServer);
            }

            if (This.Port == 0)
            {
                This.Port = Configuration.GetDatabaseParameter(m_csMailPort, 0);
            }

            // The prefix is tested against the raw configuration entry, not This.Prefix. A
            // configuration file that holds the key with value false therefore still blocks the
            // database from turning the SMTP prefix on.
            if (Configuration.GetParameter(GApplicationCommon.MailPrefix) == string.Empty
                && Configuration.GetDatabaseParameter(m_csMailPrefix, false))
            {
                This.Prefix = m_csSmtpPrefix;
            }

            if (This.Profile == string.Empty)
            {
                This.Profile = Configuration.GetDatabaseParameter(m_csMailProfile);

                // The database marker for "implicit profile", in any case, maps to the system
                // default profile. This mapping applies only when the profile was taken from the
                // database.
                if (string.Compare(This.Profile, m_csImplicitProfile, true) == 0)
                {
                    This.Profile = GCommon.GetDefaultMailProfile();
                }
            }

            if (This.User == string.Empty)
            {
                This.User = Configuration.GetDatabaseParameter(m_csMailUser);
            }

            if (This.Password == string.Empty)
            {
                This.Password = Configuration.GetDatabaseParameter(m_csMailPassword);
            }

            // 0xff means the dialog flag has never been set, so the database value is used only
            // when neither the configuration file nor a caller has decided. Any explicit set
            // writes 0 or 1, so it will not be overwritten here.
            if (m_byUseDialog == 0xff)
            {
                This.UseDialog = Configuration.GetDatabaseParameter(m_csMailUseDialog, true);
            }

            if (This.MaxSize == 0)
            {
                This.MaxSize = Configuration.GetDatabaseParameter(m_csMailMaxSize, 0);
            }

            if (This.Encoding == string.Empty)
            {
                This.Encoding = Configuration.GetDatabaseParameter(m_csMailEncoding);
            }

            if (m_byConfirm == 0xff)
            {
                This.Confirm = Configuration.GetDatabaseParameter(m_csMailConfirm, false);
            }

            // The sign flag is filled from the database only if it is still unset and a
            // certificate thumbprint or serial number is known. The stored value must equal
            // exactly 1 for signing to be on, and a missing value (-1) turns it off.
            if (m_bySign == 0xff && (This.CertificateThumbprint != string.Empty || This.CertificateSerialNo != string.Empty))
            {
                This.Sign = Configuration.GetDatabaseParameter(m_csMailSign, -1) == 1;
            }

            // The default enum value doubles as "not configured", so an explicit default from the
            // configuration file can be replaced here. Database codes 0, 1 and 2 map to None,
            // Haval128 and Sha256. Any other code, including the -1 used when the parameter is
            // missing, leaves the algorithm unchanged.
            if (This.HashAlgorithm == default(GHashAlgEnum))
            {
                switch (Configuration.GetDatabaseParameter(m_csMailHashAlgorithm, -1))
                {
                    case 0: This.HashAlgorithm = GHashAlgEnum.None; break;
                    case 1: This.HashAlgorithm = GHashAlgEnum.Haval128; break;
                    case 2: This.HashAlgorithm = GHashAlgEnum.SHA256; break;
                }
            }

            // The nullable field is checked rather than the property, because the property reports
            // false for both "unset" and "set to false". Only a value never assigned is taken from
            // the database.
            if (m_bUseSsl == null)
            {
                This.UseSsl = Configuration.GetDatabaseParameter(m_csUseSSL, false);
            }

            // Same rule as UseSsl: only a TLS flag that was never assigned falls back to the
            // database.
            if (m_bUseTls == null)
            {
                This.UseTls = Configuration.GetDatabaseParameter(m_csUseTLS, false);
            }

            if (This.IxsOap == string.Empty)
            {
                This.IxsOap = Configuration.GetDatabaseParameter(m_csMailOffice365Profile);
            }
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:51:49</para>
        /// <summary>
        /// <para>Funkce parse konfigurace z globalni databaze</para>
        /// <para>parseGlobalDatabaseConfiguration</para>
        /// </summary>
        private void ParseGlobalDatabaseConfiguration()
        {
            if (This.From == null)
            {
                // Unlike ParseDatabaseConfiguration, values come from the global database. The
                // fill-if-empty rules are the same.
                This.From = GetMailAddress(Configuration.GetGlobalDatabaseParameter(m_csFromAddress), Configuration.GetGlobalDatabaseParameter(m_csFromName));
            }

            if (((int)This.Method) == -1)
            {
                This.Method = GCommon.GetSendMailMethod(Configuration.GetGlobalDatabaseParameter(m_csMailMethod));
            }

            if (This.Server == string.Empty)
            {
                This.Server = Configuration.GetGlobalDatabaseParameter(m_csMailServer);
            }

            if (This.Port == 0)
            {
                This.Port = Configuration.GetGlobalDatabaseParameter(m_csMailPort, 0);
            }

            if (Configuration.GetParameter(GApplicationCommon.MailPrefix) == string.Empty
                && Configuration.GetGlobalDatabaseParameter(m_csMailPrefix, false))
            {
                This.Prefix = m_csSmtpPrefix;
            }

            if (This.Profile == string.Empty)
            {
                This.Profile = Configuration.GetGlobalDatabaseParameter(m_csMailProfile);

                if (string.Compare(This.Profile, m_csImplicitProfile, true) == 0)
                {
                    This.Profile = GCommon.GetDefaultMailProfile();
                }
            }

            if (This.User == string.Empty)
            {
                This.User = Configuration.GetGlobalDatabaseParameter(m_csMailUser);
            }

            if (This.Password == string.Empty)
            {
                This.Password = Configuration.GetGlobalDatabaseParameter(m_csMailPassword);
            }

            if (m_byUseDialog == 0xff)
            {
                This.UseDialog = Configuration.GetGlobalDatabaseParameter(m_csMailUseDialog, true);
            }

            if (This.MaxSize == 0)
            {
                This.MaxSize = Configuration.GetGlobalDatabaseParameter(m_csMailMaxSize, 0);
            }

            if (This.Encoding == string.Empty)
            {
                This.Encoding = Configuration.GetGlobalDatabaseParameter(m_csMailEncoding);
            }

            if (m_byConfirm == 0xff)
            {
                This.Confirm = Configuration.GetGlobalDatabaseParameter(m_csMailConfirm, false);
            }

            if (m_bySign == 0xff && (This.CertificateThumbprint != string.Empty || This.CertificateSerialNo != string.Empty))
            {
                This.Sign = Configuration.GetGlobalDatabaseParameter(m_csMailSign, -1) == 1;
            }

            if (This.HashAlgorithm == default(GHashAlgEnum))
            {
                switch (Configuration.GetGlobalDatabaseParameter(m_csMailHashAlgorithm, -1))
                {
                    case 0: This.HashAlgorithm = GHashAlgEnum.None; break;
                    case 1: This.HashAlgorithm = GHashAlgEnum.Haval128; break;
                    case 2: This.HashAlgorithm = GHashAlgEnum.SHA256; break;
                }
            }

            if (m_bUseSsl == null)
            {
                This.UseSsl = Configuration.GetGlobalDatabaseParameter(m_csUseSSL, false);
            }

            if (m_bUseTls == null)
            {
                This.UseTls = Configuration.GetGlobalDatabaseParameter(m_csUseTLS, false);
            }

            if (This.IxsOap == string.Empty)
            {
                This.IxsOap = Configuration.GetGlobalDatabaseParameter(m_csMailOffice365Profile);
            }
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:51:49</para>
        /// <summary>
        /// <para>Funkce parse konfigurace z frameworku.</para>
        /// <para>ParseFrameworkConfiguration</para>
        /// </summary>
        private void ParseFrameworkConfiguration()
        {
            if (((int)This.Method) == -1)
            {
                SmtpClient oClient = new SmtpClient();

                // A Host value from the framework mail settings switches the method to Net and
                // copies its server and port. Credentials are copied only when they are a
                // NetworkCredential.
                if (oClient.Host != null)
                {
                    This.Method = GCommon.SendMailMethod.Net;
                    This.Server = oClient.Host;
                    This.Port = oClient.Port;

                    if (oClient.Credentials is System.Net.NetworkCredential oCredential)
                    {
                        This.User = oCredential.UserName;
                        This.Password = oCredential.Password;
                    }
                }
            }
        }

        #endregion

        #region Public static functions

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:43:49</para>
        /// <summary>
        /// <para>Funkce spoji dve kolekce adres prijemcu.</para>
        /// <para>MergeMailAddressCollection</para>
        /// </summary>
        /// <param name="a">
        /// <para>Prvni kolekce.</para>
        /// </param>
        /// <param name="b">
        /// <para>Druha kolekce.</para>
        /// </param>
        /// <returns>
        /// <para>Vysledna kolekce.</para>
        /// </returns>
        public static MailAddressCollection MergeMailAddressCollection(MailAddressCollection a, MailAddressCollection b)
        {
            MailAddressCollection oCollection = null;

            // The result is null only when both inputs are null. Two empty collections give a new
            // empty collection, and a single non-null input is cloned.
            if (a == null && b == null)
            {
                return null;
            }

            if (a != null && b == null)
            {
                oCollection = CloneMailAddressCollection(a);
            }
            else if (a == null && b != null)
            {
                oCollection = CloneMailAddressCollection(b);
            }
            else if (a != null && b != null && a.Count < 1 && b.Count < 1)
            {
                oCollection = new MailAddressCollection();
            }
            else if (a != null && b != null && a.Count > 0 && b.Count < 1)
            {
                oCollection = CloneMailAddressCollection(a);
            }
            else if (a != null && b != null && a.Count < 1 && b.Count > 0)
            {
                oCollection = CloneMailAddressCollection(b);
            }
            else
            {
                // Both inputs are non-empty at this point. Addresses from b are appended only if
                // the result does not already contain them, so a keeps its order and duplicates
                // from b are dropped.
                oCollection = CloneMailAddressCollection(a);

                foreach (MailAddress oMailAddress in b)
                {
                    if (oCollection != null && !oCollection.Contains(oMailAddress))
                    {
                        oCollection.Add(oMailAddress);
                    }
                }
            }

            return oCollection;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>11.06.2007 14:43:49</para>
        /// <summary>
        /// <para>Funkce vytvori kopii kolekce adres prijemcu.</para>
        /// <para>CloneMailAddressCollection</para>
        /// </summary>
        /// <param name="originalCollection">
        /// <para>Originali kolekce.</para>
        /// </param>
        /// <returns>
        /// <para>Kopie kolekce.</para>
        /// </returns>
        public static MailAddressCollection CloneMailAddressCollection(MailAddressCollection originalCollection)
        {
            MailAddressCollection oCollection = null;

            if (originalCollection != null)
            {
                // The copy is shallow: a new collection holding the same MailAddress objects.
                oCollection = new MailAddressCollection();

                foreach (MailAddress oAddress in originalCollection)
                {
                    oCollection.Add(oAddress);
                }
            }

            return oCollection;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>16.08.2007 15:08:29</para>
        /// <summary>
        /// <para>Funkce vytvori instanci <c>MailAddress</c> jako reference pro zadanou emailovou adresu.</para>
        /// <para>GetMailAddress</para>
        /// </summary>
        /// <param name="address">
        /// <para>Vstupni emailova adresa.</para>
        /// </param>
        /// <returns>
        /// <para>Instance <c>MailAddress</c>.</para>
        /// </returns>
        public static MailAddress GetMailAddress(string address)
        {
            return GetMailAddress(address, null);
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>16.08.2007 15:08:29</para>
        /// <summary>
        /// <para>Funkce vytvori instanci <c>MailAddress</c> jako reference pro zadanou emailovou adresu.</para>
        /// <para>GetMailAddress</para>
        /// </summary>
        /// <param name="address">
        /// <para>Vstupni emailova adresa.</para>
        /// </param>
        /// <param name="displayName">
        /// <para>Zobrazeny text emailove adresy.</para>
        /// </param>
        /// <returns>
        /// <para>Instance <c>MailAddress</c>.</para>
        /// </returns>
        public static MailAddress GetMailAddress(string address, string displayName)
        {
            MailAddress oAddress = null;

            try
            {
                // Null or blank input gives null, not an exception. A non-empty trimmed display
                // name is used directly with the address.
                if (address != null && (address = address.Trim()) != string.Empty)
                {
                    if (displayName != null && (displayName = displayName.Trim()) != string.Empty)
                    {
                        oAddress = new MailAddress(address, displayName);
                    }
                    else
                    {
                        if (address.Contains(m_csLessThanCharEntity))
                        {
                            address = address.Replace(m_csLessThanCharEntity, "<");
                        }

                        if (address.Contains(m_csGreaterThanCharEntity))
                        {
                            address = address.Replace(m_csGreaterThanCharEntity, ">");
                        }

                        oAddress = new MailAddress(address);
                    }
                }
            }
            catch
            {
                // nepotrebuju zadny exception! chci jen vratit null
            }

            return oAddress;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>16.08.2007 15:08:29</para>
        /// <summary>
        /// <para>Funkce vytvori retezec emailove adresy z instance <c>MailAddress</c>.</para>
        /// <para>GetMailAddress</para>
        /// </summary>
        /// <param name="address">
        /// <para>Instance <c>MailAddress</c>.</para>
        /// </param>
        /// <returns>
        /// <para>Retezec emailove adresy.</para>
        /// </returns>
        public static string GetMailAddress(MailAddress address)
        {
            // MailAddress.ToString includes the display name when one exists, so the value can
            // round-trip through GetMailAddress(string).
            return address == null ? null : address.ToString();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>16.08.2007 15:08:29</para>
        /// <summary>
        /// <para>Funkce vytvori instanci <c>MailAddressCollection</c> jako reference
        /// pro zadane emailove adresy oddelene strednikem.</para>
        /// <para>GetMailAddress</para>
        /// </summary>
        /// <param name="input">
        /// <para>Vstupni emailove adresy oddelene strednikem.</para>
        /// </param>
        /// <returns>
        /// <para>Instance <c>MailAddressCollection</c>.</para>
        /// </returns>
        public static MailAddressCollection GetMailAddressCollection(string input)
        {
            MailAddressCollection oCollection = null;
            MailAddress oAddress = null;

            // Null or empty input yields null, not an empty collection, and so does input where no
            // entry parses.
            if (input != null && input != string.Empty)
            {
                // Entities are decoded across the whole string before splitting on ';'.
                // Unparseable entries are skipped silently.
                if (input.Contains(m_csLessThanCharEntity))
                {
                    input = input.Replace(m_csLessThanCharEntity, "<");
                }

                if (input.Contains(m_csGreaterThanCharEntity))
                {
                    input = input.Replace(m_csGreaterThanCharEntity, ">");
                }

                foreach (string sAddress in input.Split(';'))
                {
                    oAddress = GetMailAddress(sAddress);

                    if (oAddress != null)
                    {
                        if (oCollection == null)
                        {
                            oCollection = new MailAddressCollection();
                        }

                        // Duplicates, as judged by MailAddress equality, are kept only once.
                        if (!oCollection.Contains(oAddress))
                        {
                            oCollection.Add(oAddress);
                        }
                    }
                }
            }

            return oCollection;
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>16.08.2007 15:08:29</para>
        /// <summary>
        /// <para>Funkce vytvori retezec emailovych adres z instance <c>MailAddressCollection</c>,
        /// kde jsou jednotlive adresy odelene strednikem.</para>
        /// <para>GetMailAddressCollection</para>
        /// </summary>
        /// <param name="addresses">
        /// <para>Instance <c>MailAddressCollection</c>.</para>
        /// </param>
        /// <returns>
        /// <para>Retezec emailovych adres oddelenych strednikem.</para>
        /// </returns>
        public static string GetMailAddressCollection(MailAddressCollection addresses)
        {
            StringBuilder oBuilder = null;

            // A null or empty collection yields null. This makes the serialized "To", "Cc" and
            // similar values null rather than empty.
            if (addresses != null && addresses.Count > 0)
            {
                foreach (MailAddress oAddress in addresses)
                {
                    if (oBuilder == null)
                    {
                        oBuilder = new StringBuilder();
                    }
                    else
                    {
                        oBuilder.Append(';');
                    }

                    oBuilder.Append(oAddress);
                }
            }

            return oBuilder?.ToString();
        }

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:46:36</para>
        /// <summary>
        /// <para>Funkce aplikuje pro zadanou mailInfo tzv. black list.</para>
        /// <para>ApplyBlackList</para>
        /// </summary>
        /// <param name="mailInfo">
        /// <para>Informace o cilove adrese mailu.</para>
        /// </param>
        /// <returns>
        /// <para>Informace o cilove adrese mailu.</para>
        /// </returns>
        public static IGMailInfo ApplyBlackList(IGMailInfo mailInfo)
        {
            mailInfo = ApplyBlackList(mailInfo, out var sRemovedAddresses);
            if (!string.IsNullOrEmpty(sRemovedAddresses))
            {
                NLog.Info($"{nameof(GMailInfo)} - removed banned e-mail addresses {sRemovedAddresses}");
            }
            return mailInfo;
        }
        
        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>19.4.2023 14:35:29</para>
        /// <summary>
        /// <para>Funkce aplikuje pro zadanou mailInfo tzv. black list.</para>
        /// <para>ApplyBlackList</para>
        /// </summary>
        /// <param name="mailInfo">
        /// <para>Informace o cilove adrese mailu.</para>
        /// </param>
        /// <param name="removedAddresses">
        /// <para>Informace o odstraněných banovaných e-mailových adresách.</para>
        /// </param>
        /// <returns>
        /// <para>Informace o cilove adrese mailu.</para>
        /// </returns>
        public static IGMailInfo ApplyBlackList(IGMailInfo mailInfo, out string removedAddresses)
        {
            removedAddresses = null;
            
            // A null or empty blacklist returns the input unchanged and leaves removedAddresses
            // null.
            if (mailInfo != null && mailInfo.BlackList != null && mailInfo.BlackList.Count > 0)
            {
                List<string> oRemovedCollection = null;
                
                // The blacklist works on a copy, so the caller's IGMailInfo keeps its recipients.
                // The method returns the copy only when a non-empty blacklist exists; otherwise it
                // returns the same reference that was passed in.
                mailInfo = new GMailInfo(mailInfo);

                ApplyBlackList(mailInfo.To, mailInfo.BlackList, ref oRemovedCollection);
                ApplyBlackList(mailInfo.Cc, mailInfo.BlackList, ref oRemovedCollection);
                ApplyBlackList(mailInfo.Bcc, mailInfo.BlackList, ref oRemovedCollection);

                if (oRemovedCollection != null && oRemovedCollection.Count > 0)
                {
                    removedAddresses = string.Join("; ", oRemovedCollection.ToArray());
                }
            }

            return mailInfo;
        }

        #endregion

        #region Private static functions

        /// <summary>
        /// <para>Base.Public.Mail</para>
        /// <para>23.01.2008 10:46:36</para>
        /// <summary>
        /// <para>Funkce aplikuje pro zadanou collection tzv. black list.</para>
        /// <para>ApplyBlackList</para>
        /// </summary>
        /// <param name="sourceList">
        /// <para>Informace o cilove adrese mailu.</para>
        /// </param>
        /// <param name="blackList">
        /// <para>Black list adres.</para>
        /// </param>
        private static void ApplyBlackList(MailAddressCollection sourceList, MailAddressCollection blackList, ref List<string> removedAddresses)
        {
            MailAddressCollection oMatchCollection = null;
            
            if (sourceList != null && sourceList.Count > 0)
            {
                // Matches are gathered first and removed afterwards, because removing from
                // sourceList while enumerating it would invalidate the enumerator.
                foreach (MailAddress oBlackAddress in blackList)
                {
                    foreach (MailAddress oSourceAddress in sourceList)
                    {
                        if (string.Compare(oBlackAddress.Address, oSourceAddress.Address, true) == 0)
                        {
                            if (oMatchCollection == null)
                            {
                                oMatchCollection = new MailAddressCollection();
                            }

                            // The same source address can be added more than once when the
                            // blacklist holds duplicates. Removing it again is harmless, and the
                            // report list skips repeats.
                            oMatchCollection.Add(oSourceAddress);
                        }
                    }
                }

                if (oMatchCollection != null && oMatchCollection.Count > 0)
                {
                    string sLower = string.Empty;

                    foreach (MailAddress oMatchMailAddress in oMatchCollection)
                    {
                        // Remove deletes the first entry equal to this MailAddress.
                        sourceList.Remove(oMatchMailAddress);
                        
                        // The first removed address creates the list. Later ones are added only if
                        // their lower-cased form is not already present.
                        if (removedAddresses == null)
                        {
                            removedAddresses = new List<string>();
                            removedAddresses.Add(oMatchMailAddress.Address.ToLower());
                        }
                        else
                        {
                            if (!removedAddresses.Contains(sLower = oMatchMailAddress.Address.ToLower()))
                            {
                                removedAddresses.Add(sLower);
                            }
                        }
                    }
                }
            }
        }
        
        #endregion
    }
}
