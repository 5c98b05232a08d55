/*
 * Declares a serializable DataSet with a nested four-column DataTable named
 * ZakaznikDoporucenaRevize, one row per recommended revision, filled through
 * AddZakaznikDoporucenaRevizeRow.
 */
using System;
using System.Data;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// Distribution revisions the portal recommends for a licence (List_DoporuceneRevizeProLicenci's list).
	/// </summary>
	[Serializable]
	public class GGdtZakaznikDoporucenaRevizeDataSet : DataSet
	{
		[Serializable]
		public class ZakaznikDoporucenaRevizeDataTable : DataTable
		{
			/// <summary>
			/// AddZakaznikDoporucenaRevizeRow passes its values in this column order, so the two
			/// must change together.
			/// </summary>
			public ZakaznikDoporucenaRevizeDataTable() : base( "ZakaznikDoporucenaRevize" )
			{
				Columns.Add( "revize", typeof( string ) );
				Columns.Add( "velikost", typeof( long ) );
				Columns.Add( "dat_nacteni", typeof( DateTime ) );
				Columns.Add( "stav", typeof( int ) );
			}

			protected ZakaznikDoporucenaRevizeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			public DataRow AddZakaznikDoporucenaRevizeRow( string revize, long velikost, DateTime dat_nacteni, int stav )
			{
				// The values go in by position and are converted to the column types declared in
				// the constructor.
				return Rows.Add( revize, velikost, dat_nacteni, stav );
			}
		}
	}
}
