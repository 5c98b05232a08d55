/*
 * Reads the rows of vas.gincokr into GGincokrDto objects, turning the caller's filters into the
 * WHERE clause.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using System.Collections;
using Telvovio.General.ApplicationServer;

namespace Telvovio.ControlsLogic.Server
{
	[TelvovioEnvironment(typeof(GGincokrDto))]
	internal partial class GGincokr : GAppLogic, IGGincokr
	{
		public IList<GGincokrDto> Trans_GetData(params GFilter<FilterGincokr>[] filters)
		{
		    // Each column is aliased to its bare name, so results come back as id_okres, kod_okr
		    // and so on. No ORDER BY is set, so row order is whatever the database returns.
		    return new GSelectBuilder<GGincokrDto>()
                .Add("gincokr.id_okres", "id_okres")
                .Add("gincokr.id_okres_txt", "id_okres_txt")
                .Add("gincokr.id_okres_zkr", "id_okres_zkr")
                .Add("gincokr.id_kraj", "id_kraj")
                .Add("gincokr.kod_okr", "kod_okr")
                .From("vas.gincokr gincokr")
		        .Where(VytvorWhere(filters))
                .Execute<GGincokrDto>(this);
		}

	}
}
