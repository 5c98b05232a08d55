/*
 * Declares one read operation returning GMajsmajEkoDto rows; callers may pass zero or more
 * FilterMajsmajEko filters through the params array.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky třídy GMajsmajEko.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GMajsmajEko")]
	public interface IGMajsmajEko: IGAppLogic
	{
	    List<GMajsmajEkoDto> GetData(params GFilter<FilterMajsmajEko>[] filters);
	}
}
