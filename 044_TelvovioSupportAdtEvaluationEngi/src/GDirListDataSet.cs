/*
 * Describes a folder listing as a serializable DataSet with a nested DirList table, one row per
 * file entry: its names, size, three timestamps, attributes and directory.
 */
using System;
using System.Data;

namespace Telvovio.Support.AdtEvaluationEngine
{
	/// <summary>
	/// Files of a folder on the distribution portal (GetListDirFromWsdmsDistrPortal's list), in the order its rows are given.
	/// </summary>
	[Serializable]
	public class GDirListDataSet : DataSet
	{
		[Serializable]
		public class DirListDataTable : DataTable
		{
			/// <summary>
			/// Columns are added in this order, so position-based access sees name at index 0 and
			/// full_name at index 8.
			/// </summary>
			public DirListDataTable() : base( "DirList" )
			{
				Columns.Add( "name", typeof( string ) );
				Columns.Add( "file_name", typeof( string ) );
				Columns.Add( "length", typeof( long ) );
				Columns.Add( "creation_time", typeof( DateTime ) );
				Columns.Add( "last_access_time", typeof( DateTime ) );
				Columns.Add( "attributes", typeof( string ) );
				Columns.Add( "directory", typeof( string ) );
				Columns.Add( "last_write_time", typeof( DateTime ) );
				Columns.Add( "full_name", typeof( string ) );
			}
			/// <summary>
			/// Deserialization restores the table and its columns from the stream through the
			/// DataTable base, so the public constructor's columns are not added again.
			/// </summary>
			protected DirListDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}
		}
	}
}
