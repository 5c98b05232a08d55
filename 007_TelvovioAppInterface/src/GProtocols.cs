/*
 * Defines string constants: two x-telvovio keys, one for the ticket and one for the id, and the
 * G-Proto name.
 */
namespace Telvovio.App.Interface
{
    public static class GProtocols
    {
        public const string X_TELVOVIO_TICKET = "x-telvovio-ticket";
        public const string X_TELVOVIO_ID = "x-telvovio-id";

        public const string G_Proto = "G-Proto";
    }
}
