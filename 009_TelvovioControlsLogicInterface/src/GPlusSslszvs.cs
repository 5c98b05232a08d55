using System;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Plus filter of FilterSslszvs: ranks the ways of settling by their use by the function ixs_fun
	/// (kind 1), also by priz_spis (kind 2) and by the agenda ixs_typ (kind 3).
	/// </summary>
	[Serializable]
	public class GPlusSslszvs : GPlusFilter<FilterSslszvs>
	{
		public GString ixs_fun { get; set; }

		public GInt16 priz_spis { get; set; }

		public GString ixs_typ { get; set; }

		public GPlusSslszvs(GString ixs_fun)
			: base(1)
		{
			this.ixs_fun = ixs_fun;
		}

		public GPlusSslszvs(GString ixs_fun, GInt16 priz_spis)
			: base(2)
		{
			this.ixs_fun = ixs_fun;
			this.priz_spis = priz_spis;
		}

		public GPlusSslszvs(GString ixs_fun, GInt16 priz_spis, GString ixs_typ)
			: base(3)
		{
			this.ixs_fun = ixs_fun;
			this.priz_spis = priz_spis;
			this.ixs_typ = ixs_typ;
		}
	}
}
