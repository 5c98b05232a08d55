using Telvovio.General;
using System;
using System.Security;

#region GLogMessage

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Informace uvnitř jednoho logovaného záznamu
    /// </summary>
    [Serializable]
    [SecurityCritical]
    public class GLogMessage : IGObject
    {
        #region Public Constructors

        /// <summary>
        /// This overload leaves Faze and IxsRef null and Secret false. GlobalTime and LastTime stay
        /// at TimeSpan.Zero.
        /// </summary>
        public GLogMessage(string logId, DateTime dateTime, LogLevel logLevel, int logPorCislo, string user, string message)
        {
            m_sLogId = logId;
            m_oDateTime = dateTime;
            m_eLogLevel = logLevel;
            m_nLogPorCislo = logPorCislo;
            m_sUser = user;
            m_sFaze = null;
            m_sIxsRef = null;
            m_bSecret = false;
            this.m_sMessage = message;
        }

        public GLogMessage(string logId, DateTime dateTime, LogLevel logLevel, int logPorCislo, string user, string faze, string ixsRef, string message)
        {
            m_sLogId = logId;
            m_oDateTime = dateTime;
            m_eLogLevel = logLevel;
            m_nLogPorCislo = logPorCislo;
            m_sUser = user;
            m_sFaze = faze;
            m_sIxsRef = ixsRef;
            m_bSecret = false;
            this.m_sMessage = message;
        }

        /// <summary>
        /// GlobalTime and LastTime default to TimeSpan.Zero when they are omitted.
        /// </summary>
        public GLogMessage(string logId, DateTime dateTime, LogLevel logLevel, int logPorCislo, string user, string faze, string ixsRef, bool secret, string message, TimeSpan globalTime = default(TimeSpan),
          TimeSpan lastTime = default(TimeSpan))
        {
            m_sLogId = logId;
            m_oDateTime = dateTime;
            m_eLogLevel = logLevel;
            m_nLogPorCislo = logPorCislo;
            m_sUser = user;
            m_sFaze = faze;
            m_sIxsRef = ixsRef;
            m_bSecret = secret;
            this.m_sMessage = message;
            m_nGlobalTime = globalTime;
            m_nLastTime = lastTime;
        }

        /// <summary>
        /// Copies every field from logMessage except Secret, GlobalTime and LastTime, which are
        /// replaced by the values passed in.
        /// </summary>
        public GLogMessage(GLogMessage logMessage, bool secret, TimeSpan globalTime,
                           TimeSpan lastTime)
        {
            m_sLogId = logMessage.LogId;
            m_oDateTime = logMessage.DateTime;
            m_eLogLevel = logMessage.LogLevel;
            m_nLogPorCislo = logMessage.LogPorCislo;
            m_sUser = logMessage.User;
            m_sFaze = logMessage.Faze;
            m_sIxsRef = logMessage.IxsRef;
            this.m_sMessage = logMessage.Message;
            this.m_bSecret = secret;
            m_nGlobalTime = globalTime;
            m_nLastTime = lastTime;
        }

        /// <summary>
        /// Like the optional-parameter overload, but it always leaves both time spans at zero.
        /// </summary>
        public GLogMessage(string logId, DateTime dateTime, LogLevel logLevel, int logPorCislo, string user, string faze, string ixsRef, bool secret, string message)
        {
            m_sLogId = logId;
            m_oDateTime = dateTime;
            m_eLogLevel = logLevel;
            m_nLogPorCislo = logPorCislo;
            m_sUser = user;
            m_sFaze = faze;
            m_sIxsRef = ixsRef;
            m_bSecret = secret;
            this.m_sMessage = message;
        }

        #endregion Public Constructors

        #region Fields

        /// <summary>
        /// Značka ohraničující zašifrovaný text zprávy
        /// </summary>
        public static readonly string SecureTextMark = "~^~";

        /// <summary>
        /// Identifikátor logovacího systému, odkud byl záznam načten
        /// </summary>
        private string m_sLogId;

        /// <summary>
        /// Čas zápisu zprávy
        /// Poznámka: jako DateTime je čas + datum + sekundy + ms ostatní metody používají sekundy uplynulé od
        /// vytvoření AppDomainu u kterého byl logovací systém inicializován
        /// </summary>
        private DateTime m_oDateTime;

        /// <summary>
        /// Stupeň závařznosti
        /// </summary>
        private LogLevel m_eLogLevel;

        /// <summary>
        /// Pořadové číslo zprávy.. nicneříkající informace
        /// </summary>
        private int m_nLogPorCislo;

        /// <summary>
        /// User name jak je vidět na Login.. při impersonated service, přihlášené jen na machine
        /// bez domeny.. je machine name
        /// </summary>
        private string m_sUser;

        /// <summary>
        /// Formátově naformátovaný text zprávy (args jsou vsunuty do formatString).. ale gui
        /// třída může mít formátovací zprávu nepřipravenu i poté co se do zprávy nahradí parametry
        /// na jejich místa.. programově je odstraněn lépe pomocí Interpreteru
        /// </summary>
        private string m_sMessage;


        private string m_sFaze;
        /// <summary>
        /// Pro všechny položky platí, že nejsou dále používané, byly zavedeny z důvodů
        /// nahrazení MSMQ queue, kde je trvalé úložiště vyřešeno pevně jako SqlServer
        /// z důvodů použité technologie pro vývoj Gini Communicator.
        /// XML serializace se veškeré položky serializují
        /// Úzce souvisí i s RebuildANewLogFromOldXml v GLogListener.cs
        /// kde je probíhá protipohybna vazba.
        /// Pokud se budou podobné problémy řešit, musí se opětovně ověřit, že XML serializace bude
        /// funkční
        /// </summary>
        private string m_sIxsRef;

        /// <summary>
        /// When true, the message text is meant to be written in its encrypted form.
        /// </summary>
        private bool m_bSecret;

        /// <summary>
        /// Time span uplplynuly od vytvoření AppDomainu, do které byl vložen aktuální 
        /// logovací systém. Slouží k tomu, aby při logování vícu listeneru byl čas časů
        /// v logech dodržen a nedošlo k posuvu. Reálně pokud je timestamp používán, tak 
        /// TotalSeconds je == 10 810, ale stejně je uložen jako double
        /// GMainAppDomain.GlobalTime (DateTime.Now.TimeOfDay.TotalSeconds) - 
        /// GLogInfo.LoggingStart.TimeOfDay.TotalSeconds;
        /// GlobalTime i LastTime jsou synchronizovány přes globalSection, protože se vypisní do listeneru
        /// </summary>
        private TimeSpan m_nGlobalTime;

        /// <summary>
        /// Same as GlobalTime, but represent only diference to last string in log
        /// </summary>
        private TimeSpan m_nLastTime;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Identifikátor logovacího systému, odkud byl záznam načten
        /// </summary>
        public string LogId
        {
            get { return m_sLogId; }
        }

        /// <summary>
        /// Čas zápisu zprávy
        /// Poznámka: jako DateTime je čas + datum + sekundy + ms ostatní metody používají sekundy uplynulé od
        /// vytvoření AppDomainu u kterého byl logovací systém inicializován
        /// </summary>
        public DateTime DateTime
        {
            get { return m_oDateTime; }
        }

        /// <summary>
        /// Stupeň závařznosti
        /// </summary>
        public LogLevel LogLevel
        {
            get { return m_eLogLevel; }
        }

        /// <summary>
        /// Pořadové číslo zprávy.. nicneříkající informace
        /// </summary>
        public int LogPorCislo
        {
            get { return m_nLogPorCislo; }
        }

        /// <summary>
        /// User name jak je vidět na Login.. při impersonated service, přihlášené jen na machine
        /// bez domeny.. je machine name
        /// </summary>
        public string User
        {
            get { return m_sUser; }
        }

        /// <summary>
        /// Formátově naformátovaný text zprávy (args jsou vsunuty do formatString).. ale gui
        /// třída může mít formátovací zprávu nepřipravenu i poté co se do zprávy nahradí parametry
        /// na jejich místa.. programově je odstraněn lépe pomocí Interpreteru
        /// </summary>
        public string Message
        {
            get { return m_sMessage; }
        }

        /// <summary>
        /// Pro všechny položky platí, že nejsou dále používané, byly zavedeny z důvodů
        /// nahrazení MSMQ queue, kde je trvalé úložiště vyřešeno pevně jako SqlServer
        /// z důvodů použité technologie pro vývoj Gini Communicator.
        /// XML serializace se veškeré položky serializují
        /// Úzce souvisí i s RebuildANewLogFromOldXml v GLogListener.cs
        /// kde je probíhá protipohybna vazba.
        /// Pokud se budou podobné problémy řešit, musí se opětovně ověřit, že XML serializace bude
        /// funkční
        /// </summary>
        public string Faze
        {
            get { return m_sFaze; }
        }

        public string IxsRef
        {
            get { return m_sIxsRef; }
        }

        public bool Secret
        {
            get { return m_bSecret; }
        }

        /// <summary>
        /// Time span uplplynuly od vytvoření AppDomainu, do které byl vložen aktuální 
        /// logovací systém. Slouží k tomu, aby při logování vícu listeneru byl čas časů
        /// v logech dodržen a nedošlo k posuvu. Reálně pokud je timestamp používán, tak 
        /// TotalSeconds je == 10 810, ale stejně je uložen jako double
        /// GMainAppDomain.GlobalTime (DateTime.Now.TimeOfDay.TotalSeconds) - 
        /// GLogInfo.LoggingStart.TimeOfDay.TotalSeconds;
        /// GlobalTime i LastTime jsou synchronizovány přes globalSection, protože se vypisní do listeneru
        /// </summary>
        public TimeSpan GlobalTime
        {
            get { return m_nGlobalTime; }
        }

        /// <summary>
        /// Same as GlobalTime, but represent only diference to last string in log
        /// </summary>
        public TimeSpan LastTime
        {
            get { return m_nLastTime; }
        }



        #endregion Properties

        #region Public Methods

        /// <summary>
        /// Vrací zašifrovaný text zprávy ohraničený značkou SecureTextMark
        /// </summary>
        public string EncryptedMessage()
        {
            SecureString password = new SecureString();
            foreach (char passwordChar in "<LOG_ENCRYPTION_PASSWORD>")
                password.AppendChar(passwordChar);
            byte[] key, vector;
            GCrypto.CreateKeyAndVector(password, out key, out vector);
            string encryptedText = GCrypto.EncryptText(m_sMessage, key, vector);
            return SecureTextMark + encryptedText + SecureTextMark;
        }

        #endregion Public Methods
    }
}

#endregion GLogMessage
