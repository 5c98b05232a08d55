/*
 * Declares a serializable DataSet with a nested twelve-column DataTable named
 * ZakaznikDoporucenaGdz, one row per recommended update package. Callers create the table
 * themselves and fill it through AddZakaznikDoporucenaGdzRow, which passes the values to the table
 * by position.
 */
using System;
using System.Data;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// Update packages the distribution portal recommends for a licence (DoporuceneGdzProLicenci's list).
	/// </summary>
	[Serializable]
	public class GGdtZakaznikDoporucenaGdzDataSet : DataSet
	{
		[Serializable]
		public class ZakaznikDoporucenaGdzDataTable : DataTable
		{
			/// <summary>
			/// The order of the columns here is the order AddZakaznikDoporucenaGdzRow must pass its
			/// values in. Reordering or inserting a column shifts every later value into the wrong
			/// column or makes the type conversion fail.
			/// </summary>
			public ZakaznikDoporucenaGdzDataTable() : base( "ZakaznikDoporucenaGdz" )
			{
				Columns.Add( "ixs_gdt", typeof( string ) );
				Columns.Add( "verze", typeof( int ) );
				Columns.Add( "nazev", typeof( string ) );
				Columns.Add( "popis", typeof( string ) );
				Columns.Add( "dat_od", typeof( DateTime ) );
				Columns.Add( "typ_gdt", typeof( int ) );
				Columns.Add( "typ_gdt_txt", typeof( string ) );
				Columns.Add( "priorita_gdt", typeof( int ) );
				Columns.Add( "priorita_gdt_txt", typeof( string ) );
				Columns.Add( "velikost", typeof( long ) );
				Columns.Add( "dist_cond", typeof( string ) );
				Columns.Add( "file_name", typeof( string ) );
			}

			/// <summary>
			/// Used when a serialized table is read back; the base constructor restores the columns
			/// and rows from info.
			/// </summary>
			protected ZakaznikDoporucenaGdzDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			public DataRow AddZakaznikDoporucenaGdzRow( string ixs_gdt, int verze, string nazev, string popis, DateTime dat_od, int typ_gdt,
				string typ_gdt_txt, int priorita_gdt, string priorita_gdt_txt, long velikost, string dist_cond, string file_name )
			{
				// Rows.Add places the values by position and converts each one to its column type,
				// throwing if it can't, for example a text passed for verze.
				return Rows.Add( ixs_gdt, verze, nazev, popis, dat_od, typ_gdt, typ_gdt_txt, priorita_gdt, priorita_gdt_txt, velikost, dist_cond, file_name );
			}
		}
	}
}
