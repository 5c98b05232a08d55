/*
 * Response DTO with a list of GSKDatasetyUpvsESluzbyZoznamFormularovDto results and a GBoolean
 * flag that starts as false.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Psr.Interface
{
	public class GSKDatasetyUpvsESluzbyResponse : IGDto
	{
		public GBoolean ResultKontrolyZdaPodpurujeDanyTypFormulare { get; set; } = false;

		public List<GSKDatasetyUpvsESluzbyZoznamFormularovDto> ListSvysledky { get; set; }
	}
}
