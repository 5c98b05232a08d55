/*
 * Request listing Pisemnosti plus unmarked IxsZup and IxsSpi identifiers, with its own check
 * through IGCustomValidation.
 */
using Telvovio.General;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Třída zastřešuje více DTO
    /// </summary>
    public class GVyjmoutPisemnostGroupRequestDto : IGDto, IGCustomValidation
    {
        public GString IxsZup { get; set; }

        public GString IxsSpi { get; set; }

        [GRequired]
        public IEnumerable<GString> Pisemnosti { get; set; }

        public IEnumerable<GValidationResult> Validate(string [] groups)
        {
            // A null sequence and an empty one both yield a single Pisemnosti error; Any() stops
            // at the first element, so the sequence is only started, not consumed.
            if (Pisemnosti == null || !Pisemnosti.Any())
            {
                yield return new GValidationResult(nameof(Pisemnosti), GResources.GetResourceText(32140003));
            }
        }
    }
}
