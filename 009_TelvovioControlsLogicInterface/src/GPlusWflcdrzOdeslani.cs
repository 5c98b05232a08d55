using System;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Plus filter of FilterWflcdrz (kind 0): ranks by what the function sent for the agenda ixs_typ and priz_spis.
	/// </summary>
	[Serializable]
	public class GPlusWflcdrzOdeslani : GPlusFilter<FilterWflcdrz>
	{
		public GString ixs_typ { get; set; }

		public GInt16 priz_spis { get; set; }

		public GPlusWflcdrzOdeslani(GString ixs_typ, GInt16 priz_spis)
			: base(0)
		{
			this.ixs_typ = ixs_typ;
			this.priz_spis = priz_spis;
		}
	}
}
