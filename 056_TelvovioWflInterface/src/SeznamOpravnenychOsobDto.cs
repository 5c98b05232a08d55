/*
 * Carries one row of the SeznamOpravnenychOsob typed data set: FromSeznamOpravnenychOsobRow copies
 * its six column values into these properties, and ToSeznamOpravnenychOsobRow writes them into a
 * row the caller supplies.
 */
using System.Linq;
using Telvovio.General;

namespace Telvovio.Wfl.Interface 
{
	[GModelProvider(typeof(global::Telvovio.Wfl.Interface.SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobRow))]
	public  class SeznamOpravnenychOsobDto : IGDto
	{
		[GLength(12,0)]
		public GString ixs_fun {get;set;}
		[GLength(200,0)]
		public GString nazev_rf {get;set;}
		public GInt16 zaskrtnuto {get;set;}
		public GDateTime dat_pozadavku {get;set;}
		public GInt32 ser_cislo_pozadavku {get;set;}

		[GLength(12,0)]
		public GString ixs_sfu {get;set;}

		/// <summary>
		/// Naplní data
		/// </summary>
		public void FromSeznamOpravnenychOsobRow( global::Telvovio.Wfl.Interface.SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobRow from ) 
		{
			// Copies field by field with no checks, so the DTO takes whatever values the row
			// holds.
			ixs_fun = from.ixs_fun;
			nazev_rf = from.nazev_rf;
			zaskrtnuto = from.zaskrtnuto;
			dat_pozadavku = from.dat_pozadavku;
			ser_cislo_pozadavku = from.ser_cislo_pozadavku;
			ixs_sfu = from.ixs_sfu;
		}
		/// <summary>
		/// Zapíše data do řádku
		/// </summary>
		public void ToSeznamOpravnenychOsobRow( global::Telvovio.Wfl.Interface.SeznamOpravnenychOsobDataSet.SeznamOpravnenychOsobRow to ) 
		{
			// Mirrors the read above and overwrites each listed column of the given row, so a new
			// property must be added to both methods to keep them in step.
			to.ixs_fun = ixs_fun;
			to.nazev_rf = nazev_rf;
			to.zaskrtnuto = zaskrtnuto;
			to.dat_pozadavku = dat_pozadavku;
			to.ser_cislo_pozadavku = ser_cislo_pozadavku;
			to.ixs_sfu = ixs_sfu;
		}
	}
}
