/*
 * Gives typed access to two tables of a subject's data, held in one GDataSet: Szrsdas with one row
 * per data box, and Szrsoag with one row per kod_ovm and kod_agendy pair. The constructor creates
 * both tables and adds them to Tables, and the two properties hand out those same instances. Each
 * table creates its rows as its own row class, so the table indexers and the column properties can
 * cast without checks. Every column holds a type from Telvovio.General rather than a CLR
 * primitive, so values are read and written as GString, GInt32 or GInt16.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.SzrRos.Interface {
    /// <summary>
    /// Údaje registru osob (RoS) o subjektu: datové schránky (vas.szrsdas) a agendy OVM (vas.szrsoag), jak je čte 018
    /// IGEsuRosCommon (GetIdDsDlePuvodneZadane, RosEditorskeOvmAAgenda). Jen sloupce, které volající jmenují.
    /// </summary>
    [Serializable]
    public class GRosDataSet : GDataSet {

        /// <summary>
        /// Readonly references to the same objects put into Tables, so the properties return them
        /// without a lookup by name.
        /// </summary>
        private readonly SzrsdasDataTable tableSzrsdas;
        private readonly SzrsoagDataTable tableSzrsoag;

        public GRosDataSet() {
            this.DataSetName = "GRosDataSet";
            this.tableSzrsdas = new SzrsdasDataTable();
            this.tableSzrsoag = new SzrsoagDataTable();
            // Registration order fixes the positions: Szrsdas is Tables[0] and Szrsoag is
            // Tables[1].
            base.Tables.Add(this.tableSzrsdas);
            base.Tables.Add(this.tableSzrsoag);
        }

        /// <summary>
        /// Chains to the public constructor first, so ReadSerializedData runs on a set that already
        /// holds both named tables.
        /// </summary>
        protected GRosDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SzrsdasDataTable Szrsdas {
            get {
                return this.tableSzrsdas;
            }
        }

        public SzrsoagDataTable Szrsoag {
            get {
                return this.tableSzrsoag;
            }
        }

        /// <summary>Datové schránky subjektu: id_ds, typ_dat_schranky, aktivita (100 = aktivní).</summary>
        public class SzrsdasDataTable : DataTable {

            public SzrsdasDataTable() {
                this.TableName = "Szrsdas";
                // No DefaultValue is set, so in a new row every cell starts as DBNull until it is
                // assigned.
                base.Columns.Add(new DataColumn("id_ds", typeof(GString), null, MappingType.Element));
                base.Columns.Add(new DataColumn("typ_dat_schranky", typeof(GInt32), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(GInt16), null, MappingType.Element));
            }

            protected SzrsdasDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked deleted that AcceptChanges has not
            /// yet removed.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SzrsdasRow;
            /// an index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public SzrsdasRow this[int index] {
                get {
                    return (SzrsdasRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SzrsdasRow);
            }

            /// <summary>
            /// DataTable calls this whenever it creates a row, both for NewRow and for Rows.Add
            /// with an array of values.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrsdasRow(builder);
            }
        }

        public class SzrsdasRow : DataRow {

            internal SzrsdasRow(DataRowBuilder rb) : base(rb) {
            }

            public GString id_ds {
                get {
                    // Casts the stored object, so a cell still holding DBNull throws
                    // InvalidCastException here; assign the column before reading it. The same
                    // holds for every row property in this file.
                    return (GString)this["id_ds"];
                }
                set {
                    this["id_ds"] = value;
                }
            }

            public GInt32 typ_dat_schranky {
                get {
                    return (GInt32)this["typ_dat_schranky"];
                }
                set {
                    this["typ_dat_schranky"] = value;
                }
            }

            public GInt16 aktivita {
                get {
                    return (GInt16)this["aktivita"];
                }
                set {
                    this["aktivita"] = value;
                }
            }
        }

        /// <summary>Agendy orgánu veřejné moci: kod_ovm, kod_agendy.</summary>
        public class SzrsoagDataTable : DataTable {

            public SzrsoagDataTable() {
                this.TableName = "Szrsoag";
                base.Columns.Add(new DataColumn("kod_ovm", typeof(GString), null, MappingType.Element));
                base.Columns.Add(new DataColumn("kod_agendy", typeof(GString), null, MappingType.Element));
            }

            protected SzrsoagDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public SzrsoagRow this[int index] {
                get {
                    return (SzrsoagRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(SzrsoagRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SzrsoagRow(builder);
            }
        }

        public class SzrsoagRow : DataRow {

            internal SzrsoagRow(DataRowBuilder rb) : base(rb) {
            }

            public GString kod_ovm {
                get {
                    return (GString)this["kod_ovm"];
                }
                set {
                    this["kod_ovm"] = value;
                }
            }

            public GString kod_agendy {
                get {
                    return (GString)this["kod_agendy"];
                }
                set {
                    this["kod_agendy"] = value;
                }
            }
        }
    }
}

namespace Telvovio.SzrRos.Interface.GRosDataSetTableAdapters {
    /// <summary>Table adapter of vas.szrsoae that IGEsuRosCommon imports (using static); it names none of its members.</summary>
    public class SzrsoaeTableAdapter {
    }
}
