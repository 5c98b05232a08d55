using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.SzrRuian.Interface {
    /// <summary>
    /// Adresa subjektu z registru RUIAN (vas.szrsadr), kterou 018 IGEsuRob.AktualizujAdresuDoPolozek rozepisuje do položek;
    /// volající nejmenuje žádný sloupec, tabulka Seznam je proto bez sloupců.
    /// </summary>
    [Serializable]
    public class GSzrsadrDsDataSet : GDataSet {

        private readonly SeznamDataTable tableSeznam;

        public GSzrsadrDsDataSet() {
            this.DataSetName = "GSzrsadrDsDataSet";
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
        }

        protected GSzrsadrDsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            DataSet dataSet = new DataSet();
            dataSet.ReadXmlSchema(new System.Xml.XmlTextReader(new System.IO.StringReader((string)info.GetValue("XmlSchema", typeof(string)))) { XmlResolver = null });
            this.DataSetName = dataSet.DataSetName;
            this.Prefix = dataSet.Prefix;
            this.Namespace = dataSet.Namespace;
            this.Locale = dataSet.Locale;
            this.CaseSensitive = dataSet.CaseSensitive;
            this.EnforceConstraints = dataSet.EnforceConstraints;
            this.Merge(dataSet, false, MissingSchemaAction.Add);
            this.GetSerializationData(info, context);
        }

        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }

        public class SeznamDataTable : DataTable {

            public SeznamDataTable() {
                this.TableName = "Seznam";
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(SeznamRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
        }

        public class SeznamRow : DataRow {

            internal SeznamRow(DataRowBuilder rb) : base(rb) {
            }
        }
    }
}
