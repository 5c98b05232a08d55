/*
 * Flat set of sixteen boolean flags with no logic of its own, all false by default; most names
 * match fields of GEkospdeDto, such as ixs_typ, dat_zdan and priz_zahr.
 */
using Telvovio.General;
using System;

namespace Telvovio.Eko.Interface
{
	public class GDanovaEvidenceEditSettingsDto : IGDto
	{
		public Boolean ixs_typ;
		public Boolean spec_ec_dd;
		public Boolean ec_dd;
		public Boolean ixs_esu;
		public Boolean dat_zdan;
		public Boolean dat_upd;
		public Boolean dat_vyst;
		public Boolean dat_dor;
		public Boolean dat_evid;
		public Boolean priz_ozp;
		public Boolean priz_pomer;
		public Boolean priz_inr;
		public Boolean priz_pdp;
		public Boolean priz_zpl;
		public Boolean priz_zahr;
		public Boolean polozkyKH;
	}
}
