using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GCisloJednaciReadRequestDto : IGDto
    {
        /// <summary>
        /// Ixs čísla jednacího. (IxsCj)
        /// </summary>
        [GKey]
        [GIxs(false)]
        [GRequired]
        public GString IxsCJ { get; set; }

        /// <summary>
        /// Sets the key of the reference number to read; IxsCJ is the only field of this request.
        /// </summary>
        public GCisloJednaciReadRequestDto(GString ixsCJ)
        {
            // Stored as given, with no check here; the GRequired attribute marks it as mandatory
            // for the request.
            IxsCJ = ixsCJ;
        }

        // Potřeba ke správnému fungování serializace, kdy neprobíhá konstruktor s parametry, viz: https://www.codeproject.com/articles/58061/serialising-custom-types-which-do-not-have-a-defau
        public GCisloJednaciReadRequestDto()
        {}
    }
}
