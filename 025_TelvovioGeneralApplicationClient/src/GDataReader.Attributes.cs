using System;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Attributes with which a reader describes itself: its server interface, table and filter
	/// enumeration (DataSource), its columns (Field), its filters (Filter, FilterNeurceno), the
	/// readers whose values it takes over (Dependancy) and the members that pass changes on
	/// (Propagate).
	/// </summary>
	public abstract partial class GDataReader
	{
		/// <summary>
		/// Server interface, type of the table (or DTO) read and the enumeration of its filters.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
		public class DataSourceAttribute : Attribute
		{
			public DataSourceAttribute(Type interfaceType, Type tableType, Type filterType)
			{
				InterfaceType = interfaceType;
				TableType = tableType;
				FilterType = filterType;
			}

			public Type InterfaceType { get; private set; }
			public Type TableType { get; private set; }
			public Type FilterType { get; private set; }
		}

		/// <summary>
		/// Column of the reader: on the class it names the column (with the resource of its
		/// header text and its width), on a property it marks the value of that column.
		/// </summary>
		[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
		public class FieldAttribute : Attribute
		{
			public FieldAttribute()
			{
			}

			public FieldAttribute(string col)
			{
				FieldName = col;
			}

			/// <param name="name">column name</param>
			/// <param name="dbType">resource number of the header text</param>
			/// <param name="size">width of the column</param>
			public FieldAttribute(string name, uint dbType = 0, uint size = 0)
			{
				FieldName = name;
				HeaderTextRes = dbType;
				Width = size;
			}

			public string FieldName { get; set; }
			public bool IsKey { get; set; }
			public string NullValue { get; set; }
			public uint HeaderTextRes { get; set; }
			public uint Width { get; set; }
			public bool AllowFilter { get; set; }
			public int Length { get; set; }
			/// <summary>Initial sort of the column in the reader's grid.</summary>
			public GColumnSort Sort { get; set; }
		}

		/// <summary>Sort of a reader's column (FieldAttribute.Sort).</summary>
		public enum GColumnSort
		{
			None,
			Ascending
		}

		/// <summary>
		/// Filter of the reader: on the class it names the filtered column, on a property the
		/// filter set on that column.
		/// </summary>
		[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
		public class FilterAttribute : Attribute
		{
			public FilterAttribute()
			{
			}

			public FilterAttribute(string col)
			{
				FilterColumn = col;
			}

			public string FilterColumn { get; set; }
			public string FilterField { get; set; }
			public object DefaultValue { get; set; }
			public Type FilterType { get; set; }
			public bool IsValueFilter { get; set; }
			public bool IsKeyFilter { get; set; }
			public bool IsKey { get; set; }
		}

		/// <summary>
		/// The reader's fast filter: the filter member whose value the fast search fills.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
		public class FastFilterAttribute : Attribute
		{
			public FastFilterAttribute(string col)
			{
				FilterColumn = col;
			}

			public string FilterColumn { get; private set; }
		}

		/// <summary>
		/// The reader can leave out the rows whose column holds the "not determined" value.
		/// </summary>
		[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
		public class FilterNeurcenoAttribute : Attribute
		{
			public FilterNeurcenoAttribute(string col)
			{
				FilterColumn = col;
			}

			public string FilterColumn { get; private set; }
		}

		/// <summary>
		/// Another reader whose field ExtField fills the filter MyFilter of this reader.
		/// </summary>
		[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = true)]
		public class DependancyAttribute : Attribute
		{
			public DependancyAttribute()
			{
			}

			public DependancyAttribute(string name, Type readerType)
			{
				Name = name;
				ReaderType = readerType;
			}

			public string Name { get; private set; }
			public Type ReaderType { get; private set; }
			public string ExtField { get; set; }
			public string MyFilter { get; set; }
		}

		/// <summary>
		/// A member whose change is passed on to the readers that depend on this one.
		/// </summary>
		[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
		public class PropagateAttribute : Attribute
		{
		}

		/// <summary>
		/// The row type of the table that a DTO of the reader stands for.
		/// </summary>
		[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
		public class DtoObjectAttribute : Attribute
		{
			public DtoObjectAttribute(Type rowType)
			{
				RowType = rowType;
			}

			public Type RowType { get; private set; }
		}
	}
}
