/*
 * Holds rows of the package run log in a DataSet with one table, Ginlgdt, whose twelve columns
 * have fixed .NET types, and four of the string columns also have maximum lengths. There is no
 * typed row class and no table property. Callers reach the table through Tables, as index 0 or by
 * the name Ginlgdt, and read cells by column name.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Typed DataSet of the package run log (vas.ginlgdt with its package vas.ginsgdt), table Ginlgdt: what
    /// IGGinlgdt.List returns. Columns as GGinlgdt's SELECT names them, types and lengths as GGinlgdtDto and GGinsgdtDto.
    /// </summary>
    [Serializable]
    public class GGinlgdtDataSet : GDataSet
    {
        public GGinlgdtDataSet() : base("GGinlgdtDataSet")
        {
            Tables.Add(new GinlgdtDataTable());
        }

        /// <summary>
        /// Chaining to this() adds the Ginlgdt table first, so the table and its columns already
        /// exist when ReadSerializedData runs.
        /// </summary>
        protected GGinlgdtDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        [Serializable]
        public class GinlgdtDataTable : DataTable
        {
            public GinlgdtDataTable() : base("Ginlgdt")
            {
                Columns.Add(new DataColumn("ixs_gdt", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("dat_start", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_stop", typeof(DateTime)));
                Columns.Add(new DataColumn("vysledek_txt", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("verze", typeof(int)));
                Columns.Add(new DataColumn("run_id", typeof(int)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                // This column and the ones after it set no MaxLength, so the DataColumn default of
                // -1 leaves their strings unbounded. The four string columns above reject longer
                // strings with an ArgumentException when the value is assigned.
                Columns.Add(new DataColumn("priorita_gdt_txt", typeof(string)));
                Columns.Add(new DataColumn("typ_gdt_txt", typeof(string)));
                Columns.Add(new DataColumn("resp_stat", typeof(string)));
                Columns.Add(new DataColumn("popis_txt", typeof(string)));
            }

            protected GinlgdtDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// DataTable.Clone and Copy create their result through CreateInstance, so the copies
            /// are GinlgdtDataTable rather than plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new GinlgdtDataTable();
            }
        }
    }
}
