/*
 * Gives GDataReader a typed form. ReadDbData builds filters by reflection from the subclass's
 * marked fields and hands them to the subclass's ReadDbDataFiltered, and ReadData casts the
 * returned table to TTable.
 */
using Telvovio.General.ApplicationInterface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Telvovio.General.ApplicationClient
{
	public abstract class __GDataReader<TTable, TFilterId> : GDataReader
		where TTable : DataTable
		where TFilterId : Enum
	{
		protected abstract TTable ReadDbDataFiltered(params GFilter<TFilterId>[] filters);

		public __GDataReader(GUserProcess userProcess)
			: base(userProcess)
		{
		}

		public new TTable ReadData()
		{
			return ((TTable)ReadDbData());
		}

		protected override DataTable ReadDbData()
		{
			List<GFilter<TFilterId>> filterList = new List<GFilter<TFilterId>>();

			// Scans only non-public instance fields, inherited ones included, for filter
			// attributes; each such field is the filter (GBaseFilter) of the column the attribute names.
			foreach (FieldInfo p in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				foreach (object i in p.GetCustomAttributes(typeof(GDataReader.FilterAttribute), true))
				{
					GDataReader.FilterAttribute f = ((GDataReader.FilterAttribute)i);
					// Enum.Parse matches the attribute's column name to a TFilterId member and
					// throws if none matches. The field's value is read at call time, so the
					// filters reflect whatever the subclass set before reading.
					filterList.Add(new GFilter<TFilterId>((TFilterId)Enum.Parse(typeof(TFilterId), f.FilterColumn), (IGBaseFilter)p.GetValue(this)));
				}
			}

			return ReadDbDataFiltered(filterList.ToArray());
		}

	}



	

}
