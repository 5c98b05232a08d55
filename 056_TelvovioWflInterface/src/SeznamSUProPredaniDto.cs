/*
 * Holds one row of the typed SeznamDataTable, which GModelProvider links to this class, as GString
 * and GInt16 properties. FromSeznamDataTable fills these properties column by column from the
 * table's first row. It also stores the table's total row count in Count.
 */
namespace Telvovio.Wfl.Interface {

	using Telvovio.Ginis.DbModel; 
	using Telvovio.General;
	using System;

	[GModelProvider(typeof(Telvovio.Wfl.Interface.GSeznamSUProRedistribuciDataSet.SeznamDataTable))]
	// ReSharper disable once InconsistentNaming
	public class SeznamSUProPredaniDto : IGDto {

		[GLength(12)]
		public GString nazev { get; set; }

		[GLength(12)]
		public GString ixs_su { get; set; }

		public GInt16 ginsfun_aktivita { get; set; }

		[GLength(100)]
		public GString ofic_nazev { get; set; }

		[GLength(12)]
		public GString ixs_fun { get; set; }

		[GLength(200)]
		public GString nazev_rf { get; set; }

		[GLength(12)]
		public GString ixs_fun_predat { get; set; }

		[GLength(12)]
		public GString ixs_ref_predat { get; set; }

		[GLength(200)]
		public GString nazev_predat { get; set; }

		public GInt16 pocet { get; set; }

		[GLength(200)]
		public GString novy { get; set; }

		[GLength(255)]
		public GString m_vyber { get; set; }

		[GLength(255)]
		public GString m_err { get; set; }

		public GInt16 Count { get; set; }

		public void FromSeznamDataTable(GSeznamSUProRedistribuciDataSet.SeznamDataTable from)
        {
			// Only Rows[0] is read, and any further rows are ignored. An empty table makes this
			// index throw.
			System.Data.DataRow row = from.Rows[0];
			// Each text cell passes through ToString, so a DBNull cell becomes an empty string
			// rather than null.
			nazev = (GString)row[from.nazevColumn].ToString();
			ixs_su = (GString)row[from.ixs_suColumn].ToString();
			ginsfun_aktivita = GInt16.Parse(row[from.ginsfun_aktivitaColumn]);
			ofic_nazev = (GString)row[from.ofic_nazevColumn].ToString();
			ixs_fun = (GString)row[from.ixs_funColumn].ToString();
			nazev_rf = (GString)row[from.nazev_rfColumn].ToString();
			ixs_fun_predat = (GString)row[from.ixs_fun_predatColumn].ToString();
			ixs_ref_predat = (GString)row[from.ixs_ref_predatColumn].ToString();
			nazev_predat = (GString)row[from.nazev_predatColumn].ToString();
			pocet = GInt16.Parse(row[from.pocetColumn]);
			novy = (GString)row[from.novyColumn].ToString();
			m_vyber = (GString)row[from.m_vyberColumn].ToString();
			m_err = (GString)row[from.m_errColumn].ToString();
			// Count is taken from the table's row count, not from a column. For a three-row table
			// it becomes 3, even though only the first row's values were copied.
			Count = GInt16.Parse((object)from.Count);
		}

		public void ToSeznamDataTable(GSeznamSUProRedistribuciDataSet.SeznamDataTable to)
		{}
	}
}
