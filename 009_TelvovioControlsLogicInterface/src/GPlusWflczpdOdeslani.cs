using System;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
	/// <summary>
	/// Plus filter of FilterWflczpd: with kind vypravenaPosta it ranks the ways of delivery by what the
	/// function sent for the agenda ixs_typ and priz_spis.
	/// </summary>
	[Serializable]
	public class GPlusWflczpdOdeslani : GPlusFilter<FilterWflczpd>
	{
		public enum PouzitiSeznamu
		{
			vypravenaPosta
		}

		public GString ixs_typ { get; set; }

		public GInt16 priz_spis { get; set; }

		public new PouzitiSeznamu Kind
		{
			get { return (PouzitiSeznamu)base.Kind; }
		}

		public GPlusWflczpdOdeslani(PouzitiSeznamu kind, GString ixs_typ, GInt16 priz_spis)
			: base((int)kind)
		{
			this.ixs_typ = ixs_typ;
			this.priz_spis = priz_spis;
		}
	}
}
