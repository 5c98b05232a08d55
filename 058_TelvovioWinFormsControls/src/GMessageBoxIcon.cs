namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// The values equal those of MessageBoxIcon, so GMessageBox casts them directly.
    /// </summary>
    public enum GMessageBoxIcon
    {
        None = 0,
        Error = 16,
        Question = 32,
        Exclamation = 48,
        Asterix = 64,
    }
}
