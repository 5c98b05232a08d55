using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Požadavek na načtení dokumentu.
    /// </summary>
    public class GDokumentWflReadRequestDto : IGDto
    {
        /// <summary>
        /// Klíč čísla spisu dokumentu.
        /// </summary>
        [GIxs(true)]
        [GRequired]
        [GKey]
        public GString Ixp { get; set; }

        /// <summary>
        /// Sets the document key; the parameterless constructor below is still needed for
        /// serialization.
        /// </summary>
        public GDokumentWflReadRequestDto(GString ixp)
        {
            Ixp = ixp;
        }

        // Potřeba ke správnému fungování serializace, kdy neprobíhá konstruktor s parametry, viz: https://www.codeproject.com/articles/58061/serialising-custom-types-which-do-not-have-a-defau
        public GDokumentWflReadRequestDto()
        {}
    }

}
