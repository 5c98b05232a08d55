using System.Security.Cryptography.X509Certificates;

using SelroLix.Utilities;

namespace SelroLix
{
    /// <summary>
    /// Parametry připojení. Obsahují informace potřebné ke spojení s ověřovací
    /// webovou službou.
    /// </summary>
    public class ConnectionParameters
    {
        public ConnectionParameters()
        {
            // Defaults to no client authentication; certificate or Basic login must be chosen
            // explicitly.
            AuthenticationMethod = AuthenticationMethod.None;
        }

        /// <summary>
        /// URI serveru se službou ICA Verify.
        /// </summary>
        public string ServerURI { get; set; }

        /// <summary>
        /// Číslo portu na kterém na serveru běží webová služba. Číslo portu se obvykle nemusí zadávat v URI serveru,
        /// pokud URI začíná http nebo https popř jiným platným schéma ve tvaru "scheme://".
        /// </summary>
        public int? ServerPort { get; set; }

        /// <summary>
        /// Jméno nebo IP adresa v čitelném tvaru.
        /// </summary>
        public string ProxyHost { get; set; }

        /// <summary>
        /// Číslo portu na kterém běží vzdálený proxy server.
        /// </summary>
        public int? ProxyPort { get; set; }

        /// <summary>
        /// Specifikuje metodu ověření klienta. Detaily závisí na použité metodě, viz <see cref="AuthenticationMethod"/>. 
        /// </summary>
        public AuthenticationMethod AuthenticationMethod { get; set; }

        /// <summary>
        /// Klientský certifikát používaný pro zabezpečenou komunikaci. 
        /// Klientský certifikát je vyžadován pouze pokud je nastavena metoda ověřování věrohodnosti
        /// pomocí <see cref="AuthenticationMethod.Certificate"/> nebo je povoleno IRC Certificate Autorenew.
        /// </summary>
        public X509Certificate2 ClientCertificate { get; set; }

        /// <summary>
        /// Uživatelské jméno používané při ověřování pomocí HTTP Basic Authentication.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Heslo používané při ověřování pomocí HTTP Basic Authentication.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Klientské identifikační číslo, které je přidáváno do XML requestu.
        /// </summary>
        public string ClientID { get; set; }
    }
}
