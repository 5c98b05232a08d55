/*
 * Filter over FilterDatovaVeta built from ixs_fun alone or from ixs_fun with ixs_typ; the
 * constructor passes its base a short of 1 or 2, matching how many values it sets.
 */
using System;
using Telvovio.General;


namespace Telvovio.Eko.Interface
{
	[Serializable]
	public class GPlusDatovaVeta : GPlusFilter<FilterDatovaVeta>
	{
		public GString ixs_fun { get; set; }
		public GString ixs_typ { get; set; }

		public GPlusDatovaVeta(GString ixs_fun) : base((short)1)
		{
			this.ixs_fun = ixs_fun;
		}

		public GPlusDatovaVeta(GString ixs_fun, GString ixs_typ) : base((short)2)
		{
			this.ixs_fun = ixs_fun;
			this.ixs_typ = ixs_typ;
		}
	}
}
