/*
 * Holds organisation records as one flat, serializable table whose eighteen string columns cover a
 * subject's identity and its residence address. The set creates and registers the table in its
 * constructor. The table builds its columns and makes every new row a VeraOrganizaceRow, which
 * exposes each column as a GString property. Values go in through AddVeraOrganizaceRow, which
 * fills all columns and appends the row in one step, or through the properties of an existing row.
 * Both paths store null or null-valued GStrings as DBNull.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.ExtData {
    /// <summary>
    /// Organizace nalezené v registru VERA: údaje subjektu (basic) a jeho sídla (residence), jeden řádek na subjekt.
    /// </summary>
    [Serializable]
    public class VeraOrganizaceDataSet : GDataSet {

        /// <summary>
        /// Created once per set and readonly, so the VeraOrganizace property always returns the
        /// same table instance that sits in Tables.
        /// </summary>
        private readonly VeraOrganizaceDataTable tableVeraOrganizace;

        public VeraOrganizaceDataSet() {
            // DataSet uses this name as the root element when the set is written as XML.
            this.DataSetName = "VeraOrganizaceDataSet";
            this.tableVeraOrganizace = new VeraOrganizaceDataTable();
            // Registering the table in Tables is what makes it part of the set's XML output,
            // merging and serialization. Without this call the typed property would return a table
            // the set does not hold.
            base.Tables.Add(this.tableVeraOrganizace);
        }

        /// <summary>
        /// Chains to the public constructor first, so the table and its columns exist before
        /// ReadSerializedData of GDataSet receives the serialized info and context.
        /// </summary>
        protected VeraOrganizaceDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public VeraOrganizaceDataTable VeraOrganizace {
            get {
                return this.tableVeraOrganizace;
            }
        }

        /// <summary>
        /// Fixes the schema of one subject row. Every column is a string that allows DBNull by
        /// default, so any of the eighteen values may be missing.
        /// </summary>
        public class VeraOrganizaceDataTable : DataTable {

            public VeraOrganizaceDataTable() {
                this.TableName = "VeraOrganizace";
                // These column names must match the strings the row properties index with. A
                // column renamed in only one place makes that property throw ArgumentException at
                // run time.
                base.Columns.Add(new DataColumn("id_subject", typeof(string), null, MappingType.Element));
                // Every column is mapped as an element, so each value is written as a child
                // element of its row when the set is saved as XML.
                base.Columns.Add(new DataColumn("subject_type", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("name", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("official_name", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("company_id", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("tax_reference_number", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sector", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("legal_form", typeof(string), null, MappingType.Element));
                // From id_residence onward the columns hold residence data, kept in the same row
                // as the subject data rather than in a separate table.
                base.Columns.Add(new DataColumn("id_residence", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("city", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("district", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("state", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("city_part", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("house_number", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("number_type", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("street_name", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("number_add", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("postcode", typeof(string), null, MappingType.Element));
            }

            /// <summary>
            /// Deserialization path of DataTable: the columns come from info through the base
            /// constructor, and the column list of the public constructor is not run here.
            /// </summary>
            protected VeraOrganizaceDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Tells DataTable which class its rows have. Together with NewRowFromBuilder, this
            /// makes rows from NewRow, and rows the table creates while loading data, instances of
            /// VeraOrganizaceRow.
            /// </summary>
            protected override Type GetRowType() {
                return typeof(VeraOrganizaceRow);
            }

            /// <summary>
            /// Called by NewRow with the builder that binds the new row to this table's columns.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new VeraOrganizaceRow(builder);
            }

            /// <summary>
            /// Takes one GString per column in schema order and returns the row already appended to
            /// Rows. A null or null-valued argument ends up as DBNull; for example, passing null
            /// for number_add leaves that column empty.
            /// </summary>
            public VeraOrganizaceRow AddVeraOrganizaceRow(GString id_subject, GString subject_type, GString name, GString official_name, GString company_id, GString tax_reference_number, GString sector, GString legal_form, GString id_residence, GString city, GString district, GString state, GString city_part, GString house_number, GString number_type, GString street_name, GString number_add, GString postcode) {
                // NewRow returns a detached row bound to this table's columns. The cast holds
                // because NewRowFromBuilder always creates a VeraOrganizaceRow.
                VeraOrganizaceRow row = (VeraOrganizaceRow)this.NewRow();
                // Values go through the property setters, which turn null into DBNull and anything
                // else into its DbValue, rather than straight into the columns.
                row.id_subject = id_subject;
                row.subject_type = subject_type;
                row.name = name;
                row.official_name = official_name;
                row.company_id = company_id;
                row.tax_reference_number = tax_reference_number;
                row.sector = sector;
                row.legal_form = legal_form;
                row.id_residence = id_residence;
                row.city = city;
                row.district = district;
                row.state = state;
                row.city_part = city_part;
                row.house_number = house_number;
                row.number_type = number_type;
                row.street_name = street_name;
                row.number_add = number_add;
                row.postcode = postcode;
                // The row is added only after all eighteen values are set. If a setter throws
                // first, the row stays detached and the table is unchanged.
                this.Rows.Add(row);
                return row;
            }
        }

        /// <summary>
        /// Typed view of one row: each property reads and writes the column of the same name,
        /// converting between GString and the stored object.
        /// </summary>
        public class VeraOrganizaceRow : DataRow {

            /// <summary>
            /// Internal, so rows are only made through the table's NewRow and NewRowFromBuilder,
            /// never by outside code.
            /// </summary>
            internal VeraOrganizaceRow(DataRowBuilder builder) : base(builder) {
            }

            public GString id_subject {
                get {
                    // The getter leaves the conversion of the stored object, DBNull included, to
                    // GString.Parse.
                    return GString.Parse(this["id_subject"]);
                }
                set {
                    // Both a null reference and a GString whose IsNull is set become DBNull; any
                    // other value is stored as its DbValue. The cast to object gives both branches
                    // of the conditional one type.
                    this["id_subject"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString subject_type {
                get {
                    return GString.Parse(this["subject_type"]);
                }
                set {
                    this["subject_type"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString name {
                get {
                    return GString.Parse(this["name"]);
                }
                set {
                    this["name"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString official_name {
                get {
                    return GString.Parse(this["official_name"]);
                }
                set {
                    this["official_name"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString company_id {
                get {
                    return GString.Parse(this["company_id"]);
                }
                set {
                    this["company_id"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString tax_reference_number {
                get {
                    return GString.Parse(this["tax_reference_number"]);
                }
                set {
                    this["tax_reference_number"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString sector {
                get {
                    return GString.Parse(this["sector"]);
                }
                set {
                    this["sector"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString legal_form {
                get {
                    return GString.Parse(this["legal_form"]);
                }
                set {
                    this["legal_form"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Like id_subject this column is text, so identifiers keep leading zeros and DataTable
            /// filters compare them as strings, not numbers.
            /// </summary>
            public GString id_residence {
                get {
                    return GString.Parse(this["id_residence"]);
                }
                set {
                    this["id_residence"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString city {
                get {
                    return GString.Parse(this["city"]);
                }
                set {
                    this["city"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString district {
                get {
                    return GString.Parse(this["district"]);
                }
                set {
                    this["district"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString state {
                get {
                    return GString.Parse(this["state"]);
                }
                set {
                    this["state"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString city_part {
                get {
                    return GString.Parse(this["city_part"]);
                }
                set {
                    this["city_part"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// house_number, number_add and postcode are string columns as well, so a number with a
            /// letter suffix or a postcode containing a space is kept exactly as given.
            /// </summary>
            public GString house_number {
                get {
                    return GString.Parse(this["house_number"]);
                }
                set {
                    this["house_number"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString number_type {
                get {
                    return GString.Parse(this["number_type"]);
                }
                set {
                    this["number_type"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString street_name {
                get {
                    return GString.Parse(this["street_name"]);
                }
                set {
                    this["street_name"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString number_add {
                get {
                    return GString.Parse(this["number_add"]);
                }
                set {
                    this["number_add"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            /// <summary>
            /// Last column of the schema; its setter follows the same null-to-DBNull rule as all
            /// the others.
            /// </summary>
            public GString postcode {
                get {
                    return GString.Parse(this["postcode"]);
                }
                set {
                    this["postcode"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

        }
    }
}
