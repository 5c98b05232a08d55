/*
 * Holds the posting types of document categories in a single Seznam table with three columns: two
 * short codes and a text. SeznamRow exposes each column as GInt16 or GString, reading through the
 * Parse methods and writing through SetValue, which stores DBNull for an empty wrapper.
 * NewSeznamRow and AddSeznamRow build and append rows. The typed casts are valid because
 * NewRowFromBuilder makes the table create only SeznamRow instances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the posting types of document categories (bplvtza, template bplcvtz; table Seznam): the columns of GBplvtzaDto, which 016's GEkoOpen selects.
    /// </summary>
    [Serializable]
    public class GBplvtzaDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and registered in Tables before any serialized data is read.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GBplvtzaDataSet() : base("GBplvtzaDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the Seznam table exists before ReadSerializedData fills it.
        /// </summary>
        protected GBplvtzaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // ktg_typ and typ_zauc are short columns; SetValue converts incoming values to
                // short, so a number outside -32768..32767 makes Convert.ChangeType throw
                // OverflowException.
                Columns.Add(new DataColumn("ktg_typ", typeof(short)));
                Columns.Add(new DataColumn("ktg_typ_txt", typeof(string)));
                Columns.Add(new DataColumn("typ_zauc", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each of these accessors looks its column up by name every time it is read.
            /// </summary>
            public DataColumn ktg_typColumn => Columns["ktg_typ"];
            public DataColumn ktg_typ_txtColumn => Columns["ktg_typ_txt"];
            public DataColumn typ_zaucColumn => Columns["typ_zauc"];

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to SeznamRow holds; the row stays
            /// detached until AddSeznamRow appends it.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to a table, and also
            /// throws when a constraint is broken.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Rows are yielded lazily in their current order; deleted rows stay in Rows until
            /// AcceptChanges, and reading their columns throws.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 ktg_typ
            {
                get { return GInt16.Parse(this["ktg_typ"], true); }
                set { SetValue("ktg_typ", value); }
            }

            public GString ktg_typ_txt
            {
                get { return GString.Parse(this["ktg_typ_txt"], Table.Columns["ktg_typ_txt"].MaxLength, true); }
                set { SetValue("ktg_typ_txt", value); }
            }

            public GInt16 typ_zauc
            {
                get { return GInt16.Parse(this["typ_zauc"], true); }
                set { SetValue("typ_zauc", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting typ_zauc from a GInt16 holding 2 stores the short 2; setting it
                // from null or from an IsNull wrapper stores DBNull.Value.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
