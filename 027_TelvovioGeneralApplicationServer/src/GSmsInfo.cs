using Telvovio.General.ApplicationInterface;
using System;
using System.Reflection;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Implementace IGSmsInfo pro serverovou aplikační vrstvu. 
    /// </summary>
    [Serializable]
    public class GSmsInfo : MarshalByRefObject, IGSmsInfo, IGObject
    {
        /// <summary>
        /// jméno sekce pro serializaci
        /// </summary>
        private const string m_csSerializationName = "SmsInfo";

        /// <summary>
        /// URL adresa Service API poskytovatele SMS gateway InfoKanal.cz
        /// </summary>
        private const string m_csSmsInfokanalUrl = "https://www.infokanal.cz/api/simple/sms/send";

        /// <summary>
        /// telefonní předvolba k přidání ke každému telefonnímu číslu
        /// </summary>
        private const string m_csSmsNumberPrefix = "+420";

        /// <summary>
        /// počet cifer telefonního čísla pro odesílání SMS
        /// </summary>
        private const int m_cnSmsNumberOfDigits = 9;

        /// <summary>
        /// typ poskytovatele SMS gateway
        /// </summary>
        private GCommon.SmsGatewayType m_eGatewayType;

        /// <summary>
        /// adresa Service API
        /// </summary>
        private string m_sUrl = string.Empty;

        /// <summary>
        /// uživatel se zřízeným kontem SMS gateway
        /// </summary>
        private string m_sUser = string.Empty;

        /// <summary>
        /// heslo uživatelského konta SMS gateway
        /// </summary>
        private string m_sPassword = string.Empty;

        /// <summary>
        /// telefonní číslo pro odesílání SMS
        /// </summary>
        private GPhoneNumbers m_oTo;

        /// <summary>
        /// server contest pro přístup na serverové vrstvě
        /// </summary>
        private GServerContext m_oServerContext;

        /// <summary>
        /// konfigurační informace pro aplikaci
        /// </summary>
        private IGConfiguration m_oConfiguration;

        /// <summary>
        /// telefonní předvolba ke každému telefonnímu číslu pro odesílání SMS
        /// </summary>
        private string m_sSmsNumberPrefix;

        /// <summary>
        /// počet cifer telefonního čísla pro odesílání SMS
        /// </summary>
        private int m_nSmsNumberOfDigits = int.MinValue;

        /// <summary>
        /// e-mail na SMS gateway pro posílání SMS
        /// </summary>
        private string m_sEmailTo = string.Empty;

        /// <summary>
        /// jméno sekce pro serializaci
        /// </summary>
        public static string SerializationName
        {
            get { return m_csSerializationName; }
        }

        /// <summary>
        /// omezení - pouze pro čtení
        /// implicitně se vždy vytvoří nový (omezení je daná z důvodu použití v setteru)
        /// </summary>
        private GServerContext ServerContext
        {
            get
            {
                if (null == m_oServerContext)
                {
                    // Created on first use and reused afterwards.
                    m_oServerContext = new GServerContext();
                }
                return m_oServerContext;
            }
        }

        /// <summary>
        /// omezení - pouze pro čtení
        /// </summary>
        private IGConfiguration Configuration
        {
            get
            {
                // A null result is not cached, so every access asks the server context again.
                if (null == m_oConfiguration)
                {
                    m_oConfiguration = ServerContext.GetConfiguration();
                }
                return m_oConfiguration;
            }
        }

        /// <summary>
        /// omezení - pro čtení a zápis
        /// </summary>
        private IGSmsInfo This
        {
            // Gives access to the explicit interface members, which cannot be called by name
            // inside the class otherwise.
            get { return this; }
        }

        private static Assembly ThisAssembly
        {
            get { return typeof(GSmsInfo).Assembly; }
        }

        /// <summary>
        /// No setter. The type changes only through configuration parsing, URL detection or
        /// copying.
        /// </summary>
        GCommon.SmsGatewayType IGSmsInfo.GatewayType { get { return m_eGatewayType; } }

        string IGSmsInfo.Url
        {
            get { return m_sUrl; }
            set
            {
                // trim, aby se předešlo odchytávání null odkazu lowercase převodem u prázdného url řetězce
                m_sUrl = null == value ? string.Empty : value.Trim();
                // SMS gateway by neměla být nakonfigurovaná, stačí na detekci poskytovatele URL adresa
                if (m_eGatewayType == GCommon.SmsGatewayType.None && string.Compare(m_sUrl, m_csSmsInfokanalUrl, true) == 0)
                {
                    // Detection only fills a type that is still None and never overrides one
                    // already set. The URL is trimmed first and compared ignoring case.
                    m_eGatewayType = GCommon.SmsGatewayType.SmsInfokanal;
                }
            }
        }

        string IGSmsInfo.User
        {
            get { return m_sUser; }
            set
            {
                // trim, aby se předešlo odchytávání null odkazu
                m_sUser = null == value ? string.Empty : value.Trim();
            }
        }

        string IGSmsInfo.Password
        {
            get { return m_sPassword; }
            set
            {
                // trim, aby se předešlo odchytávání null odkazu
                m_sPassword = null == value ? string.Empty : value.Trim();
            }
        }

        GPhoneNumbers IGSmsInfo.To
        {
            get { return m_oTo; }
            // The reference is kept as given, so later changes the caller makes to it are seen
            // here.
            set
            {
                // objekt se uloží přímo, poněvadž se až na server serializuje, tudíž není nutné provádět klonování
                m_oTo = value;
            }
        }

        string IGSmsInfo.SmsNumberPrefix
        {
            // je-li vlastnost prázdná nahradí se předdefinovanou hodnotou
            get
            {
                // A blank or whitespace-only prefix also falls back to "+420".
                if (!string.IsNullOrWhiteSpace(m_sSmsNumberPrefix)) { return m_sSmsNumberPrefix; }
                return m_csSmsNumberPrefix;
            }
        }

        int IGSmsInfo.SmsNumberOfDigits
        {
            // je-li vlastnost prázdná nahradí se předdefinovanou hodnotou
            get
            {
                // int.MinValue marks "not set", so an object that never read configuration reports
                // 9 digits.
                if (m_nSmsNumberOfDigits != int.MinValue) { return m_nSmsNumberOfDigits; }
                return m_cnSmsNumberOfDigits;
            }
        }

        string IGSmsInfo.EmailTo
        {
            get { return m_sEmailTo; }
            set
            {
                // trim, aby se předešlo odchytávání null odkazu
                m_sEmailTo = null == value ? string.Empty : value.Trim();
            }
        }

        /// <summary>
        /// výchozí konstruktor (nevolá metodu OnInitialize, aby se při deserializaci nevolala začbytečně 2x)
        /// </summary>
        public GSmsInfo()
            : this(false)
        {
        }

        /// <summary>
        /// konstruktor, který nastaví všechny hodnoty na základě konfigurace
        /// </summary>
        /// <param name="initialize">inicializovat objekt na serveru (při deserializaci se nevolá)</param>
        public GSmsInfo(bool initialize)
        {
            // Without initialization all fields keep their defaults and nothing is read from
            // configuration.
            if (initialize)
            {
                OnInitialize();
            }
        }

        /// <summary>
        /// konstruktor provde kopii objektu "smsInfo"
        /// </summary>
        /// <param name="smsInfo"> Zdrojový objekt obsahující informace o SMS (podmínkou je neprázdný objekt). </param>
        public GSmsInfo(IGSmsInfo smsInfo)
        {
            // objekt "SmsInfo" musí existovat
            if (null == smsInfo)
            {
                // Copying requires a source object.
                throw new GArgumentNullException(23200340);
            }

            m_eGatewayType = smsInfo.GatewayType;
            m_sUrl = smsInfo.Url;
            m_sUser = smsInfo.User;
            m_sPassword = smsInfo.Password;
            // The copy reads through the getters, so it stores the resolved defaults ("+420", 9)
            // instead of the unset markers.
            m_sSmsNumberPrefix = smsInfo.SmsNumberPrefix;
            m_nSmsNumberOfDigits = smsInfo.SmsNumberOfDigits;
            // konfigurace telefonních čísel
            if (null != smsInfo.To) { m_oTo = smsInfo.To.Clone() as GPhoneNumbers; }
            // To is cloned above so the copy does not share the phone number object with the
            // source.
            m_sEmailTo = smsInfo.EmailTo;
        }

        /// <summary>
        /// metoda vrací null - objekt má se tedy udržovat v paměti neomezeně dlouho (dokuď se nevypne aplikační server)
        /// </summary>
        [System.Security.SecurityCritical]
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// zavolá se ze serveru v okamžiku, kdy se dotáže na libovolnou hodnotu SmsInfo objektu
        /// </summary>
        private void OnInitialize()
        {
            IGSessionInfo databaseSessionInfo = null;
            try
            {
                // načítání informácí z konfigurace
                if (null != Configuration) { ParseConfiguration(); }
                // informace o přihlášení na aplikační databázi
                databaseSessionInfo = ServerContext.GetSessionInfo();
                // je-li k dispozici informace o přihlášení na aplikační databázi a o platném přihlášocí pokus, načítají se informace z databáze
                if (null != databaseSessionInfo && databaseSessionInfo.LogPorCislo.BaseValue > 0) { ParseDatabaseConfiguration(); }
            }
            catch (Exception theException)
            {
                // Any failure while reading configuration or session information surfaces as
                // GException, with the original kept as the inner exception.
                throw new GException(23200341, ThisAssembly, theException);
            }
        }

        /// <summary>
        /// načtení informací z konfigurace
        /// </summary>
        private void ParseConfiguration()
        {
            string sSmsGatewayType = Configuration.GetParameter(GApplicationCommon.SmsGatewayType);
            // A None result leads to a second attempt with "Sms" put before the configured name.
            // The URL is the last resort.
            m_eGatewayType = GCommon.ParseEnum<GCommon.SmsGatewayType>(sSmsGatewayType, true);

            // pokusit se BSkonfigurátorem zapsanou hodnotu dekodovat jako název výčtové proměnná s prefixem SMS
            if (m_eGatewayType == GCommon.SmsGatewayType.None) { m_eGatewayType = GCommon.ParseEnum<GCommon.SmsGatewayType>("Sms" + sSmsGatewayType, true); }

            // a nakonec se pokusit z hodnoty sSmsGatewayUrl
            This.Url = Configuration.GetParameter(GApplicationCommon.SmsGatewayUrl);
            if (m_eGatewayType == GCommon.SmsGatewayType.None && string.Compare(m_sUrl, m_csSmsInfokanalUrl, true) == 0)
            {
                m_eGatewayType = GCommon.SmsGatewayType.SmsInfokanal;
            }

            // Assigned through the interface so the setters trim the values and turn null into an
            // empty string.
            This.User = Configuration.GetParameter(GApplicationCommon.SmsGatewayUser);
            This.Password = Configuration.GetParameter(GApplicationCommon.SmsGatewayPassword);

            // The prefix is stored as read, without the trimming the other setters apply.
            m_sSmsNumberPrefix = Configuration.GetParameter(GApplicationCommon.SmsNumberPrefix);
            m_nSmsNumberOfDigits = Configuration.GetParameter(GApplicationCommon.SmsNumberOfDigits, m_cnSmsNumberOfDigits);
            // počet cifer nemůže být menší než 1 ani větší než 33
            if (m_nSmsNumberOfDigits < 1 || m_nSmsNumberOfDigits + m_sSmsNumberPrefix.Length > 33)
            {
                // Prefix and digit count together may not exceed 33 characters. With the prefix
                // "+420" (4 characters), at most 29 digits are kept. A value of 0 or 30 falls back
                // to 9.
                m_nSmsNumberOfDigits = m_cnSmsNumberOfDigits;
            }

            // telefonní čísla pro odesílání SMS
            string sSmsTo = Configuration.GetParameter(GApplicationCommon.SmsTo);
            if (sSmsTo != string.Empty)
            {
                // Uses the getters so a blank prefix still yields "+420". The digit count has
                // already been checked above. An empty setting leaves To unchanged.
                This.To = GPhoneNumbers.GetPhoneNumbers(sSmsTo, This.SmsNumberPrefix, This.SmsNumberOfDigits);
            }
            This.EmailTo = Configuration.GetParameter(GApplicationCommon.SmsGatewayEmailTo);
        }

        /// <summary>
        /// načtení konfigurační informací z aplikační databáze
        /// </summary>
        private void ParseDatabaseConfiguration()
        {
        }
    }
}
