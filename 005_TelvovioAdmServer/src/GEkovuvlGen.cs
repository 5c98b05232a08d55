/*
 * Holds fixed metadata for the ekovuvl table and typed properties that read and write the current
 * DTO. The arrays are parallel: index i of _Column, _DbColumnType, _ColumnType, _ColumnSize and
 * _ColumnMandatory describes the same column. The truncation and SetValue code in the other
 * partial file depends on that order.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;


namespace Telvovio.Adm.Server
{
	public partial class GEkovuvl
	{
		private static readonly string _TableName = "ekovuvl";
		/// <summary>
		/// GetSxsBase writes the key in this order, and the ixs case uses only the first entry.
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "ixp_den", "rok", "bu_vl", "sk_vl" };
		private static readonly string[] _Column = new string[] { "ixp_den", "rok", "bu_vl", "sk_vl", "aktivita", "dat_zmena", "zmenu_prov" };
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "SMALLINT", "CHAR(34)", "CHAR(11)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		private static readonly string[] _ColumnType = new string[] { "GString", "GInt16", "GString", "GString", "GInt16", "GDateTime", "GString" };
		/// <summary>
		/// The truncation code uses only the entries of GString columns as character limits.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 2, 34, 11, 2, 3, 12 };
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, true, true, true };

		/// <summary>
		/// Holds the same numbers as _ColumnSize, one named value per column.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixp_den = 12;
			public static ushort rok = 2;
			public static ushort bu_vl = 34;
			public static ushort sk_vl = 11;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		public enum Column
		{
			ixp_den,
			rok,
			bu_vl,
			sk_vl,
			aktivita,
			dat_zmena,
			zmenu_prov
		}

		/// <summary>
		/// ekovuvl casts the current DTO and ekovuvl_orig the one filled for update; both assume
		/// the base DTO fields hold GEkovuvlDto.
		/// </summary>
		private GEkovuvlDto ekovuvl
		{
			get
			{
				return (GEkovuvlDto)_dto;
			}
		}

		private GEkovuvlDto ekovuvl_orig
		{
			get
			{
				return (GEkovuvlDto)_dto_orig;
			}
		}

		public string TableName
		{
			get
			{
				return _TableName;
			}
		}
		public string[] PkColumns
		{
			get
			{
				return _PkColumn;
			}
		}
		public string[] Columns
		{
			get
			{
				return _Column;
			}
		}
		public string[] DbColumnsType
		{
			get
			{
				return _DbColumnType;
			}
		}
		public string[] ColumnsType
		{
			get
			{
				return _ColumnType;
			}
		}
		public int[] ColumnsSize
		{
			get
			{
				return _ColumnSize;
			}
		}
		public bool[] ColumnMandatory
		{
			get
			{
				return _ColumnMandatory;
			}
		}


		/// <summary>
		/// The column properties pass straight to the current DTO, with no validation or
		/// truncation.
		/// </summary>
		public GString ixp_den
		{
			get
			{
				return ekovuvl.ixp_den;
			}
			set
			{
				ekovuvl.ixp_den = value;
			}
		}

		public GInt16 rok
		{
			get
			{
				return ekovuvl.rok;
			}
			set
			{
				ekovuvl.rok = value;
			}
		}

		public GString bu_vl
		{
			get
			{
				return ekovuvl.bu_vl;
			}
			set
			{
				ekovuvl.bu_vl = value;
			}
		}

		public GString sk_vl
		{
			get
			{
				return ekovuvl.sk_vl;
			}
			set
			{
				ekovuvl.sk_vl = value;
			}
		}

		public GInt16 aktivita
		{
			get
			{
				return ekovuvl.aktivita;
			}
			set
			{
				ekovuvl.aktivita = value;
			}
		}

		public GDateTime dat_zmena
		{
			get
			{
				return ekovuvl.dat_zmena;
			}
			set
			{
				ekovuvl.dat_zmena = value;
			}
		}

		public GString zmenu_prov
		{
			get
			{
				return ekovuvl.zmenu_prov;
			}
			set
			{
				ekovuvl.zmenu_prov = value;
			}
		}
	}
}
