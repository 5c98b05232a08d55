/*
 * Contract with one GetData call that takes zero or more FilterUctdrozRsx filters and returns
 * plain strings in a List.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GUctdrozRsx")]
	public interface IGUctdrozRsx : IGAppLogic
	{
		List<string> GetData(params GFilter<FilterUctdrozRsx>[] filters);

	}
}
