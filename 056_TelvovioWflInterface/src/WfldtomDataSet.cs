/*
 * Defines a serializable typed DataSet holding one five-column table: two Int16 numbers, two
 * strings and a DateTime. Each row exposes these columns as GInt16, GString and GDateTime
 * properties. All writes go through one helper, which maps null to DBNull and converts everything
 * else to the column's declared type. The table's factory overrides guarantee that every row is a
 * WfldtomRow and that clones stay typed, so the indexer and enumerator cast without checks. The
 * dataset keeps its own reference to the table rather than looking it up by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of vas.wfldtom (mail text lines by mail type): the columns GDetWflspid.Wfldtom and GWfllmai select.
    /// </summary>
    [Serializable]
    public class WfldtomDataSet : GDataSet
    {
        /// <summary>
        /// Holds the same instance the constructor adds to Tables, so WfldtomTable returns it
        /// without a name lookup.
        /// </summary>
        private WfldtomDataTable tableWfldtom;

        public WfldtomDataSet() : base("WfldtomDataSet")
        {
            tableWfldtom = new WfldtomDataTable();
            Tables.Add(tableWfldtom);
        }

        /// <summary>
        /// Chaining to the public constructor creates the table and sets tableWfldtom before
        /// ReadSerializedData is called.
        /// </summary>
        protected WfldtomDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public WfldtomDataTable WfldtomTable
        {
            get { return tableWfldtom; }
        }

        [Serializable]
        public class WfldtomDataTable : DataTable, IEnumerable<WfldtomRow>
        {
            public WfldtomDataTable() : base("Wfldtom")
            {
                // These names must match the ones the row properties and SetValue index. typ_mailu
                // and por_cislo are Int16 columns, so SetValue converts written values to short.
                Columns.Add(new DataColumn("typ_mailu", typeof(short)));
                Columns.Add(new DataColumn("por_cislo", typeof(short)));
                Columns.Add(new DataColumn("popis", typeof(string)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
            }

            protected WfldtomDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public WfldtomRow this[int index]
            {
                get { return (WfldtomRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public WfldtomRow NewWfldtomRow()
            {
                return (WfldtomRow)NewRow();
            }

            public void AddWfldtomRow(WfldtomRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields every row in Rows, including rows marked Deleted, and reading a deleted row's
            /// fields through the row properties throws.
            /// </summary>
            public IEnumerator<WfldtomRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (WfldtomRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Used when the DataTable is cloned or copied, so the copy stays a WfldtomDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WfldtomDataTable();
            }

            /// <summary>
            /// Makes NewRow, and so NewWfldtomRow, return a WfldtomRow, which the casts in the
            /// indexer and enumerator rely on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WfldtomRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(WfldtomRow);
            }
        }

        public class WfldtomRow : GDataRow
        {
            internal WfldtomRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_mailu
            {
                get { return GInt16.Parse(this["typ_mailu"]); }
                set { SetValue("typ_mailu", value); }
            }

            public GInt16 por_cislo
            {
                get { return GInt16.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            public GString popis
            {
                // No MaxLength is set on popis, so GString.Parse receives -1 as the length.
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            /// <summary>
            /// Writes DBNull for a null reference or for a wrapper whose IsNull is true. Otherwise
            /// Convert.ChangeType coerces DbValue to the column's type: for typ_mailu, an int 7
            /// becomes short 7, while an int 40000 throws OverflowException before anything is
            /// stored.
            /// </summary>
            private void SetValue(string column, IGDbType value)
            {
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
