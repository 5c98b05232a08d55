namespace SelroLix
{
    /// <summary>
    /// Specifikuje hlášení o chybách pro klientské IRC knihovně
    /// </summary>
    public class AlertIRC
    {
        public AlertState Alert { get; private set; }
        public ErrorState Error { get; private set; }

        internal AlertIRC(int alertCode, int errorCode)
        {
            // Codes are cast without range checks, so a code from the library that is not listed
            // keeps its raw numeric value.
            Alert = (AlertState)alertCode;
            Error = (ErrorState)errorCode;
        }

        /// <summary>
        /// Chybové stavy klientské IRC knihovny
        /// </summary>
        public enum ErrorState
        {
            /// <summary>
            /// Není error.
            /// </summary>
            IRC_ERROR_SUCCESS = 0,
            /// <summary>
            /// Chyba v parametrech funkce
            /// </summary>
            IRC_ERROR_INVALID_PARAMETER = 1,
            /// <summary>
            /// Chyba v handle
            /// </summary>
            IRC_ERROR_INVALID_HANDLE = 2,
            /// <summary>
            /// Nedostatek paměti
            /// </summary>
            IRC_ERROR_OUT_OF_MEMORY = 3,
            /// <summary>
            /// Chyba při inicializaci
            /// </summary>
            IRC_ERROR_INITIALIZE = 4,
            /// <summary>
            /// Chyba pkey v konfiguračním souboru
            /// </summary>
            IRC_ERROR_INVALID_PKEY = 5,
            /// <summary>
            /// Chybného hesla
            /// </summary>
            IRC_ERROR_INVALID_PASSWORD = 6,
            /// <summary>
            /// Chybný podpis v odpovědi
            /// </summary>
            IRC_ERROR_INVALID_SIGNATURE = 7,
            /// <summary>
            /// Chyba při práci se souborem
            /// </summary>
            IRC_ERROR_FILE_IO = 8,
            /// <summary>
            /// Chyba při práci s klíčem
            /// </summary>
            IRC_ERROR_KEY = 9,
            /// <summary>
            /// Chyba při komunikaci HTTP
            /// </summary>
            IRC_ERROR_HTTP = 10,
            /// <summary>
            /// Chyba ve vstupním XML souboru
            /// </summary>
            IRC_ERROR_XML = 11,
            /// <summary>
            /// Chyba při práci s ASN formáty
            /// </summary>
            IRC_ERROR_ASN1 = 12,
            /// <summary>
            /// Chyba při Base64 dekódování
            /// </summary>
            IRC_ERROR_BASE64 = 13,
            /// <summary>
            /// Chyba při generování PCKS10 objektu
            /// </summary>
            IRC_ERROR_PKCS10 = 14,
            /// <summary>
            /// Chyba v PCKS12 formátu
            /// </summary>
            IRC_ERROR_PKCS12 = 15,
            /// <summary>
            /// Chybí PKCS12 objekt
            /// </summary>
            IRC_ERROR_NO_PKCS12 = 16,
            /// <summary>
            /// Certifikát nebyl přijat v dané lhůtě
            /// </summary>
            IRC_ERROR_NO_CERT = 17,
            /// <summary>
            /// Chybný odpovědní kód serveru
            /// </summary>
            IRC_ERROR_SERVER_RESPONSE = 18,
            /// <summary>
            /// Algoritmus není podporován ICA_Renew_Client
            /// </summary>
            IRC_ERROR_ALG_NOT_SUPPORTED = 19,
        }

        /// <summary>
        /// Stavy klientské IRC knihovny
        /// </summary>
        public enum AlertState
        {
            /// <summary>
            /// Není alert. Renew klient funguje správně
            /// </summary>
            IRC_ALERT_NONE = 0,
            /// <summary>
            /// Došly některé ze lhůt pro zaslání žádosti o nový certifikát
            /// </summary>
            IRC_ALERT_CERT_RENEW_REQ_SEND_ATTEMPTS_EXCEEDED = 1,
            /// <summary>
            /// Došla lhůta pro obdržení certifikátu
            /// </summary>
            IRC_ALERT_CERT_RECEIVE_ATTEMPTS_EXCEEDED = 2,
        }

    }
}
