namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Objekt se jménem, pod kterým ho ukazuje log a diagnostika (např. poskytovatel parametrů).
    /// </summary>
    public interface INamed
    {
        string Name { get; }
    }
}
