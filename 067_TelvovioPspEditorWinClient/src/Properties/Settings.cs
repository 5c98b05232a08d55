using System.Configuration;

namespace Telvovio.PspEditor.WinClient.Properties
{
    /// <summary>
    /// Uzivatelska nastaveni editoru PSP.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings m_oDefault = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return m_oDefault; }
        }

        /// <summary>
        /// Adresar, do ktereho se ukladaji vytvorene PSP balicky (zip).
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string VystupniAdresar
        {
            get { return (string)this["VystupniAdresar"]; }
            set { this["VystupniAdresar"] = value; }
        }
    }
}
