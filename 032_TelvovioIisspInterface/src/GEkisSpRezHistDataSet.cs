#pragma warning disable 1591

namespace Telvovio.Iissp.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("GEkisSpRezHistDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
    public class GEkisSpRezHistDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        ///<summary>Represents the strongly named DataTable class.</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Each column field is set in one of two ways: by InitClass when a new table is built,
            /// or by InitVars, which looks the column up by name after a clone or deserialization.
            /// The row accessors reach every column through these fields via the matching ...Column
            /// property, so a field left null by a missing column makes that accessor fail when it
            /// indexes the row.
            /// </summary>
            private global::System.Data.DataColumn columnIdVolani;

            private global::System.Data.DataColumn columnVyslVolani;

            private global::System.Data.DataColumn columnVyslVolaniTxt;

            /// <summary>
            /// DatumStart, DatumEnd and DatumZmena are the three DateTime columns; their row
            /// accessors wrap values in GDate.
            /// </summary>
            private global::System.Data.DataColumn columnDatumStart;

            private global::System.Data.DataColumn columnDatumEnd;

            private global::System.Data.DataColumn columnDatumZmena;

            /// <summary>
            /// ElPodepsano is one of five short columns, alongside VyslVolani, MetodaIissp,
            /// PrizOffline and RezervaceAktualizovanaPriznak; all of them go through GInt16.
            /// </summary>
            private global::System.Data.DataColumn columnElPodepsano;

            private global::System.Data.DataColumn columnMetodaIissp;

            private global::System.Data.DataColumn columnMetodaIisspTxt;

            private global::System.Data.DataColumn columnIxsPripadu;

            private global::System.Data.DataColumn columnIdDokladu;

            private global::System.Data.DataColumn columnIxsAndId;

            private global::System.Data.DataColumn columnVerzeIissp;

            private global::System.Data.DataColumn columnPrizOffline;

            private global::System.Data.DataColumn columnPrizOfflineTxt;

            private global::System.Data.DataColumn columnRezervaceCislo;

            private global::System.Data.DataColumn columnRezervaceAktualizovanaPriznak;

            private global::System.Data.DataColumn columnZprVyslTypMaximum;

            private global::System.Data.DataColumn columnZprVyslPolozkaPoradi;

            private global::System.Data.DataColumn columnZprVyslPolozkaTyp;

            private global::System.Data.DataColumn columnZprVyslPolozkaId;

            private global::System.Data.DataColumn columnZprVyslPolozkaText;

            private global::System.Data.DataColumn columnTextChyby;

            private global::System.Data.DataColumn columnTypChybyExp;

            private global::System.Data.DataColumn columnKodChybyExp;

            /// <summary>
            /// The ...Column properties hand out the cached DataColumn objects without a name
            /// lookup. SeznamRow uses them as indexers into its own values, so they must already be
            /// bound by InitClass or InitVars before any row property is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdVolaniColumn {
                get {
                    return this.columnIdVolani;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniColumn {
                get {
                    return this.columnVyslVolani;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VyslVolaniTxtColumn {
                get {
                    return this.columnVyslVolaniTxt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumStartColumn {
                get {
                    return this.columnDatumStart;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumEndColumn {
                get {
                    return this.columnDatumEnd;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatumZmenaColumn {
                get {
                    return this.columnDatumZmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ElPodepsanoColumn {
                get {
                    return this.columnElPodepsano;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspColumn {
                get {
                    return this.columnMetodaIissp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetodaIisspTxtColumn {
                get {
                    return this.columnMetodaIisspTxt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IxsPripaduColumn {
                get {
                    return this.columnIxsPripadu;
                }
            }

            /// <summary>
            /// IdDokladu is one of four int columns, with IdVolani, ZprVyslPolozkaPoradi and
            /// KodChybyExp; the others not listed as int, short or DateTime hold strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdDokladuColumn {
                get {
                    return this.columnIdDokladu;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IxsAndIdColumn {
                get {
                    return this.columnIxsAndId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VerzeIisspColumn {
                get {
                    return this.columnVerzeIissp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrizOfflineColumn {
                get {
                    return this.columnPrizOffline;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrizOfflineTxtColumn {
                get {
                    return this.columnPrizOfflineTxt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RezervaceCisloColumn {
                get {
                    return this.columnRezervaceCislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RezervaceAktualizovanaPriznakColumn {
                get {
                    return this.columnRezervaceAktualizovanaPriznak;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslTypMaximumColumn {
                get {
                    return this.columnZprVyslTypMaximum;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaPoradiColumn {
                get {
                    return this.columnZprVyslPolozkaPoradi;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTypColumn {
                get {
                    return this.columnZprVyslPolozkaTyp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaIdColumn {
                get {
                    return this.columnZprVyslPolozkaId;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZprVyslPolozkaTextColumn {
                get {
                    return this.columnZprVyslPolozkaText;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TextChybyColumn {
                get {
                    return this.columnTextChyby;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypChybyExpColumn {
                get {
                    return this.columnTypChybyExp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodChybyExpColumn {
                get {
                    return this.columnKodChybyExp;
                }
            }
            
            /// <summary>
            /// Count goes through the Rows property declared below, which wraps base.Rows in a new
            /// GDataRowCollection on every access. Each read of Count therefore builds a wrapper
            /// before asking it for the count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the stored row to SeznamRow; the cast holds because NewRowFromBuilder makes
            /// every row of this table a SeznamRow. An index outside 0 to Count-1 is rejected by
            /// the underlying row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow this[int index] {
                get {
                    return ((SeznamRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// These four typed events are raised by the OnRow... overrides further down, always
            /// after the base DataTable has raised its own untyped event for the same change. They
            /// fire only when a handler is attached.
            /// </summary>
            public event SeznamRowChangeEventHandler SeznamRowChanging;
            
            public event SeznamRowChangeEventHandler SeznamRowChanged;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleting;
            
            public event SeznamRowChangeEventHandler SeznamRowDeleted;

            /// <summary>
            /// Builds a standalone table named Seznam. InitClass runs between BeginInit and
            /// EndInit, so the 25 columns are added as one initialization batch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamDataTable() {
                this.TableName = "Seznam";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Used only while reading a schema into a temporary DataSet. It copies the table-level
            /// settings of the table passed in but adds no columns, because the later Merge with
            /// MissingSchemaAction.Add supplies the columns and InitVars then binds them. The
            /// passed table must belong to a DataSet, since its DataSet's settings are read for
            /// comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only where the source table
                // overrides its DataSet's value. Values the table merely inherits stay inherited,
                // so this table follows whatever the owning DataSet sets.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names; for example, two en-US cultures
                // compare equal even if they are different CultureInfo instances.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity have no inherited counterpart checked here, so they
                // are always copied.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Runtime deserialization path: the base constructor restores the columns and rows
            /// from info, and InitVars then binds the column fields to those restored columns by
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SeznamDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Adds an already created row, normally one obtained from NewSeznamRow, through the
            /// Rows wrapper. A row that already belongs to a table is rejected by the row
            /// collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeznamRow(SeznamRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The non-generic enumerator comes from the Rows wrapper, so foreach over the table
            /// sees the same rows as the typed GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema into a new instance obtained through CreateInstance.
            /// InitVars then points the clone's column fields at the clone's own columns, looked up
            /// by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SeznamDataTable cln = ((SeznamDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base DataTable create a typed instance when it clones or copies this table;
            /// without it, a clone would not be a SeznamDataTable and the cast in Clone would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SeznamDataTable();
            }
            
            /// <summary>
            /// Rebinds every column field by name without creating columns. The
            /// DataColumnCollection string indexer yields null for a name that is absent, so after
            /// loading a schema lacking a column, that field and its row accessor have no column to
            /// use.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdVolani = base.Columns["IdVolani"];
                this.columnVyslVolani = base.Columns["VyslVolani"];
                this.columnVyslVolaniTxt = base.Columns["VyslVolaniTxt"];
                this.columnDatumStart = base.Columns["DatumStart"];
                this.columnDatumEnd = base.Columns["DatumEnd"];
                this.columnDatumZmena = base.Columns["DatumZmena"];
                this.columnElPodepsano = base.Columns["ElPodepsano"];
                this.columnMetodaIissp = base.Columns["MetodaIissp"];
                this.columnMetodaIisspTxt = base.Columns["MetodaIisspTxt"];
                this.columnIxsPripadu = base.Columns["IxsPripadu"];
                this.columnIdDokladu = base.Columns["IdDokladu"];
                this.columnIxsAndId = base.Columns["IxsAndId"];
                this.columnVerzeIissp = base.Columns["VerzeIissp"];
                this.columnPrizOffline = base.Columns["PrizOffline"];
                this.columnPrizOfflineTxt = base.Columns["PrizOfflineTxt"];
                this.columnRezervaceCislo = base.Columns["RezervaceCislo"];
                this.columnRezervaceAktualizovanaPriznak = base.Columns["RezervaceAktualizovanaPriznak"];
                this.columnZprVyslTypMaximum = base.Columns["ZprVyslTypMaximum"];
                this.columnZprVyslPolozkaPoradi = base.Columns["ZprVyslPolozkaPoradi"];
                this.columnZprVyslPolozkaTyp = base.Columns["ZprVyslPolozkaTyp"];
                this.columnZprVyslPolozkaId = base.Columns["ZprVyslPolozkaId"];
                this.columnZprVyslPolozkaText = base.Columns["ZprVyslPolozkaText"];
                this.columnTextChyby = base.Columns["TextChyby"];
                this.columnTypChybyExp = base.Columns["TypChybyExp"];
                this.columnKodChybyExp = base.Columns["KodChybyExp"];
            }
            
            /// <summary>
            /// Creates the 25 columns in a fixed order, which is also their ordinal order. That
            /// order must match both the value array in AddSeznamRow and the ColSeznam enum: for
            /// example, DatumStart is added fourth, so it has ordinal 3, array slot 3 and
            /// ColSeznam.DatumStart = 3. No default value, MaxLength, AllowDBNull change, key or
            /// constraint is set, so every column starts as DBNull and accepts duplicates.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column as a child element rather than an
                // attribute when the table is serialized to XML.
                this.columnIdVolani = new global::System.Data.DataColumn("IdVolani", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdVolani);
                this.columnVyslVolani = new global::System.Data.DataColumn("VyslVolani", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolani);
                this.columnVyslVolaniTxt = new global::System.Data.DataColumn("VyslVolaniTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVyslVolaniTxt);
                this.columnDatumStart = new global::System.Data.DataColumn("DatumStart", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumStart);
                this.columnDatumEnd = new global::System.Data.DataColumn("DatumEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumEnd);
                this.columnDatumZmena = new global::System.Data.DataColumn("DatumZmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatumZmena);
                this.columnElPodepsano = new global::System.Data.DataColumn("ElPodepsano", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnElPodepsano);
                this.columnMetodaIissp = new global::System.Data.DataColumn("MetodaIissp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIissp);
                this.columnMetodaIisspTxt = new global::System.Data.DataColumn("MetodaIisspTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMetodaIisspTxt);
                this.columnIxsPripadu = new global::System.Data.DataColumn("IxsPripadu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIxsPripadu);
                this.columnIdDokladu = new global::System.Data.DataColumn("IdDokladu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdDokladu);
                this.columnIxsAndId = new global::System.Data.DataColumn("IxsAndId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIxsAndId);
                this.columnVerzeIissp = new global::System.Data.DataColumn("VerzeIissp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerzeIissp);
                this.columnPrizOffline = new global::System.Data.DataColumn("PrizOffline", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrizOffline);
                this.columnPrizOfflineTxt = new global::System.Data.DataColumn("PrizOfflineTxt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrizOfflineTxt);
                this.columnRezervaceCislo = new global::System.Data.DataColumn("RezervaceCislo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRezervaceCislo);
                this.columnRezervaceAktualizovanaPriznak = new global::System.Data.DataColumn("RezervaceAktualizovanaPriznak", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRezervaceAktualizovanaPriznak);
                this.columnZprVyslTypMaximum = new global::System.Data.DataColumn("ZprVyslTypMaximum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslTypMaximum);
                this.columnZprVyslPolozkaPoradi = new global::System.Data.DataColumn("ZprVyslPolozkaPoradi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaPoradi);
                this.columnZprVyslPolozkaTyp = new global::System.Data.DataColumn("ZprVyslPolozkaTyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaTyp);
                this.columnZprVyslPolozkaId = new global::System.Data.DataColumn("ZprVyslPolozkaId", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaId);
                this.columnZprVyslPolozkaText = new global::System.Data.DataColumn("ZprVyslPolozkaText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZprVyslPolozkaText);
                this.columnTextChyby = new global::System.Data.DataColumn("TextChyby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextChyby);
                this.columnTypChybyExp = new global::System.Data.DataColumn("TypChybyExp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypChybyExp);
                this.columnKodChybyExp = new global::System.Data.DataColumn("KodChybyExp", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodChybyExp);
            }
            
            /// <summary>
            /// Returns a detached SeznamRow that shares this table's schema; it is not part of Rows
            /// until AddSeznamRow(row) adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }
            
            /// <summary>
            /// The base NewRow calls this factory, which is why every row created for this table,
            /// including rows loaded by Merge or ReadXml, can be cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }
            
            /// <summary>
            /// Calls base first so the untyped RowChanged handlers run before SeznamRowChanged. The
            /// typed event reuses the same row and action, with the row cast to SeznamRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: untyped RowChanging handlers run first, then
            /// SeznamRowChanging receives the row and the pending action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row has been deleted. The typed handler gets the same row object, now
            /// in Deleted state, so reading its current values would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read by
            /// SeznamRowDeleting handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Removes the row from the collection outright, rather than marking it Deleted as
            /// row.Delete() would. A later update therefore has no record of it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Called through XmlSchemaProvider when XML serialization needs a type for
            /// SeznamDataTable. It returns a complex type made of two lax wildcards plus fixed
            /// namespace and tableTypeName attributes. As a side effect it makes sure the owning
            /// DataSet's schema is present in xs, adding it unless an equal copy is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh DataSet instance is built only to read its namespace and schema; the
                // table's own instance is not involved.
                GEkisSpRezHistDataSet ds = new GEkisSpRezHistDataSet();
                // The first wildcard allows zero to unbounded elements from the XML Schema
                // namespace, and Lax processing validates them only where a declaration is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace.
                // It has no MaxOccurs setting, so XmlSchemaAny's default of one applies.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Both attributes use FixedValue, so an instance document may carry only these
                // exact values: the DataSet's namespace and the literal table type name.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable writes this DataSet's schema out and parses it back, so
                // dsSchema is a standalone XmlSchema that can be compared and added to xs.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Deduplication applies only when xs already holds a schema for the same target
                // namespace; otherwise execution skips straight to adding dsSchema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        // s1 is written once and holds the candidate's serialized bytes for
                        // comparison with each existing schema in turn.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is truncated before every existing schema is written, so its
                            // bytes never mix with those of the previous schema in the loop.
                            s2.SetLength(0);
                            current.Write(s2);
                            // Serializations of different lengths are skipped without a byte scan;
                            // for example, a 4,000-byte and a 4,100-byte schema are never compared
                            // byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty-bodied loop advances both streams one byte at a time,
                                // stopping at the end of s1 or on the first pair of bytes that
                                // differ.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the scan has consumed all of s1, the existing schema counts
                                // as already present. The method returns the type at once and adds
                                // nothing to xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both memory streams are closed on every exit, including the early return
                        // from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no existing schema for the namespace matched, or when none existed,
                // so the set gains exactly one more schema.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Hides DataTable.Rows with a typed wrapper over base.Rows. A new wrapper is created
            /// on each read, and every this.Rows call inside the table, such as in Count, the
            /// indexer and AddSeznamRow, goes through it rather than the base collection.
            /// </summary>
            public Telvovio.General.GDataRowCollection<SeznamRow> Rows
            {
                get
                {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }

            /// <summary>
            /// Creates, fills and adds a row in one call, taking one wrapper argument per column in
            /// InitClass order. For each argument that compares equal to a null wrapper, the array
            /// gets null; otherwise it gets the wrapper's DbValue.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(Telvovio.General.GInt32 IdVolani, Telvovio.General.GInt16 VyslVolani, Telvovio.General.GString VyslVolaniTxt, Telvovio.General.GDate DatumStart, Telvovio.General.GDate DatumEnd, Telvovio.General.GDate DatumZmena, Telvovio.General.GInt16 ElPodepsano, Telvovio.General.GInt16 MetodaIissp, Telvovio.General.GString MetodaIisspTxt, Telvovio.General.GString IxsPripadu, Telvovio.General.GInt32 IdDokladu, Telvovio.General.GString IxsAndId, Telvovio.General.GString VerzeIissp, Telvovio.General.GInt16 PrizOffline, Telvovio.General.GString PrizOfflineTxt, Telvovio.General.GString RezervaceCislo, Telvovio.General.GInt16 RezervaceAktualizovanaPriznak, Telvovio.General.GString ZprVyslTypMaximum, Telvovio.General.GInt32 ZprVyslPolozkaPoradi, Telvovio.General.GString ZprVyslPolozkaTyp, Telvovio.General.GString ZprVyslPolozkaId, Telvovio.General.GString ZprVyslPolozkaText, Telvovio.General.GString TextChyby, Telvovio.General.GString TypChybyExp, Telvovio.General.GInt32 KodChybyExp) {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // Position in this array decides the column: slot 0 goes to IdVolani, slot 3 to
                // DatumStart, slot 24 to KodChybyExp. Reordering either this list or InitClass
                // without the other puts values in the wrong columns or fails the type conversion.
                object[] columnValuesArray = new object[] {
                        ((IdVolani == ((Telvovio.General.GInt32)(null))) ? null : IdVolani.DbValue),
                        ((VyslVolani == ((Telvovio.General.GInt16)(null))) ? null : VyslVolani.DbValue),
                        ((VyslVolaniTxt == ((Telvovio.General.GString)(null))) ? null : VyslVolaniTxt.DbValue),
                        ((DatumStart == ((Telvovio.General.GDate)(null))) ? null : DatumStart.DbValue),
                        ((DatumEnd == ((Telvovio.General.GDate)(null))) ? null : DatumEnd.DbValue),
                        ((DatumZmena == ((Telvovio.General.GDate)(null))) ? null : DatumZmena.DbValue),
                        ((ElPodepsano == ((Telvovio.General.GInt16)(null))) ? null : ElPodepsano.DbValue),
                        ((MetodaIissp == ((Telvovio.General.GInt16)(null))) ? null : MetodaIissp.DbValue),
                        ((MetodaIisspTxt == ((Telvovio.General.GString)(null))) ? null : MetodaIisspTxt.DbValue),
                        ((IxsPripadu == ((Telvovio.General.GString)(null))) ? null : IxsPripadu.DbValue),
                        ((IdDokladu == ((Telvovio.General.GInt32)(null))) ? null : IdDokladu.DbValue),
                        ((IxsAndId == ((Telvovio.General.GString)(null))) ? null : IxsAndId.DbValue),
                        ((VerzeIissp == ((Telvovio.General.GString)(null))) ? null : VerzeIissp.DbValue),
                        ((PrizOffline == ((Telvovio.General.GInt16)(null))) ? null : PrizOffline.DbValue),
                        ((PrizOfflineTxt == ((Telvovio.General.GString)(null))) ? null : PrizOfflineTxt.DbValue),
                        ((RezervaceCislo == ((Telvovio.General.GString)(null))) ? null : RezervaceCislo.DbValue),
                        ((RezervaceAktualizovanaPriznak == ((Telvovio.General.GInt16)(null))) ? null : RezervaceAktualizovanaPriznak.DbValue),
                        ((ZprVyslTypMaximum == ((Telvovio.General.GString)(null))) ? null : ZprVyslTypMaximum.DbValue),
                        ((ZprVyslPolozkaPoradi == ((Telvovio.General.GInt32)(null))) ? null : ZprVyslPolozkaPoradi.DbValue),
                        ((ZprVyslPolozkaTyp == ((Telvovio.General.GString)(null))) ? null : ZprVyslPolozkaTyp.DbValue),
                        ((ZprVyslPolozkaId == ((Telvovio.General.GString)(null))) ? null : ZprVyslPolozkaId.DbValue),
                        ((ZprVyslPolozkaText == ((Telvovio.General.GString)(null))) ? null : ZprVyslPolozkaText.DbValue),
                        ((TextChyby == ((Telvovio.General.GString)(null))) ? null : TextChyby.DbValue),
                        ((TypChybyExp == ((Telvovio.General.GString)(null))) ? null : TypChybyExp.DbValue),
                        ((KodChybyExp == ((Telvovio.General.GInt32)(null))) ? null : KodChybyExp.DbValue)};
                // ItemArray assigns values positionally. A null entry leaves that column at its
                // default, which is DBNull here because InitClass sets no DefaultValue.
                rowSeznamRow.ItemArray = columnValuesArray;
                // The row is added only after all values are assigned, so the row-change events
                // see a fully filled row.
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Adds a row whose 25 columns are all DBNull; the caller sets values afterwards
            /// through the SeznamRow properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                this.Rows.Add(rowSeznamRow);
                return rowSeznamRow;
            }

            /// <summary>
            /// Virtual, so a derived table can change typed enumeration. It yields the rows of the
            /// Rows wrapper cast to SeznamRow, the same rows the non-generic enumerator returns.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        /// <summary>
        /// Typed row over SeznamDataTable: every property maps one column to a wrapper type, and
        /// its setter writes to the row only when the stored value would change.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Cached typed owner table, used to reach the column fields without casting Table on
            /// every property access.
            /// </summary>
            private SeznamDataTable tableSeznam;

            /// <summary>
            /// Rows are created only through DataRowBuilder, which means through the table's
            /// NewRow, so Table is always a SeznamDataTable and the cast cannot fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }

            /// <summary>
            /// Every property follows this pattern. The getter passes the raw stored object, which
            /// may be DBNull, to the wrapper's Parse. The setter first reads the current value,
            /// then writes DBNull or the new base value only when it differs from what is stored.
            /// An equal assignment therefore does not touch the row, so it raises no column-change
            /// or row-change events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 IdVolani {
                get {
                    // Parse receives whatever the column holds, DBNull included; the getter does
                    // no null check of its own.
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.IdVolaniColumn]);
                }
                set {
                    // The current value is read before any write so that it can be compared with
                    // the assignment.
                    object output = this[this.tableSeznam.IdVolaniColumn];
                    // A null wrapper reference or a wrapper reporting IsNull both mean "store
                    // DBNull". The || stops before IsNull when the reference is null.
                    if (value == (Telvovio.General.GInt32)null || value.IsNull)
                    {
                        // A column that already holds DBNull is left alone, so clearing an empty
                        // column twice causes no write.
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.IdVolaniColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        // The unwrapped int is compared with the stored object in the next line.
                        int internalValue = value.BaseValue;
                        // The type test must come first: unboxing a DBNull or any non-int object
                        // with (int) would throw InvalidCastException, and || evaluates the cast
                        // only when the stored value is an int. For example, stored 5 and assigned
                        // 5 means no write; stored 5 and assigned 7 writes 7; stored DBNull and
                        // assigned 5 writes 5.
                        if (output.GetType() != typeof(int) || internalValue != (int)output)
                        {
                            this[this.tableSeznam.IdVolaniColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Same pattern over a short column. The exact-type check matters here because a boxed
            /// int 3 is not a boxed short 3, so a value of the wrong boxed type is always
            /// overwritten rather than unboxed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 VyslVolani {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.VyslVolaniColumn]);
                }
                set {
                    object output = this[this.tableSeznam.VyslVolaniColumn];
                    if (value == (Telvovio.General.GInt16)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.VyslVolaniColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short internalValue = value.BaseValue;
                        if (output.GetType() != typeof(short) || internalValue != (short)output)
                        {
                            this[this.tableSeznam.VyslVolaniColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String columns use the same setter pattern, but their getters also pass the column's
            /// MaxLength and true to GString.Parse.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VyslVolaniTxt {
                get {
                    // MaxLength is never set in InitClass, so it stays at the DataColumn default
                    // of -1, which the unchecked cast turns into 65535. A schema with MaxLength 50
                    // would pass 50; one with 70000 would pass 70000 - 65536 = 4464.
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VyslVolaniTxtColumn], (ushort)this.tableSeznam.VyslVolaniTxtColumn.MaxLength, true);
                }
                set {                 
                    object output = this[this.tableSeznam.VyslVolaniTxtColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.VyslVolaniTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        // String != compares content, not references, so assigning an equal but
                        // separate string instance does not count as a change and is not written.
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.VyslVolaniTxtColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DateTime column accessed through GDate, with the same null handling as the numeric
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumStart {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumStartColumn]);
                }
                set {
                    object output = this[this.tableSeznam.DatumStartColumn];
                    if (value == (Telvovio.General.GDate)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.DatumStartColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime internalValue = value.BaseValue;
                        // DateTime != compares ticks only and ignores Kind. Assigning the same
                        // moment with a different Kind, Local versus Utc with equal ticks, counts
                        // as unchanged and leaves the stored Kind as it was.
                        if (output.GetType() != typeof(System.DateTime) || internalValue != (System.DateTime)output)
                        {
                            this[this.tableSeznam.DatumStartColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DatumEnd behaves exactly like DatumStart: DBNull for a null or IsNull GDate, and no
            /// write when the ticks are equal.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumEnd {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumEndColumn]);
                }
                set {
                    object output = this[this.tableSeznam.DatumEndColumn];
                    if (value == (Telvovio.General.GDate)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.DatumEndColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime internalValue = value.BaseValue;
                        if (output.GetType() != typeof(System.DateTime) || internalValue != (System.DateTime)output)
                        {
                            this[this.tableSeznam.DatumEndColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// DatumZmena is the third DateTime column and uses the same ticks-only comparison, so
            /// only a different tick count or a move from DBNull produces a write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GDate DatumZmena {
                get {
                    return Telvovio.General.GDate.Parse(this[this.tableSeznam.DatumZmenaColumn]);
                }
                set {
                    object output = this[this.tableSeznam.DatumZmenaColumn];
                    if (value == (Telvovio.General.GDate)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.DatumZmenaColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        System.DateTime internalValue = value.BaseValue;
                        if (output.GetType() != typeof(System.DateTime) || internalValue != (System.DateTime)output)
                        {
                            this[this.tableSeznam.DatumZmenaColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column ElPodepsano: stored (short)1 with 1 assigned leaves the row unchanged;
            /// assigning a null GInt16 when the stored value is 1 writes DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 ElPodepsano {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.ElPodepsanoColumn]);
                }
                set {
                    object output = this[this.tableSeznam.ElPodepsanoColumn];
                    if (value == (Telvovio.General.GInt16)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ElPodepsanoColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short internalValue = value.BaseValue;
                        if (output.GetType() != typeof(short) || internalValue != (short)output)
                        {
                            this[this.tableSeznam.ElPodepsanoColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column MetodaIissp, read and written like VyslVolani; its text companion
            /// column MetodaIisspTxt is independent and is not updated by this setter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 MetodaIissp {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.MetodaIisspColumn]);
                }
                set {
                    object output = this[this.tableSeznam.MetodaIisspColumn];
                    if (value == (Telvovio.General.GInt16)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.MetodaIisspColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short internalValue = value.BaseValue;
                        if (output.GetType() != typeof(short) || internalValue != (short)output)
                        {
                            this[this.tableSeznam.MetodaIisspColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column MetodaIisspTxt; the getter passes 65535 as the length argument unless
            /// a loaded schema gave the column a MaxLength.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString MetodaIisspTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.MetodaIisspTxtColumn], (ushort)this.tableSeznam.MetodaIisspTxtColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.MetodaIisspTxtColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.MetodaIisspTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.MetodaIisspTxtColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column IxsPripadu, with content comparison on set and the MaxLength-based
            /// Parse on get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IxsPripadu {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.IxsPripaduColumn], (ushort)this.tableSeznam.IxsPripaduColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.IxsPripaduColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.IxsPripaduColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.IxsPripaduColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int column IdDokladu: an IsNull GInt32 clears it to DBNull, and an equal int is not
            /// rewritten.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 IdDokladu {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.IdDokladuColumn]);
                }
                set {
                    object output = this[this.tableSeznam.IdDokladuColumn];
                    if (value == (Telvovio.General.GInt32)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.IdDokladuColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int internalValue = value.BaseValue;
                        if (output.GetType() != typeof(int) || internalValue != (int)output)
                        {
                            this[this.tableSeznam.IdDokladuColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column IxsAndId. The setter writes only this column, so nothing here keeps it
            /// consistent with IxsPripadu or IdDokladu.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString IxsAndId {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.IxsAndIdColumn], (ushort)this.tableSeznam.IxsAndIdColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.IxsAndIdColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.IxsAndIdColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.IxsAndIdColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column VerzeIissp, handled like the other string columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString VerzeIissp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.VerzeIisspColumn], (ushort)this.tableSeznam.VerzeIisspColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.VerzeIisspColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.VerzeIisspColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.VerzeIisspColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column PrizOffline. Stored values of any other boxed type fail the exact-type
            /// test and are overwritten, not compared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 PrizOffline {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.PrizOfflineColumn]);
                }
                set {
                    object output = this[this.tableSeznam.PrizOfflineColumn];
                    if (value == (Telvovio.General.GInt16)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.PrizOfflineColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short internalValue = value.BaseValue;
                        if (output.GetType() != typeof(short) || internalValue != (short)output)
                        {
                            this[this.tableSeznam.PrizOfflineColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column PrizOfflineTxt, set independently of the short PrizOffline column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString PrizOfflineTxt {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.PrizOfflineTxtColumn], (ushort)this.tableSeznam.PrizOfflineTxtColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.PrizOfflineTxtColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.PrizOfflineTxtColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.PrizOfflineTxtColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column RezervaceCislo. Clearing it with a null GString writes DBNull only if
            /// a value is present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString RezervaceCislo {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.RezervaceCisloColumn], (ushort)this.tableSeznam.RezervaceCisloColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.RezervaceCisloColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.RezervaceCisloColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.RezervaceCisloColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Short column RezervaceAktualizovanaPriznak, following the GInt16 pattern of
            /// VyslVolani.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt16 RezervaceAktualizovanaPriznak {
                get {
                    return Telvovio.General.GInt16.Parse(this[this.tableSeznam.RezervaceAktualizovanaPriznakColumn]);
                }

                set {                   
                    object output = this[this.tableSeznam.RezervaceAktualizovanaPriznakColumn];
                    if (value == (Telvovio.General.GInt16)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.RezervaceAktualizovanaPriznakColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        short internalValue = value.BaseValue;
                        if (output.GetType() != typeof(short) || internalValue != (short)output)
                        {
                            this[this.tableSeznam.RezervaceAktualizovanaPriznakColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ZprVyslTypMaximum is typed as string in InitClass, so it uses GString and string
            /// comparison rather than a numeric wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslTypMaximum {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslTypMaximumColumn], (ushort)this.tableSeznam.ZprVyslTypMaximumColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.ZprVyslTypMaximumColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.ZprVyslTypMaximumColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Int column ZprVyslPolozkaPoradi, read through GInt32.Parse with DBNull passed
            /// through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 ZprVyslPolozkaPoradi {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.ZprVyslPolozkaPoradiColumn]);
                }
                set {
                    object output = this[this.tableSeznam.ZprVyslPolozkaPoradiColumn];
                    if (value == (Telvovio.General.GInt32)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int internalValue = value.BaseValue;
                        if (output.GetType() != typeof(int) || internalValue != (int)output)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaPoradiColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column ZprVyslPolozkaTyp, handled like the other GString columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaTyp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTypColumn], (ushort)this.tableSeznam.ZprVyslPolozkaTypColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.ZprVyslPolozkaTypColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaTypColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// ZprVyslPolozkaId is a string column, unlike the int id columns, so it is compared by
            /// text content.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaId {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaIdColumn], (ushort)this.tableSeznam.ZprVyslPolozkaIdColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.ZprVyslPolozkaIdColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaIdColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column ZprVyslPolozkaText, with the same MaxLength-based Parse on get.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString ZprVyslPolozkaText {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.ZprVyslPolozkaTextColumn], (ushort)this.tableSeznam.ZprVyslPolozkaTextColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.ZprVyslPolozkaTextColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.ZprVyslPolozkaTextColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column TextChyby, with no write when the content is unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TextChyby {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TextChybyColumn], (ushort)this.tableSeznam.TextChybyColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.TextChybyColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.TextChybyColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.TextChybyColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// String column TypChybyExp; its value is stored independently of the int KodChybyExp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString TypChybyExp {
                get {
                    return Telvovio.General.GString.Parse(this[this.tableSeznam.TypChybyExpColumn], (ushort)this.tableSeznam.TypChybyExpColumn.MaxLength, true);
                }
                set {
                    object output = this[this.tableSeznam.TypChybyExpColumn];
                    if (value == (Telvovio.General.GString)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.TypChybyExpColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        string internalValue = value.BaseValue;
                        if (output.GetType() != typeof(string) || internalValue != (string)output)
                        {
                            this[this.tableSeznam.TypChybyExpColumn] = internalValue;
                        }
                    }
                }
            }

            /// <summary>
            /// Last column, with ordinal 24, matching ColSeznam.KodChybyExp and the final slot of
            /// the AddSeznamRow array; an int read through GInt32.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GInt32 KodChybyExp {
                get {
                    return Telvovio.General.GInt32.Parse(this[this.tableSeznam.KodChybyExpColumn]);
                }
                set {
                    object output = this[this.tableSeznam.KodChybyExpColumn];
                    if (value == (Telvovio.General.GInt32)null || value.IsNull)
                    {
                        if (output != System.DBNull.Value)
                        {
                            this[this.tableSeznam.KodChybyExpColumn] = System.DBNull.Value;
                        }
                    }
                    else
                    {
                        int internalValue = value.BaseValue;
                        if (output.GetType() != typeof(int) || internalValue != (int)output)
                        {
                            this[this.tableSeznam.KodChybyExpColumn] = internalValue;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRowChangeEvent.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Set once in the constructor and exposed read-only, so handlers share the same row
            /// and action and cannot change them.
            /// </summary>
            private SeznamRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Built by the OnRow... overrides from the base event's row, cast to SeznamRow, and
            /// its DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRowChangeEvent(SeznamRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        /// Values run from 0 to 24 in the same order InitClass adds the columns, so
        /// (int)ColSeznam.X equals the ordinal of column X. Adding, removing or reordering a column
        /// requires the same change here.
        /// </summary>
        public enum ColSeznam : int
        {
            IdVolani,
            VyslVolani,
            VyslVolaniTxt,
            DatumStart,
            DatumEnd,
            DatumZmena,
            ElPodepsano,
            MetodaIissp,
            MetodaIisspTxt,
            IxsPripadu,
            IdDokladu,
            IxsAndId,
            VerzeIissp,
            PrizOffline,
            PrizOfflineTxt,
            RezervaceCislo,
            RezervaceAktualizovanaPriznak,
            ZprVyslTypMaximum,
            ZprVyslPolozkaPoradi,
            ZprVyslPolozkaTyp,
            ZprVyslPolozkaId,
            ZprVyslPolozkaText,
            TextChyby,
            TypChybyExp,
            KodChybyExp
        };

        /// <summary>
        /// Handler signature shared by all four typed row events of SeznamDataTable.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);
        
        /// <summary>
        /// Points at the Seznam table currently in Tables, or null after it has been removed;
        /// InitVars keeps it in step.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// Returns the cached field rather than looking the table up, so it reflects the state as
        /// of the last InitVars or InitClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SeznamDataTable Seznam {
            get {
                return this.tableSeznam;
            }
        }
        
        /// <summary>
        /// Overrides the base property so the mode lives in the private field below; Clone copies
        /// it across explicitly because base.Clone does not know about that field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        /// <summary>
        /// Starts as IncludeSchema, and InitClass sets the same value again, so a new DataSet
        /// serializes its schema along with its data.
        /// </summary>
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds the Seznam table inside BeginInit and EndInit, then subscribes SchemaChanged to
        /// both the table and relation collections so that removing either triggers InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GEkisSpRezHistDataSet() {
            this.BeginInit();
            this.InitClass();
            // One handler instance is shared by both collections; it reacts only to Remove
            // actions.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Runtime deserialization constructor. Passing false to the base keeps it from building
        /// the schema, and this constructor restores the schema itself in one of two ways: binary
        /// or XML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected GEkisSpRezHistDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            // In the binary format the base constructor has already restored the tables, so only
            // the DataSet-level field is bound. InitVars(false) skips the table's own InitVars,
            // because its serialization constructor has already run it. The handlers are attached
            // and the method returns early.
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            // The XML path always stores the schema as a string under the key XmlSchema; it is
            // needed in both branches below.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // With IncludeSchema, the stored schema is first read into a plain DataSet so that the
            // typed table can be created from it and its settings copied before merging.
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                // The typed table is added only if the stored schema contains a table named
                // Seznam; otherwise tableSeznam stays null after InitVars.
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with preserveChanges false and MissingSchemaAction.Add brings in any
                // columns, tables and relations the empty typed table lacks. InitVars then binds
                // every field to the merged columns.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: the schema string is read directly into this instance,
                // without the temporary DataSet.
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the schema just restored; it must run after the
            // schema steps above.
            this.GetSerializationData(info, context);
            // Handlers are attached last, so the tables added during deserialization do not
            // trigger SchemaChanged.
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// The base DataSet calls this when it needs the typed schema built by code rather than
        /// read from a stream; it reruns InitClass in an init batch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// After base.Clone copies the schema, InitVars points tableSeznam at the clone's own
        /// Seznam table, and the serialization mode is copied from its private field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            GEkisSpRezHistDataSet cln = ((GEkisSpRezHistDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false keeps the designer serializer from writing Tables; InitClass rebuilds
        /// them whenever the DataSet is constructed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        /// <summary>
        /// Relations are likewise not serialized by the designer; InitClass declares none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads an XML stream into this instance, choosing the schema source by the mode the
        /// reader's content indicates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties this DataSet, including the table built by InitClass, so the
                // tables added below come only from the incoming XML.
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                // The whole document, schema and data, is read into a temporary plain DataSet
                // first, then moved across by Merge.
                ds.ReadXml(reader);
                if ((ds.Tables["Seznam"] != null)) {
                    base.Tables.Add(new SeznamDataTable(ds.Tables["Seznam"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Merge with MissingSchemaAction.Add supplies the columns the copied table lacks,
                // together with the rows; InitVars then rebinds the fields to them.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // ExcludeSchema path: data is read straight into the existing typed tables, and
                // InitVars refreshes the fields afterwards.
                this.ReadXml(reader);
                this.InitVars();
            }

        }

        /// <summary>
        /// Round-trips the schema through memory: WriteXmlSchema fills the stream, and
        /// XmlSchema.Read parses it into an object both static schema providers can compare and
        /// add.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required because the writer leaves the position at the end, where the
            // reader would find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Convenience overload used after clone, merge and table removal: it binds the table field
        /// and also the table's column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Virtual so a derived DataSet can bind additional tables; initTable false binds only the
        /// DataSet-level field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected virtual void InitVars(bool initTable) {
            // The cast and lookup yield null when no table named Seznam exists, for example after
            // the table has been removed.
            this.tableSeznam = ((SeznamDataTable)(base.Tables["Seznam"]));
            // The table's InitVars runs only when requested and when the table exists, so a
            // missing table is skipped rather than dereferenced.
            if ((initTable == true)) {
                if ((this.tableSeznam != null)) {
                    this.tableSeznam.InitVars();
                }
            }
            base.UpdateFromNamespace(true);
        }
        
        /// <summary>
        /// Defines the DataSet identity and its single table; the base-class fields assigned at the
        /// end are set here and nowhere else in this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "GEkisSpRezHistDataSet";//nazev tridy
            this.Prefix = "";
            this.Namespace = "http://www.telvovio.cz/TR/data/Iissp.GIisspEkisSpRezHist/1.0";
            this.Locale = new global::System.Globalization.CultureInfo("en-US");
            // No constraints are checked while rows are loaded or merged; InitClass declares no
            // key or unique constraint in any case.
            this.EnforceConstraints = false;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The table is created with its full 25-column schema before being added, so
            // tableSeznam is bound without calling InitVars.
            this.tableSeznam = new SeznamDataTable();
            base.Tables.Add(this.tableSeznam);
            // These three base fields receive fixed values for this DataSet type; they are used
            // only by code in the base class.
            m_ixsxme = "Iissp.GIisspEkisSpRezHist";
            m_xmeta_ver = 1;
            m_xmeta_subver = 0;
        }

        /// <summary>
        /// Keeps the designer from serializing the Seznam property; the table is recreated by
        /// InitClass instead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSeznam() {
            return false;
        }

        /// <summary>
        /// Only removals can leave tableSeznam pointing at a table that is no longer in the
        /// DataSet, so additions are ignored.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }

        /// <summary>
        /// XmlSchemaProvider entry for the whole DataSet. It returns a type whose sequence is a
        /// single wildcard for this DataSet's namespace, and it adds the DataSet schema to xs
        /// unless an equal copy is already present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            // A throwaway instance supplies the namespace and the schema to compare.
            GEkisSpRezHistDataSet ds = new GEkisSpRezHistDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // The one wildcard, restricted to the DataSet's namespace, uses XmlSchemaAny's default
            // occurrence and processing settings.
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            // Same serialized-byte comparison as GetTypedTableSchema: equal length first, then a
            // byte scan until s1 ends or a byte differs.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // Comparison happens only against schemas already registered for the same target
            // namespace.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        global::System.Xml.Schema.XmlSchema current = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        current.Write(s2);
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
            // Reached when no registered schema matched; the set gains dsSchema, and later calls
            // for the same schema find it during comparison.
            xs.Add(dsSchema);
            return type;
        }

        /// <summary>
        /// Re-declared with designer visibility Hidden so that form designers do not serialize the
        /// table collection; at run time it returns the base collection unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Same as Tables: the base relation collection, hidden from designer serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
    }
}
#pragma warning restore 1591
