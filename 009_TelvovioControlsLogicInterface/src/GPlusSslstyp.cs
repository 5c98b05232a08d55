using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Plus filter of FilterSslstyp: ranks the agendas by their use (vas.ginatdo) of the kind Typ_Ias,
	/// narrowed by the sorts in SeznamTrideni (10 function, 20 user, 30 book).
	/// </summary>
	[Serializable]
	public class GPlusSslstyp : GPlusFilter<FilterSslstyp>
	{
		public GInt16 Typ_Ias { get; set; }
		public List<GInt16> SeznamTrideni { get; set; }

		public GPlusSslstyp(List<GInt16> seznamTrideni)
		: base(0)
		{
			SeznamTrideni = seznamTrideni;
		}
	}
}
