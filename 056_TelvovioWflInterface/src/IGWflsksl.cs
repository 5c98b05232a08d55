/*
 * Declares a contract returning GWflskslDto rows for any number of filter arguments, including
 * none.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
	[ActivatedObject("Telvovio.Wfl.Server.GWflsksl")]
	public interface IGWflsksl : IGAppLogic
	{
		IList<GWflskslDto> GetData(params GFilter<FilterGWflsksl>[] filters);
	}

}
