using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    /// <summary>
    /// Vrací uživatelská nastavení.
    /// </summary>
    public delegate IGUserSettings GGetUserSettingsDelegate();
}
