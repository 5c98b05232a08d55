using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Zapisovač chyb: výjimka s popisem místa a argumenty.
    /// </summary>
    public interface IGErrorWriter
    {
        void Write(Exception ex, string context, params object[] arguments);
    }
}
