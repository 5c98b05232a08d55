/*
 * Defines a typed DataSet with one table, wflsinb, whose column list is fixed in the table
 * constructor. The dataset constructor creates that table, adds it to Tables and keeps the same
 * instance for the wflsinb accessor. The serialization constructor runs that constructor first, so
 * the table exists before serialized data is read. Every row is created through the table's
 * NewRowFromBuilder, so every row is a wflsinbRow. The indexer's cast and the row's typed GInt16
 * and GDateTime properties depend on that.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Seznam elektronických podání: řádky vas.wflsinb v pořadí sloupců, jak je 057 GWflsinb.SeznamElPodani vybírá (typy dle GWflsinbDto).
    /// </summary>
    [Serializable]
    public class GSeznamElPodaniDataSet : GDataSet {

        /// <summary>
        /// Same instance that the constructor adds to Tables, so work done through wflsinb changes
        /// the dataset's own table; it is assigned only in the constructor.
        /// </summary>
        private readonly wflsinbDataTable tablewflsinb;

        public GSeznamElPodaniDataSet() {
            this.DataSetName = "GSeznamElPodaniDataSet";
            this.tablewflsinb = new wflsinbDataTable();
            // Adding the table here is what makes it part of the dataset. Without this line
            // wflsinb would be a detached table that dataset operations such as WriteXml or Merge
            // never see.
            base.Tables.Add(this.tablewflsinb);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the wflsinb table and its columns are
        /// already registered when ReadSerializedData runs on info and context.
        /// </summary>
        protected GSeznamElPodaniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public wflsinbDataTable wflsinb {
            get {
                return this.tablewflsinb;
            }
        }

        /// <summary>
        /// The order of the Add calls sets each column's ordinal, so inserting or moving a column
        /// shifts the ordinal of every column after it.
        /// </summary>
        public class wflsinbDataTable : DataTable {

            public wflsinbDataTable() {
                this.TableName = "wflsinb";
                // Every column gets a null expression, so its values are stored rather than
                // computed. MappingType.Element makes WriteXml write each value as a child element
                // of its row. No primary key is set, so duplicate ixb values are accepted.
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("mailbox", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("uidl", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("message_id", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("mail_to", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("mail_from", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_pod", typeof(DateTime), null, MappingType.Element));
                // A value written through the string indexer must convert to Int16 for short
                // columns like this one, or the DataRow setter throws.
                base.Columns.Add(new DataColumn("stav_inb", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zpusob_dor", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_elp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_cer", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_verif", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("hu_sajn", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_verif", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("poznamka", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_fun", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_su", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb_nad", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_rozl", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("epod_s_odp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_verif", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_prij", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zprac", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_odp", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_verif_c", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("stav_verif_c", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_cer_c", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("hu_sajn_c", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_neodp", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_ed", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_automat", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_vnitr_adr", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("utvar", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("motorinb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("znacka_odes", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zakon_dz", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("paragraf_dz", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("odstavec_dz", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_dovl_rukou", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("k_rukam", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("id_ds_odes", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_ds_odes", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zakon_rok", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zakon_cislo", typeof(int), null, MappingType.Element));
                base.Columns.Add(new DataColumn("paragraf", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("odstavec", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("pismeno", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sp_zn_odes", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("znacka_nase", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("sp_zn_nase", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_mpd0", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("duvod_chyby", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_duv_del", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_podpisu", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_over_k", typeof(DateTime), null, MappingType.Element));
            }

            /// <summary>
            /// Used when the table itself is deserialized. The base constructor restores columns
            /// and rows from info, and the parameterless constructor does not run, so the column
            /// list above is not added a second time.
            /// </summary>
            protected wflsinbDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Same value as Rows.Count, which also counts rows marked Deleted until changes are
            /// accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// An index outside 0..Count-1 throws from Rows before the cast. The cast holds because
            /// NewRowFromBuilder makes every row a wflsinbRow.
            /// </summary>
            public wflsinbRow this[int index] {
                get {
                    return (wflsinbRow)this.Rows[index];
                }
            }

            /// <summary>
            /// DataTable builds its row arrays with this type, so arrays such as the result of
            /// Select() can be cast to wflsinbRow[].
            /// </summary>
            protected override Type GetRowType() {
                return typeof(wflsinbRow);
            }

            /// <summary>
            /// NewRow, Rows.Add with an object array and loading data all create rows through this
            /// method.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new wflsinbRow(builder);
            }
        }

        /// <summary>
        /// Only three columns have typed properties. Every other column is read through the string
        /// indexer, e.g. row["ixb"], which returns DBNull.Value for a null cell.
        /// </summary>
        public class wflsinbRow : DataRow {

            internal wflsinbRow(DataRowBuilder builder) : base(builder) {
            }

            public GInt16 stav_inb {
                get {
                    // Passes the raw cell, DBNull.Value when the column is null, to GInt16.Parse.
                    return GInt16.Parse(this["stav_inb"]);
                }
                set {
                    // A null reference and a wrapper whose IsNull is true both store DBNull.Value;
                    // any other value stores DbValue, which must convert to short. dat_pod and
                    // dat_prij below follow the same rule for their DateTime columns.
                    this["stav_inb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_pod {
                get {
                    return GDateTime.Parse(this["dat_pod"]);
                }
                set {
                    this["dat_pod"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_prij {
                get {
                    return GDateTime.Parse(this["dat_prij"]);
                }
                set {
                    this["dat_prij"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
