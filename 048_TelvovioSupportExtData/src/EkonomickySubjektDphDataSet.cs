/*
 * A DataSet holding a single table with two string columns. Rows are added from GString values,
 * each converted to its DbValue. The serialization constructor builds the empty table before
 * ReadSerializedData runs, so the serialized rows have a table to land in.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Support.ExtData {
    /// <summary>
    /// Výsledek dotazu do registru plátců DPH: DIČ a zda je plátcem (text "True"/"False").
    /// </summary>
    [Serializable]
    public class EkonomickySubjektDphDataSet : GDataSet {
        
        private readonly EkonomickySubjektDphDataTable tableEkonomickySubjektDph;
        
        public EkonomickySubjektDphDataSet() {
            this.DataSetName = "EkonomickySubjektDphDataSet";
            this.tableEkonomickySubjektDph = new EkonomickySubjektDphDataTable();
            base.Tables.Add(this.tableEkonomickySubjektDph);
        }

        protected EkonomickySubjektDphDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }
        
        public EkonomickySubjektDphDataTable EkonomickySubjektDph {
            get {
                return this.tableEkonomickySubjektDph;
            }
        }
        
        public class EkonomickySubjektDphDataTable : DataTable {
            
            public EkonomickySubjektDphDataTable() {
                this.TableName = "EkonomickySubjektDph";
                // JePlatceDph is typed as string, not bool, so readers must compare its text.
                base.Columns.Add(new DataColumn("Dic", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("JePlatceDph", typeof(string), null, MappingType.Element));
            }

            protected EkonomickySubjektDphDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }
            
            public DataRow AddEkonomickySubjektDphRow(GString Dic, GString JePlatceDph) {
                DataRow row = this.NewRow();
                // ItemArray fills the columns by position, so the array order must stay Dic,
                // JePlatceDph. A null GString puts null in the array, and DataRow then stores the
                // column default, which is DBNull because no default is set.
                row.ItemArray = new object[] { (Dic == null) ? null : Dic.DbValue, (JePlatceDph == null) ? null : JePlatceDph.DbValue };
                this.Rows.Add(row);
                return row;
            }
        }
    }
}
