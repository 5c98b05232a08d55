/*
 * Holds three small result containers: a typed table of document types with lightweight row
 * wrappers, an untyped table of file marks, and one numeric constant. Both datasets build their
 * tables in the constructor and reuse that constructor when deserializing, so the tables exist
 * before ReadSerializedData runs.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ssl.Interface {
    /// <summary>
    /// Typy písemností (vas.sslstyp) vybrané filtrem (010 GSslstyp.SeznamTypuPisemnosti; 066 GSpisinb hledá typ podle názvu).
    /// </summary>
    [Serializable]
    public class SeznamTypuPisemnostiDataSet : GDataSet {

        private readonly SeznamTypuPisemnostiDataTable tableSeznamTypuPisemnosti;

        public SeznamTypuPisemnostiDataSet() {
            this.DataSetName = "SeznamTypuPisemnostiDataSet";
            this.tableSeznamTypuPisemnosti = new SeznamTypuPisemnostiDataTable();
            base.Tables.Add(this.tableSeznamTypuPisemnosti);
        }

        protected SeznamTypuPisemnostiDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamTypuPisemnostiDataTable SeznamTypuPisemnosti {
            get {
                return this.tableSeznamTypuPisemnosti;
            }
        }

        public class SeznamTypuPisemnostiDataTable : DataTable {

            public SeznamTypuPisemnostiDataTable() {
                this.TableName = "SeznamTypuPisemnosti";
                base.Columns.Add(new DataColumn("ixs_typ", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
            }

            protected SeznamTypuPisemnostiDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>Řádky tabulky s typovaným přístupem (Rows[i].ixs_typ).</summary>
            public new SeznamTypuPisemnostiRows Rows {
                get {
                    // The new modifier hides DataTable.Rows only for code holding this class's
                    // type, and a DataTable reference still gets the plain collection. Each access
                    // builds a fresh wrapper over the same live collection, so the wrapper
                    // reflects rows added later.
                    return new SeznamTypuPisemnostiRows(base.Rows);
                }
            }
        }

        public class SeznamTypuPisemnostiRows {
            private readonly DataRowCollection m_rows;

            internal SeznamTypuPisemnostiRows(DataRowCollection rows) {
                m_rows = rows;
            }

            /// <summary>
            /// Forwards to the underlying collection, so the count changes as rows are added.
            /// </summary>
            public int Count {
                get {
                    return m_rows.Count;
                }
            }

            public SeznamTypuPisemnostiRow this[int index] {
                get {
                    // Each index read wraps the row anew; an index outside 0 to Count-1 fails in
                    // DataRowCollection.
                    return new SeznamTypuPisemnostiRow(m_rows[index]);
                }
            }
        }

        public class SeznamTypuPisemnostiRow {
            /// <summary>
            /// Keeps a reference to the live DataRow, so the properties read its current values.
            /// </summary>
            private readonly DataRow m_row;

            internal SeznamTypuPisemnostiRow(DataRow row) {
                m_row = row;
            }

            public GString ixs_typ {
                get {
                    // A database null gives GString.Null rather than a .NET null, so callers check
                    // IsNull, not null.
                    return m_row.IsNull("ixs_typ") ? GString.Null : new GString((string)m_row["ixs_typ"]);
                }
            }
        }
    }

    /// <summary>
    /// Spisové znaky (vas.sslsspz) vybrané filtrem (010 GSslsspz.SeznamSpisovychZnaku; 066 GSpisinb ověřuje znak spisu).
    /// </summary>
    [Serializable]
    public class SeznamSpisovychZnakuDataSet : GDataSet {

        private readonly DataTable tableSeznamSpisovychZnaku;

        public SeznamSpisovychZnakuDataSet() {
            this.DataSetName = "SeznamSpisovychZnakuDataSet";
            // The columns are added by name only, so callers read them by name and cast the values
            // to string themselves.
            this.tableSeznamSpisovychZnaku = new DataTable("SeznamSpisovychZnaku");
            this.tableSeznamSpisovychZnaku.Columns.Add("spis_pl", typeof(string));
            this.tableSeznamSpisovychZnaku.Columns.Add("spis_znak", typeof(string));
            this.tableSeznamSpisovychZnaku.Columns.Add("nazev", typeof(string));
            base.Tables.Add(this.tableSeznamSpisovychZnaku);
        }

        protected SeznamSpisovychZnakuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        /// <summary>
        /// Returns the plain DataTable, without the typed row access that document types have.
        /// </summary>
        public DataTable SeznamSpisovychZnaku {
            get {
                return this.tableSeznamSpisovychZnaku;
            }
        }
    }

    /// <summary>
    /// Systémové konstanty spisové služby, které volající čtou (066 GSpisinb: způsob vyřízení založený rozborem
    /// SIP balíčku dostane první volný číselný kód od RozmezAutoCislOboruZpsVyr; hodnota zvolena, žádný soubor ji nedává).
    /// </summary>
    public static class SysParams {
        public static class Constants {
            public const short RozmezAutoCislOboruZpsVyr = 900;
        }
    }
}
