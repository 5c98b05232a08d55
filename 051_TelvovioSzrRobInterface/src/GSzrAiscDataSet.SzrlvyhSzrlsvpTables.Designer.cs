namespace Telvovio.SzrRob.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GSzrAiscDataSet : global::Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SzrlvyhDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrlvyhRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reg_zadost_idColumn {
                get {
                    return this.columnreg_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlvyhRow this[int index] {
                get {
                    return ((SzrlvyhRow)(this.Rows[index]));
                }
            }
            
            public event SzrlvyhRowChangeEventHandler SzrlvyhRowChanging;
            
            public event SzrlvyhRowChangeEventHandler SzrlvyhRowChanged;
            
            public event SzrlvyhRowChangeEventHandler SzrlvyhRowDeleting;
            
            public event SzrlvyhRowChangeEventHandler SzrlvyhRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlvyhDataTable() {
                this.TableName = "Szrlvyh";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrlvyhDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SzrlvyhDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrlvyhRow(SzrlvyhRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrlvyhDataTable cln = ((SzrlvyhDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrlvyhDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columntyp_vyh = base.Columns["typ_vyh"];
                this.columndat_vyh_od = base.Columns["dat_vyh_od"];
                this.columndat_vyh_do = base.Columns["dat_vyh_do"];
                this.columnovm = base.Columns["ovm"];
                this.columnais = base.Columns["ais"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_zadost_id = base.Columns["reg_zadost_id"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columntyp_vyh = new global::System.Data.DataColumn("typ_vyh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_vyh);
                this.columndat_vyh_od = new global::System.Data.DataColumn("dat_vyh_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyh_od);
                this.columndat_vyh_do = new global::System.Data.DataColumn("dat_vyh_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_vyh_do);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new global::System.Data.DataColumn("agendova_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnuzivatel = new global::System.Data.DataColumn("uzivatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnagenda_zadost_id = new global::System.Data.DataColumn("agenda_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_zadost_id = new global::System.Data.DataColumn("reg_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_zadost_id);
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columntyp_vyh.AllowDBNull = false;
                this.columntyp_vyh.MaxLength = 10;
                this.columnovm.MaxLength = 36;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 255;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_zadost_id.MaxLength = 36;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlvyhRow NewSzrlvyhRow() {
                return ((SzrlvyhRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrlvyhRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrlvyhRowChanged != null)) {
                    this.SzrlvyhRowChanged(this, new SzrlvyhRowChangeEvent(((SzrlvyhRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SzrlvyhRowChanging != null)) {
                    this.SzrlvyhRowChanging(this, new SzrlvyhRowChangeEvent(((SzrlvyhRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SzrlvyhRowDeleted != null)) {
                    this.SzrlvyhRowDeleted(this, new SzrlvyhRowChangeEvent(((SzrlvyhRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SzrlvyhRowDeleting != null)) {
                    this.SzrlvyhRowDeleting(this, new SzrlvyhRowChangeEvent(((SzrlvyhRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSzrlvyhRow(SzrlvyhRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GSzrAiscDataSet ds = new GSzrAiscDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SzrlvyhDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
            public new Telvovio.General.GDataRowCollection<SzrlvyhRow> Rows { 
                get {
                    return new Telvovio.General.GDataRowCollection<SzrlvyhRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlvyhRow AddSzrlvyhRow(Telvovio.General.GString aifo, Telvovio.General.GString typ_vyh, Telvovio.General.GDateTime dat_vyh_od, Telvovio.General.GDateTime dat_vyh_do, Telvovio.General.GString ovm, Telvovio.General.GInt32 ais, Telvovio.General.GString agenda, Telvovio.General.GString agendova_role, Telvovio.General.GString uzivatel, Telvovio.General.GString duvod_ucel, Telvovio.General.GString agenda_zadost_id, Telvovio.General.GString iszr_zadost_id, Telvovio.General.GString reg_zadost_id) {
                SzrlvyhRow rowSzrlvyhRow = ((SzrlvyhRow)(this.NewRow()));
                object[] columnValuesArray = new object[13];
                if ((aifo != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[0] = ((Telvovio.General.GDbType)(aifo)).DbValue;
                }
                if ((typ_vyh != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[1] = ((Telvovio.General.GDbType)(typ_vyh)).DbValue;
                }
                if ((dat_vyh_od != ((Telvovio.General.GDateTime)(null)))) {
                    columnValuesArray[2] = ((Telvovio.General.GDbType)(dat_vyh_od)).DbValue;
                }
                if ((dat_vyh_do != ((Telvovio.General.GDateTime)(null)))) {
                    columnValuesArray[3] = ((Telvovio.General.GDbType)(dat_vyh_do)).DbValue;
                }
                if ((ovm != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[4] = ((Telvovio.General.GDbType)(ovm)).DbValue;
                }
                if ((ais != ((Telvovio.General.GInt32)(null)))) {
                    columnValuesArray[5] = ((Telvovio.General.GDbType)(ais)).DbValue;
                }
                if ((agenda != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[6] = ((Telvovio.General.GDbType)(agenda)).DbValue;
                }
                if ((agendova_role != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[7] = ((Telvovio.General.GDbType)(agendova_role)).DbValue;
                }
                if ((uzivatel != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[8] = ((Telvovio.General.GDbType)(uzivatel)).DbValue;
                }
                if ((duvod_ucel != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[9] = ((Telvovio.General.GDbType)(duvod_ucel)).DbValue;
                }
                if ((agenda_zadost_id != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[10] = ((Telvovio.General.GDbType)(agenda_zadost_id)).DbValue;
                }
                if ((iszr_zadost_id != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[11] = ((Telvovio.General.GDbType)(iszr_zadost_id)).DbValue;
                }
                if ((reg_zadost_id != ((Telvovio.General.GString)(null)))) {
                    columnValuesArray[12] = ((Telvovio.General.GDbType)(reg_zadost_id)).DbValue;
                }
                rowSzrlvyhRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSzrlvyhRow);
                return rowSzrlvyhRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlvyhRow AddSzrlvyhRow() {
                SzrlvyhRow rowSzrlvyhRow = ((SzrlvyhRow)(this.NewRow()));
                this.Rows.Add(rowSzrlvyhRow);
                return rowSzrlvyhRow;
            }
            
            public virtual global::System.Collections.Generic.IEnumerator<SzrlvyhRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "488.1.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SzrlsvpDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SzrlsvpRow> {
            
            private global::System.Data.DataColumn columnaifo;
            
            private global::System.Data.DataColumn columnais;
            
            private global::System.Data.DataColumn columnovm;
            
            private global::System.Data.DataColumn columnstav_svp;
            
            private global::System.Data.DataColumn columnpravni_moc;
            
            private global::System.Data.DataColumn columncislo_jednaci;
            
            private global::System.Data.DataColumn columndatum_od;
            
            private global::System.Data.DataColumn columndatum_do;
            
            private global::System.Data.DataColumn columnsoud_nazev;
            
            private global::System.Data.DataColumn columnkod;
            
            private global::System.Data.DataColumn columnagenda;
            
            private global::System.Data.DataColumn columnagendova_role;
            
            private global::System.Data.DataColumn columnuzivatel;
            
            private global::System.Data.DataColumn columnduvod_ucel;
            
            private global::System.Data.DataColumn columnagenda_zadost_id;
            
            private global::System.Data.DataColumn columniszr_zadost_id;
            
            private global::System.Data.DataColumn columnreg_zadost_id;
            
            private global::System.Data.DataColumn columncas_odpovedi;
            
            private global::System.Data.DataColumn columnpor_cislo;
            
            private global::System.Data.DataColumn columnsoud_kod;
            
            private global::System.Data.DataColumn columnnazev;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aifoColumn {
                get {
                    return this.columnaifo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn aisColumn {
                get {
                    return this.columnais;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ovmColumn {
                get {
                    return this.columnovm;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stav_svpColumn {
                get {
                    return this.columnstav_svp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pravni_mocColumn {
                get {
                    return this.columnpravni_moc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cislo_jednaciColumn {
                get {
                    return this.columncislo_jednaci;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_odColumn {
                get {
                    return this.columndatum_od;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datum_doColumn {
                get {
                    return this.columndatum_do;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soud_nazevColumn {
                get {
                    return this.columnsoud_nazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kodColumn {
                get {
                    return this.columnkod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendaColumn {
                get {
                    return this.columnagenda;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agendova_roleColumn {
                get {
                    return this.columnagendova_role;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uzivatelColumn {
                get {
                    return this.columnuzivatel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn duvod_ucelColumn {
                get {
                    return this.columnduvod_ucel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn agenda_zadost_idColumn {
                get {
                    return this.columnagenda_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn iszr_zadost_idColumn {
                get {
                    return this.columniszr_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn reg_zadost_idColumn {
                get {
                    return this.columnreg_zadost_id;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cas_odpovediColumn {
                get {
                    return this.columncas_odpovedi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn soud_kodColumn {
                get {
                    return this.columnsoud_kod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlsvpRow this[int index] {
                get {
                    return ((SzrlsvpRow)(this.Rows[index]));
                }
            }
            
            public event SzrlsvpRowChangeEventHandler SzrlsvpRowChanging;
            
            public event SzrlsvpRowChangeEventHandler SzrlsvpRowChanged;
            
            public event SzrlsvpRowChangeEventHandler SzrlsvpRowDeleting;
            
            public event SzrlsvpRowChangeEventHandler SzrlsvpRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlsvpDataTable() {
                this.TableName = "Szrlsvp";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SzrlsvpDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SzrlsvpDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSzrlsvpRow(SzrlsvpRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SzrlsvpDataTable cln = ((SzrlsvpDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SzrlsvpDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaifo = base.Columns["aifo"];
                this.columnais = base.Columns["ais"];
                this.columnovm = base.Columns["ovm"];
                this.columnstav_svp = base.Columns["stav_svp"];
                this.columnpravni_moc = base.Columns["pravni_moc"];
                this.columncislo_jednaci = base.Columns["cislo_jednaci"];
                this.columndatum_od = base.Columns["datum_od"];
                this.columndatum_do = base.Columns["datum_do"];
                this.columnsoud_nazev = base.Columns["soud_nazev"];
                this.columnkod = base.Columns["kod"];
                this.columnagenda = base.Columns["agenda"];
                this.columnagendova_role = base.Columns["agendova_role"];
                this.columnuzivatel = base.Columns["uzivatel"];
                this.columnduvod_ucel = base.Columns["duvod_ucel"];
                this.columnagenda_zadost_id = base.Columns["agenda_zadost_id"];
                this.columniszr_zadost_id = base.Columns["iszr_zadost_id"];
                this.columnreg_zadost_id = base.Columns["reg_zadost_id"];
                this.columncas_odpovedi = base.Columns["cas_odpovedi"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columnsoud_kod = base.Columns["soud_kod"];
                this.columnnazev = base.Columns["nazev"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaifo = new global::System.Data.DataColumn("aifo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaifo);
                this.columnais = new global::System.Data.DataColumn("ais", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnais);
                this.columnovm = new global::System.Data.DataColumn("ovm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnovm);
                this.columnstav_svp = new global::System.Data.DataColumn("stav_svp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstav_svp);
                this.columnpravni_moc = new global::System.Data.DataColumn("pravni_moc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpravni_moc);
                this.columncislo_jednaci = new global::System.Data.DataColumn("cislo_jednaci", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncislo_jednaci);
                this.columndatum_od = new global::System.Data.DataColumn("datum_od", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_od);
                this.columndatum_do = new global::System.Data.DataColumn("datum_do", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatum_do);
                this.columnsoud_nazev = new global::System.Data.DataColumn("soud_nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoud_nazev);
                this.columnkod = new global::System.Data.DataColumn("kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod);
                this.columnagenda = new global::System.Data.DataColumn("agenda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda);
                this.columnagendova_role = new global::System.Data.DataColumn("agendova_role", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagendova_role);
                this.columnuzivatel = new global::System.Data.DataColumn("uzivatel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuzivatel);
                this.columnduvod_ucel = new global::System.Data.DataColumn("duvod_ucel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnduvod_ucel);
                this.columnagenda_zadost_id = new global::System.Data.DataColumn("agenda_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnagenda_zadost_id);
                this.columniszr_zadost_id = new global::System.Data.DataColumn("iszr_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columniszr_zadost_id);
                this.columnreg_zadost_id = new global::System.Data.DataColumn("reg_zadost_id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnreg_zadost_id);
                this.columncas_odpovedi = new global::System.Data.DataColumn("cas_odpovedi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncas_odpovedi);
                this.columnpor_cislo = new global::System.Data.DataColumn("por_cislo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columnsoud_kod = new global::System.Data.DataColumn("soud_kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoud_kod);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnaifo.AllowDBNull = false;
                this.columnaifo.MaxLength = 24;
                this.columnovm.MaxLength = 36;
                this.columnpravni_moc.MaxLength = 100;
                this.columncislo_jednaci.MaxLength = 100;
                this.columnsoud_nazev.MaxLength = 100;
                this.columnkod.MaxLength = 50;
                this.columnagenda.MaxLength = 15;
                this.columnagendova_role.MaxLength = 15;
                this.columnuzivatel.MaxLength = 100;
                this.columnduvod_ucel.MaxLength = 254;
                this.columnagenda_zadost_id.MaxLength = 36;
                this.columniszr_zadost_id.MaxLength = 36;
                this.columnreg_zadost_id.MaxLength = 36;
                this.columnsoud_kod.MaxLength = 50;
                this.columnnazev.MaxLength = 100;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SzrlsvpRow NewSzrlsvpRow() {
                return ((SzrlsvpRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SzrlsvpRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SzrlsvpRowChanged != null)) {
                    this.SzrlsvpRowChanged(this, new SzrlsvpRowChangeEvent(((SzrlsvpRow)(e.Row)), e.Action));
                }
            }
        }
    }
}
