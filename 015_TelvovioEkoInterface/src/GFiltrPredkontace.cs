/*
 * Filter DTO with three typed filters, each tagged with a FilterEnumVal name that ties the
 * property to a GEFiltrPredkontace entry. Its custom validation accepts everything.
 */
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GFiltrPredkontace : IGFilterDto<GEFiltrPredkontace>, IGCustomValidation
    {
        [GFilter(FilterEnumVal = "Pevnyfiltr")]
        public GBaseFilter<GInt16> PevnyFiltr { get; set; }

        [GFilter(FilterEnumVal = "TypAgendy")]
        public GBaseFilter<GInt16> TypAgendy { get; set; }

        [GFilter(FilterEnumVal = "IDVarianty")]
        public GBaseFilter<GString> Ixs_vpk { get; set; }

        /// <summary>
        /// The iterator ends at once for any groups argument, so validation never reports a result.
        /// </summary>
        public IEnumerable<GValidationResult> Validate(string[] groups)
        {
            yield break;
        }
    }
}
