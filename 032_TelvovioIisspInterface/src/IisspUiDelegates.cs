namespace Telvovio.Iissp.Interface
{
    /// <summary>Shows the caller's wait form with a text while IGIisspNapocetCiselniku.ImportVse works.</summary>
    public delegate void ShowWaitFormDelegate(string text);

    /// <summary>A call back to the caller's UI without arguments (hide the wait form, refresh an icon).</summary>
    public delegate void VoidDelegate0();

    /// <summary>Which changes IGIisspNapocetCiselniku.CompareVersions lists between two code-list versions; no caller names a value.</summary>
    public enum TypZmenCiselnikuIISSP
    {
    }
}
