/*
 * Adds to the base search parameters. additionalFilters starts as an empty list, so callers can
 * append to it without a null check.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface.Lists;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface.Hledani
{
	public class HledaniObecneDto : HledaniBaseDto
	{
		public GString sslden { get; set; }

		public GInt16 dateRok { get; set; }

		public List<FiltracniPropertyObecneDto> additionalFilters { get; set; } = new List<FiltracniPropertyObecneDto>();
	}
}
