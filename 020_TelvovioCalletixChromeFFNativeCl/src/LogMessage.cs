namespace Telvovio.Calletix.ChromeFFNativeClient
{
    /// <summary>
    /// Receives a text description of the action just performed; invoking it with no subscribers
    /// throws.
    /// </summary>
    public delegate void LogMessage(string message);                                 // delegat služi pro předávání informací o akci, která právě proběhla
}
