/*
 * Declares a serializable dataset with one typed three-column table, created in the constructor
 * and exposed through SeznamSbernyArchSpisu. The deserialization constructor builds the same empty
 * table first, so the table exists before ReadSerializedData reads the stored data.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ssl.Interface {
    /// <summary>
    /// Sběrné archy spisu: čísla jednací vedená pod spisem (vas.sslsdcj, klíč ixp_spis; priz_akt 1 = aktivní) (043 GDetailBaliku).
    /// </summary>
    [Serializable]
    public class SeznamSbernyArchSpisuDataSet : GDataSet {

        /// <summary>
        /// The field is readonly, so the property always returns the table added in the
        /// constructor.
        /// </summary>
        private readonly SeznamSbernyArchSpisuDataTable tableSeznamSbernyArchSpisu;

        public SeznamSbernyArchSpisuDataSet() {
            this.DataSetName = "SeznamSbernyArchSpisuDataSet";
            this.tableSeznamSbernyArchSpisu = new SeznamSbernyArchSpisuDataTable();
            base.Tables.Add(this.tableSeznamSbernyArchSpisu);
        }

        protected SeznamSbernyArchSpisuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public SeznamSbernyArchSpisuDataTable SeznamSbernyArchSpisu {
            get {
                return this.tableSeznamSbernyArchSpisu;
            }
        }

        public class SeznamSbernyArchSpisuDataTable : DataTable {

            public SeznamSbernyArchSpisuDataTable() {
                this.TableName = "SeznamSbernyArchSpisu";
                base.Columns.Add(new DataColumn("ixp_spis", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("cj", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("priz_akt", typeof(short), null, MappingType.Element));
            }

            /// <summary>
            /// Deserializes through DataTable's own constructor, leaving the columns to the stored
            /// schema.
            /// </summary>
            protected SeznamSbernyArchSpisuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Count is the row count, handy for an empty check without touching Rows.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
        }
    }

    /// <summary>Filtry seznamu sběrných archů spisu (sloupce vas.sslsdcj); žádný volající zatím žádný nepředává.</summary>
    public enum FilSbernyArchSpisu {
    }
}
