using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Datová třída obsahující všechny dostupné verze ISDOC.
    /// </summary>
    public class GIsdocInvoiceDto : IGDto
    {
        /// <summary>
        /// Each ISDOC version has its own field, because the invoice classes of each version are
        /// separate types. All of them are exposed to TypeScript as any.
        /// </summary>
        [GTypeScript(Type = "any")]
        public Isdoc.V52.Invoice v52;
        [GTypeScript(Type = "any")]
        public Isdoc.V53.Invoice v53;
        [GTypeScript(Type = "any")]
        public Isdoc.Invoice v60;
    }
}
