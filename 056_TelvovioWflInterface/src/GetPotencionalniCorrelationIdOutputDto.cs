/*
 * Wraps the list of candidates, one PotencionalniCorrelationIdDto per candidate.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class GetPotencionalniCorrelationIdOutputDto : Telvovio.General.IGDto
    {
        public List<PotencionalniCorrelationIdDto> ListDto { get; set; }
    }
}
