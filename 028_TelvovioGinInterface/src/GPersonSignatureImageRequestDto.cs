/*
 * Request for a person's signature image, keyed by the single required IxsRef, given directly or
 * taken from a GPersonSignatureImageDto's ixs_ref.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    public class GPersonSignatureImageRequestDto : IGDto
    {
        [GRequired]
        [GKey]
        public GString IxsRef;

        public GPersonSignatureImageRequestDto()
        { }

        public GPersonSignatureImageRequestDto(GString ixsRef) : this()
        {
            IxsRef = ixsRef;
        }

        /// <summary>
        /// A null item yields a null IxsRef instead of throwing.
        /// </summary>
        public GPersonSignatureImageRequestDto(GPersonSignatureImageDto item) : this(item?.ixs_ref) { }
    }
}
