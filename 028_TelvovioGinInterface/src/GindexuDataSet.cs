/*
 * Holds the logins of an external account in one typed table whose columns, CLR types and length
 * limits are fixed in the table constructor, and exposes each cell through G-typed properties on
 * GindexuRow. A property read parses the raw cell, DBNull included, with the matching G type's
 * Parse. A property write goes through the row's SetValue, which turns the G value back into
 * DBNull or the column's CLR type. Rows must come from NewGindexuRow, since NewRowFromBuilder
 * makes them GindexuRow, the type every cast in the indexer and enumerator relies on; they appear
 * in Gindexu only after AddGindexuRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Logins of an external account (vas.gindexu) that IGExtPrihlUcet reads and saves: the columns GExtPrihlUcet selects, and login_passwdh/login_salt, the password hash it computes from heslo before saving.
    /// </summary>
    [Serializable]
    public class GindexuDataSet : GDataSet
    {
        /// <summary>
        /// The set's only table. The parameterless constructor, which every constructor runs,
        /// assigns it once, and Gindexu returns it.
        /// </summary>
        private GindexuDataTable tableGindexu;

        public GindexuDataSet() : base("GindexuDataSet")
        {
            tableGindexu = new GindexuDataTable();
            Tables.Add(tableGindexu);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the typed Gindexu table is already in
        /// Tables before ReadSerializedData is handed the stream.
        /// </summary>
        protected GindexuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public GindexuDataTable Gindexu
        {
            get { return tableGindexu; }
        }

        [Serializable]
        public class GindexuDataTable : DataTable, IEnumerable<GindexuRow>
        {
            public GindexuDataTable() : base("Gindexu")
            {
                // MaxLength 12 matches GLength(12, 0) on ixs_exu, and DataColumn rejects a longer
                // string with ArgumentException, so a 13-character value cannot be stored. Columns
                // with no MaxLength keep the DataColumn default of -1, which the getters of login,
                // heslo, poznamka, login_passwdh and login_salt then pass to GString.Parse.
                Columns.Add(new DataColumn("ixs_exu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("por_cislo", typeof(short)));
                Columns.Add(new DataColumn("login_typ", typeof(short)));
                Columns.Add(new DataColumn("login", typeof(string)));
                Columns.Add(new DataColumn("heslo", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("dat_exp", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_suc_login", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_fal_login", typeof(DateTime)));
                Columns.Add(new DataColumn("num_fal_login", typeof(short)));
                Columns.Add(new DataColumn("login_passwdh", typeof(string)));
                Columns.Add(new DataColumn("login_salt", typeof(string)));
            }

            /// <summary>
            /// Adds no columns, unlike the public constructor; the DataTable base builds the schema
            /// from the serialized data.
            /// </summary>
            protected GindexuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds for every row this table creates, because NewRowFromBuilder builds
            /// GindexuRow.
            /// </summary>
            public GindexuRow this[int index]
            {
                get { return (GindexuRow)Rows[index]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them; reading a column of
            /// such a row throws DeletedRowInaccessibleException.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public GindexuRow NewGindexuRow()
            {
                return (GindexuRow)NewRow();
            }

            /// <summary>
            /// A row from NewGindexuRow stays detached until this call; Rows.Add throws
            /// ArgumentException for a row that already belongs to a table.
            /// </summary>
            public void AddGindexuRow(GindexuRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lets foreach run over the table itself, which a plain DataTable does not support,
            /// and walks Rows lazily in collection order.
            /// </summary>
            public IEnumerator<GindexuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (GindexuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy build their copy through this, so the copy is again a
            /// GindexuDataTable that makes GindexuRow rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new GindexuDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GindexuRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GindexuRow);
            }
        }

        /// <summary>
        /// Has an internal constructor, so rows come only from the table; each property maps to one
        /// column by name.
        /// </summary>
        public class GindexuRow : GDataRow
        {
            internal GindexuRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each getter parses on every read and looks its column up by name. A column renamed
            /// in the table constructor but not here makes the getter throw.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_exu
            {
                get { return GString.Parse(this["ixs_exu"], Table.Columns["ixs_exu"].MaxLength, true); }
                set { SetValue("ixs_exu", value); }
            }

            public GInt16 por_cislo
            {
                get { return GInt16.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            public GInt16 login_typ
            {
                get { return GInt16.Parse(this["login_typ"]); }
                set { SetValue("login_typ", value); }
            }

            public GString login
            {
                get { return GString.Parse(this["login"], Table.Columns["login"].MaxLength, true); }
                set { SetValue("login", value); }
            }

            public GString heslo
            {
                get { return GString.Parse(this["heslo"], Table.Columns["heslo"].MaxLength, true); }
                set { SetValue("heslo", value); }
            }

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDateTime dat_od
            {
                get { return GDateTime.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDateTime dat_do
            {
                get { return GDateTime.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GDateTime dat_exp
            {
                get { return GDateTime.Parse(this["dat_exp"]); }
                set { SetValue("dat_exp", value); }
            }

            public GDateTime dat_suc_login
            {
                get { return GDateTime.Parse(this["dat_suc_login"]); }
                set { SetValue("dat_suc_login", value); }
            }

            public GDateTime dat_fal_login
            {
                get { return GDateTime.Parse(this["dat_fal_login"]); }
                set { SetValue("dat_fal_login", value); }
            }

            public GInt16 num_fal_login
            {
                get { return GInt16.Parse(this["num_fal_login"]); }
                set { SetValue("num_fal_login", value); }
            }

            public GString login_passwdh
            {
                get { return GString.Parse(this["login_passwdh"], Table.Columns["login_passwdh"].MaxLength, true); }
                set { SetValue("login_passwdh", value); }
            }

            public GString login_salt
            {
                get { return GString.Parse(this["login_salt"], Table.Columns["login_salt"].MaxLength, true); }
                set { SetValue("login_salt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
