/*
 * Defines the typed DataSet GPpoDataSet and its nested typed tables GPpoHistAdmDataTable,
 * GPpoEsuDetailDataTable and GTpPrijateDataTable. A new table names itself, then builds its
 * columns in InitClass between BeginInit and EndInit. A cloned or deserialized table instead
 * rebinds its column fields by name in InitVars, because those columns come from the base
 * DataTable rather than from InitClass. Rows are created through NewRowFromBuilder, so casting any
 * row of a table to its typed row class works, and the base row events are raised again as typed
 * events. The Add methods store each wrapped argument's DbValue in the row's ItemArray by column
 * position, and GetTypedTableSchema registers the DataSet schema in an XmlSchemaSet at most once
 * per matching serialized form.
 */
namespace Telvovio.Wfl.Interface {
    #region Using directives
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.IO;
    
    using System.Data;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
	
		
    #endregion Using directives
    
	/// <summary>
	/// Represents a strongly typed in-memory cache of data.
	/// </summary>
	[Serializable()]
	[XmlSchemaProvider("GetTypedDataSetSchema")]
	[XmlRoot("GPpoDataSet")]
	[HelpKeyword("vs.data.DataSet")]
	[DesignerCategoryAttribute("code")]
	[ToolboxItem(true)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
	public partial class GPpoDataSet : GDataSet, GDataSetGenerator478 {
        
		
		#region Nested classes
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GPpoHistAdmDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<GPpoDataSet.GPpoHistAdmRow> {
            
			/// <summary>
			/// Builds the 11 columns of a new table, in a fixed order that sets their positions in
			/// ItemArray: typ_akce is 0, datum is 2 and faze is 10, which matches the slots
			/// AddGPpoHistAdmRow fills. aktivita and typ_obj hold short, datum holds DateTime and
			/// the rest hold string. No expression, default value or constraint is set, so every
			/// column starts as DBNull. MappingType.Element makes each value an XML child element
			/// when written.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columntyp_akce = new System.Data.DataColumn("typ_akce", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_akce);
				this.columnaktivita = new System.Data.DataColumn("aktivita", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnaktivita);
				this.columndatum = new System.Data.DataColumn("datum", typeof(global::System.DateTime), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndatum);
				this.columnnazev = new System.Data.DataColumn("nazev", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev);
				this.columntyp_obj_txt = new System.Data.DataColumn("typ_obj_txt", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_obj_txt);
				this.columnsxs = new System.Data.DataColumn("sxs", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnsxs);
				this.columntyp_obj = new System.Data.DataColumn("typ_obj", typeof(short), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columntyp_obj);
				this.columnip_adr = new System.Data.DataColumn("ip_adr", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnip_adr);
				this.columnlogin_uziv = new System.Data.DataColumn("login_uziv", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnlogin_uziv);
				this.columnnazev_rf = new System.Data.DataColumn("nazev_rf", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnnazev_rf);
				this.columnfaze = new System.Data.DataColumn("faze", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnfaze);
			}
            
			/// <summary>
			/// Returns a detached row with this table's schema; it is not part of Rows until passed
			/// to an Add method. The cast cannot fail because NewRowFromBuilder below creates only
			/// GPpoHistAdmRow instances.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GPpoHistAdmRow NewGPpoHistAdmRow() {
				return ((GPpoHistAdmRow)(this.NewRow()));
			}
            
			/// <summary>
			/// DataTable calls this for every row it creates, including NewRow and rows built while
			/// loading data. Returning the typed row here is what makes the casts in the indexer,
			/// NewGPpoHistAdmRow and the event overrides valid.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
				return new GPpoHistAdmRow(builder);
			}
            
			/// <summary>
			/// Runs the base handler first, so plain RowChanged subscribers hear of the change
			/// before the typed GPpoHistAdmRowChanged subscribers. The null check skips building
			/// event args when nobody listens, and the typed args carry the same row and
			/// DataRowAction.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.GPpoHistAdmRowChanged != null)) {
					this.GPpoHistAdmRowChanged(this, new GPpoHistAdmRowChangeEvent(((GPpoHistAdmRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Raised before a change is committed. Because the base call comes first, an exception
			/// from a RowChanging subscriber stops the change before the typed event fires.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.GPpoHistAdmRowChanging != null)) {
					this.GPpoHistAdmRowChanging(this, new GPpoHistAdmRowChangeEvent(((GPpoHistAdmRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Fires after a row is marked deleted. Passing e.Row to the typed handler gives it the
			/// same row object the base event reported.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.GPpoHistAdmRowDeleted != null)) {
					this.GPpoHistAdmRowDeleted(this, new GPpoHistAdmRowChangeEvent(((GPpoHistAdmRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Fires before deletion, after the base RowDeleting notification, following the same
			/// order as the change events above.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.GPpoHistAdmRowDeleting != null)) {
					this.GPpoHistAdmRowDeleting(this, new GPpoHistAdmRowChangeEvent(((GPpoHistAdmRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Removes through the typed Rows property declared below rather than through
			/// base.Rows.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveGPpoHistAdmRow(GPpoHistAdmRow row) {
				this.Rows.Remove(row);
			}
            
			/// <summary>
			/// Gives XmlSerializer the schema for this table type, as named by the
			/// XmlSchemaProvider attribute. The returned complex type wraps its content in two
			/// wildcards and two fixed attributes. As a side effect, the method also puts the whole
			/// DataSet schema into xs, unless a schema that serializes to the same bytes is already
			/// there.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				// A throwaway DataSet instance, used only to read its Namespace and its
				// serializable schema.
				GPpoDataSet ds = new GPpoDataSet();
				// First wildcard: any number of elements (0 to unbounded) from the XML Schema
				// namespace, validated laxly, so an inline schema may be present or absent.
				XmlSchemaAny any1 = new XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny();
				// Second wildcard: one required diffgram element. MaxOccurs keeps its default of
				// 1, so exactly one is expected after the schema content.
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				// Fixed attributes let a reader check that the XML carries the DataSet's namespace
				// and this exact table type name.
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				attribute2.FixedValue = "GPpoHistAdmDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				// The schema that may be registered. Its TargetNamespace drives both the lookup
				// and the comparison below.
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				// The comparison runs only when xs already holds a schema for that namespace. With
				// an empty set, control goes straight to xs.Add.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					// s1 keeps the serialized candidate schema; s2 is reused for each schema
					// already in xs.
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try {
						dsSchema.Write(s1);
						// Walks only the schemas that share the target namespace. For example,
						// with two of them in xs, each is written to s2 and checked in turn until
						// one matches.
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							XmlSchema schema = ((XmlSchema)(schemas.Current));
							// Truncating s2 before each Write stops bytes from an earlier, longer
							// schema from staying in the stream and skewing the length check.
							s2.SetLength(0);
							schema.Write(s2);
							// A length mismatch skips the schema without reading any bytes, which
							// is the cheap rejection.
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								// Reads one byte from each stream in step and stops at the first
								// unequal pair or when s1 is exhausted. The empty body is
								// intentional: all the work happens in the condition.
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								// When the loop has consumed all of s1, the existing schema counts
								// as the same one, and the type is returned without adding
								// anything to xs.
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						// Runs on the early return as well, so both memory streams are closed on
						// every path out of the try block.
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				// Reached when no schema for the namespace exists or none matched. A second call
				// with the same set then finds this schema and returns at the comparison instead.
				xs.Add(dsSchema);
				return type;
			}
            
            /// <summary>
            /// Hides DataTable.Rows for code that holds the typed table, and builds a new
            /// GDataRowCollection over base.Rows on each access. Code that holds the object as a
            /// plain DataTable still reaches base.Rows directly.
            /// </summary>
            public new GDataRowCollection<GPpoHistAdmRow> Rows {
                get {
                    return new GDataRowCollection<GPpoHistAdmRow>(base.Rows);
                }
            }
            
			/// <summary>
			/// Builds the row from wrapped values. Each non-null argument contributes its DbValue
			/// at the index of its column in InitClass order.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GPpoHistAdmRow AddGPpoHistAdmRow(GString typ_akce, GInt16 aktivita, GDateTime datum, GString nazev, GString typ_obj_txt, GString sxs, GInt16 typ_obj, GString ip_adr, GString login_uziv, GString nazev_rf, GString faze) {
                // The row is created from the table first, so that ItemArray can be assigned
                // against this table's column layout.
                GPpoHistAdmRow rowGPpoHistAdmRow = ((GPpoHistAdmRow)(this.NewRow()));
                // Eleven slots, one per column. The array length must not exceed the column count,
                // or the ItemArray assignment throws.
                object[] columnValuesArray = new object[11];
                // A null argument leaves its slot null. This differs from a wrapper holding a
                // database null, whose DbValue is stored.
                if (typ_akce != null) {
                    columnValuesArray[0] = ((GDbType)(typ_akce)).DbValue;
                }
                if (aktivita != null) {
                    columnValuesArray[1] = ((GDbType)(aktivita)).DbValue;
                }
                if (datum != null) {
                    columnValuesArray[2] = ((GDbType)(datum)).DbValue;
                }
                if (nazev != null) {
                    columnValuesArray[3] = ((GDbType)(nazev)).DbValue;
                }
                if (typ_obj_txt != null) {
                    columnValuesArray[4] = ((GDbType)(typ_obj_txt)).DbValue;
                }
                if (sxs != null) {
                    columnValuesArray[5] = ((GDbType)(sxs)).DbValue;
                }
                if (typ_obj != null) {
                    columnValuesArray[6] = ((GDbType)(typ_obj)).DbValue;
                }
                if (ip_adr != null) {
                    columnValuesArray[7] = ((GDbType)(ip_adr)).DbValue;
                }
                if (login_uziv != null) {
                    columnValuesArray[8] = ((GDbType)(login_uziv)).DbValue;
                }
                if (nazev_rf != null) {
                    columnValuesArray[9] = ((GDbType)(nazev_rf)).DbValue;
                }
                if (faze != null) {
                    columnValuesArray[10] = ((GDbType)(faze)).DbValue;
                }
                // DataRow skips null entries in ItemArray, so skipped columns keep their initial
                // DBNull. Type conversion of each DbValue to the column type happens here and can
                // throw on a mismatch.
                rowGPpoHistAdmRow.ItemArray = columnValuesArray;
                // The row joins the table only after all values are set, so the change events fire
                // once for the add, with the values already present.
                this.Rows.Add(rowGPpoHistAdmRow);
                return rowGPpoHistAdmRow;
            }
            
			/// <summary>
			/// Adds a row with every column at its initial DBNull. Callers then set fields on the
			/// returned row, which raises a change event for each edit.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GPpoHistAdmRow AddGPpoHistAdmRow() {
                GPpoHistAdmRow rowGPpoHistAdmRow = ((GPpoHistAdmRow)(this.NewRow()));
                this.Rows.Add(rowGPpoHistAdmRow);
                return rowGPpoHistAdmRow;
            }
            
            /// <summary>
            /// Typed enumeration for foreach over IEnumerable&lt;GPpoHistAdmRow&gt;, delegated to
            /// the Rows wrapper.
            /// </summary>
            public virtual IEnumerator<GPpoHistAdmRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
		}
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GPpoEsuDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<GPpoDataSet.GPpoEsuDetailRow> {
            
            /// <summary>
            /// Column references are set by InitClass for a new table and by InitVars after cloning
            /// or deserialization. The Column properties below only return them.
            /// </summary>
            private System.Data.DataColumn columnob_jmeno;
            
            private System.Data.DataColumn columnulice;
            
            private System.Data.DataColumn columnobec;
            
            private System.Data.DataColumn columnpsc;
            
            private System.Data.DataColumn columnico;
            
            private System.Data.DataColumn columndic;
            
            /// <summary>
            /// Exposes the column object itself, for use with DataRow indexers, expressions or
            /// relations, without a lookup by name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ob_jmenoColumn {
                get {
                    return this.columnob_jmeno;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn uliceColumn {
                get {
                    return this.columnulice;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn obecColumn {
                get {
                    return this.columnobec;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn pscColumn {
                get {
                    return this.columnpsc;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn icoColumn {
                get {
                    return this.columnico;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dicColumn {
                get {
                    return this.columndic;
                }
            }
            
            /// <summary>
            /// The row count seen through the Rows wrapper. Browsable(false) hides it from designer
            /// property grids.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional access cast to the typed row. This is valid because NewRowFromBuilder
            /// creates only GPpoEsuDetailRow instances.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GPpoEsuDetailRow this[int index] {
                get {
                    return ((GPpoEsuDetailRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed versions of the four base row events, raised by the On* overrides below after
            /// the base events.
            /// </summary>
            public event GPpoEsuDetailRowChangeEventHandler GPpoEsuDetailRowChanging;
            
            public event GPpoEsuDetailRowChangeEventHandler GPpoEsuDetailRowChanged;
            
            public event GPpoEsuDetailRowChangeEventHandler GPpoEsuDetailRowDeleting;
            
            public event GPpoEsuDetailRowChangeEventHandler GPpoEsuDetailRowDeleted;
            
			/// <summary>
			/// Sets the table name before InitClass, then wraps column creation in BeginInit and
			/// EndInit, so the table completes its initialization once all six columns exist.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GPpoEsuDetailDataTable() {
                this.TableName = "GPpoEsuDetail";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
			/// <summary>
			/// Copies the settings of a table that belongs to a DataSet. table.DataSet must not be
			/// null, because each of the first three checks reads it.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GPpoEsuDetailDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive is set only when the source table differs from its DataSet.
                // Otherwise it is left unset, so it can still follow the DataSet this table joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names. As with CaseSensitive, only a
                // table-level difference is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace follows the same rule: it is copied only when the table overrides the
                // DataSet's value.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any check. No columns are created
                // here, and InitClass is not called.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
			/// <summary>
			/// The base constructor rebuilds the columns from the serialized data, so InitVars must
			/// run next. Without it, the column fields would stay null and the Column properties
			/// would return null.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GPpoEsuDetailDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
			/// <summary>
			/// Adds a row the caller created, typically with NewGPpoEsuDetailRow and then filled
			/// in. This is the counterpart of the value-taking overload below.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGPpoEsuDetailRow(GPpoEsuDetailRow row) {
                this.Rows.Add(row);
            }
            
			/// <summary>
			/// The non-generic IEnumerable path, used by code that enumerates the table as a plain
			/// collection.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
			/// <summary>
			/// base.Clone creates the copy through CreateInstance and copies the schema only, not
			/// the rows. InitVars then points the copy's column fields at its own columns instead
			/// of this table's.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GPpoEsuDetailDataTable cln = ((GPpoEsuDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
			/// <summary>
			/// Lets DataTable create instances of this typed class during Clone and Copy rather
			/// than plain DataTable objects.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GPpoEsuDetailDataTable();
            }
            
			/// <summary>
			/// Looks up each column by name. A missing column, for example after a schema change on
			/// a deserialized table, leaves its field null instead of throwing.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnob_jmeno = base.Columns["ob_jmeno"];
                this.columnulice = base.Columns["ulice"];
                this.columnobec = base.Columns["obec"];
                this.columnpsc = base.Columns["psc"];
                this.columnico = base.Columns["ico"];
                this.columndic = base.Columns["dic"];
            }
            
			/// <summary>
			/// Creates six string columns in the order ob_jmeno, ulice, obec, psc, ico, dic. Index
			/// 0 is ob_jmeno and index 5 is dic in AddGPpoEsuDetailRow. None has a default value,
			/// so each starts as DBNull.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			private void InitClass() {
				this.columnob_jmeno = new System.Data.DataColumn("ob_jmeno", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnob_jmeno);
				this.columnulice = new System.Data.DataColumn("ulice", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnulice);
				this.columnobec = new System.Data.DataColumn("obec", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnobec);
				this.columnpsc = new System.Data.DataColumn("psc", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnpsc);
				this.columnico = new System.Data.DataColumn("ico", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columnico);
				this.columndic = new System.Data.DataColumn("dic", typeof(string), null, System.Data.MappingType.Element);
				base.Columns.Add(this.columndic);
			}
            
			/// <summary>
			/// Detached typed row with this table's schema. It becomes part of the table only
			/// through an Add method.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GPpoEsuDetailRow NewGPpoEsuDetailRow() {
				return ((GPpoEsuDetailRow)(this.NewRow()));
			}
            
			/// <summary>
			/// DataTable's row factory hook. Overriding it makes every row in this table a
			/// GPpoEsuDetailRow.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
				return new GPpoEsuDetailRow(builder);
			}
            
			/// <summary>
			/// The base notification comes first, then typed subscribers get the same row and
			/// action.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanged(e);
				if ((this.GPpoEsuDetailRowChanged != null)) {
					this.GPpoEsuDetailRowChanged(this, new GPpoEsuDetailRowChangeEvent(((GPpoEsuDetailRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Fires before a change is committed, after the base RowChanging notification.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
				base.OnRowChanging(e);
				if ((this.GPpoEsuDetailRowChanging != null)) {
					this.GPpoEsuDetailRowChanging(this, new GPpoEsuDetailRowChangeEvent(((GPpoEsuDetailRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Typed notification after a row has been marked deleted.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleted(e);
				if ((this.GPpoEsuDetailRowDeleted != null)) {
					this.GPpoEsuDetailRowDeleted(this, new GPpoEsuDetailRowChangeEvent(((GPpoEsuDetailRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Typed notification before deletion, after the base RowDeleting event.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
				base.OnRowDeleting(e);
				if ((this.GPpoEsuDetailRowDeleting != null)) {
					this.GPpoEsuDetailRowDeleting(this, new GPpoEsuDetailRowChangeEvent(((GPpoEsuDetailRow)(e.Row)), e.Action));
				}
			}
            
			/// <summary>
			/// Removes through the typed Rows wrapper rather than through base.Rows.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public void RemoveGPpoEsuDetailRow(GPpoEsuDetailRow row) {
				this.Rows.Remove(row);
			}
            
			/// <summary>
			/// Follows the same steps as GPpoHistAdmDataTable.GetTypedTableSchema. It builds two
			/// wildcards and two fixed attributes, then adds the DataSet schema to xs unless a
			/// matching serialized copy is already present.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
				XmlSchemaComplexType type = new XmlSchemaComplexType();
				XmlSchemaSequence sequence = new XmlSchemaSequence();
				GPpoDataSet ds = new GPpoDataSet();
				XmlSchemaAny any1 = new XmlSchemaAny();
				any1.Namespace = "http://www.w3.org/2001/XMLSchema";
				any1.MinOccurs = new decimal(0);
				any1.MaxOccurs = decimal.MaxValue;
				any1.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any1);
				XmlSchemaAny any2 = new XmlSchemaAny();
				any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				any2.MinOccurs = new decimal(1);
				any2.ProcessContents = XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(any2);
				XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
				attribute1.Name = "namespace";
				attribute1.FixedValue = ds.Namespace;
				type.Attributes.Add(attribute1);
				XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
				attribute2.Name = "tableTypeName";
				// The only value that differs from the other table's schema method. It identifies
				// which typed table the XML belongs to.
				attribute2.FixedValue = "GPpoEsuDetailDataTable";
				type.Attributes.Add(attribute2);
				type.Particle = sequence;
				// Each call creates a new GPpoDataSet to obtain its schema and namespace.
				XmlSchema dsSchema = ds.GetSchemaSerializable();
				// No comparison is needed when xs has nothing under the target namespace.
				if (xs.Contains(dsSchema.TargetNamespace)) {
					MemoryStream s1 = new MemoryStream();
					MemoryStream s2 = new MemoryStream();
					try {
						dsSchema.Write(s1);
						for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
							XmlSchema schema = ((XmlSchema)(schemas.Current));
							// Resets s2 so the length check compares only the current schema's
							// bytes.
							s2.SetLength(0);
							schema.Write(s2);
							// Only schemas of equal serialized length reach the byte-by-byte loop.
							if ((s1.Length == s2.Length)) {
								s1.Position = 0;
								s2.Position = 0;
								for (; ((s1.Position != s1.Length) 
											&& (s1.ReadByte() == s2.ReadByte())); ) {
									;
								}
								// The loop reached the end of s1, so the existing entry counts as
								// a match and the schema is not added again.
								if ((s1.Position == s1.Length)) {
									return type;
								}
							}
						}
					}
					finally {
						// Runs on both the matched return and normal completion.
						if ((s1 != null)) {
							s1.Close();
						}
						if ((s2 != null)) {
							s2.Close();
						}
					}
				}
				// Registers the DataSet schema once no equivalent entry has been found.
				xs.Add(dsSchema);
				return type;
			}
            
            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection typed to GPpoEsuDetailRow.
            /// </summary>
            public new GDataRowCollection<GPpoEsuDetailRow> Rows {
                get {
                    return new GDataRowCollection<GPpoEsuDetailRow>(base.Rows);
                }
            }
            
			/// <summary>
			/// Fills the six columns from wrapped values by position. Null wrappers leave their
			/// columns at DBNull.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GPpoEsuDetailRow AddGPpoEsuDetailRow(GString ob_jmeno, GString ulice, GString obec, GString psc, GString ico, GString dic) {
                GPpoEsuDetailRow rowGPpoEsuDetailRow = ((GPpoEsuDetailRow)(this.NewRow()));
                // Six slots, one per column, in InitClass order.
                object[] columnValuesArray = new object[6];
                if (ob_jmeno != null) {
                    columnValuesArray[0] = ((GDbType)(ob_jmeno)).DbValue;
                }
                if (ulice != null) {
                    columnValuesArray[1] = ((GDbType)(ulice)).DbValue;
                }
                if (obec != null) {
                    columnValuesArray[2] = ((GDbType)(obec)).DbValue;
                }
                if (psc != null) {
                    columnValuesArray[3] = ((GDbType)(psc)).DbValue;
                }
                if (ico != null) {
                    columnValuesArray[4] = ((GDbType)(ico)).DbValue;
                }
                if (dic != null) {
                    columnValuesArray[5] = ((GDbType)(dic)).DbValue;
                }
                // Null slots are skipped by the ItemArray setter. Non-null DbValues are converted
                // to string column values here.
                rowGPpoEsuDetailRow.ItemArray = columnValuesArray;
                // Adding happens after the values are set, so change events see a complete row.
                this.Rows.Add(rowGPpoEsuDetailRow);
                return rowGPpoEsuDetailRow;
            }
            
			/// <summary>
			/// Appends a row with all six columns at DBNull, for callers that set fields
			/// afterwards.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GPpoEsuDetailRow AddGPpoEsuDetailRow() {
                GPpoEsuDetailRow rowGPpoEsuDetailRow = ((GPpoEsuDetailRow)(this.NewRow()));
                this.Rows.Add(rowGPpoEsuDetailRow);
                return rowGPpoEsuDetailRow;
            }
            
            /// <summary>
            /// Generic enumeration delegated to the Rows wrapper.
            /// </summary>
            public virtual IEnumerator<GPpoEsuDetailRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
		}
        
        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        [Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GTpPrijateDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, GDataSetGenerator478, IEnumerable<GPpoDataSet.GTpPrijateRow> {
            
            /// <summary>
            /// Twenty column references for this table, set by InitClass when the table is
            /// constructed and by InitVars after deserialization. The properties below return them
            /// without a lookup by name.
            /// </summary>
            private System.Data.DataColumn columnixp;
            
            private System.Data.DataColumn columnnazev;
            
            private System.Data.DataColumn columnakt_znacka;
            
            private System.Data.DataColumn columnesu_txt;
            
            private System.Data.DataColumn columnzpusob_dor_txt;
            
            private System.Data.DataColumn columndat_mpd0;
            
            private System.Data.DataColumn columnixb;
            
            private System.Data.DataColumn columnixs_ulo;
            
            private System.Data.DataColumn columnser_cislo;
            
            private System.Data.DataColumn columnsoubor;
            
            private System.Data.DataColumn columnvelikost;
            
            private System.Data.DataColumn columnhash1;
            
            private System.Data.DataColumn columnhash2;
            
            private System.Data.DataColumn columnalg_hash1;
            
            private System.Data.DataColumn columnalg_hash2;
            
            private System.Data.DataColumn columndat_zmena;
            
            private System.Data.DataColumn columntyp_elp;
            
            private System.Data.DataColumn columnaktivita_txt;
            
            private System.Data.DataColumn columnpor_cis;
            
            private System.Data.DataColumn columnaktivita;

            /// <summary>
            /// Each Column property returns its stored DataColumn. The value is null if the column
            /// was never bound.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_mpd0Column {
                get {
                    return this.columndat_mpd0;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn hash1Column {
                get {
                    return this.columnhash1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn hash2Column {
                get {
                    return this.columnhash2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn alg_hash1Column {
                get {
                    return this.columnalg_hash1;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn alg_hash2Column {
                get {
                    return this.columnalg_hash2;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivita_txtColumn {
                get {
                    return this.columnaktivita_txt;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn por_cisColumn {
                get {
                    return this.columnpor_cis;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Data.DataColumn aktivitaColumn {
                get {
                    return this.columnaktivita;
                }
            }
            
            /// <summary>
            /// The row count reported through the Rows wrapper, hidden from designer property
            /// grids.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional row access, cast to GTpPrijateRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpPrijateRow this[int index] {
                get {
                    return ((GTpPrijateRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row change and delete events.
            /// </summary>
            public event GTpPrijateRowChangeEventHandler GTpPrijateRowChanging;
            
            public event GTpPrijateRowChangeEventHandler GTpPrijateRowChanged;
            
            public event GTpPrijateRowChangeEventHandler GTpPrijateRowDeleting;
            
            public event GTpPrijateRowChangeEventHandler GTpPrijateRowDeleted;
            
			/// <summary>
			/// Names the table "GTpPrijate" and builds its columns inside a BeginInit and EndInit
			/// pair.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpPrijateDataTable() {
                this.TableName = "GTpPrijate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
			/// <summary>
			/// Copies settings from a table in a DataSet. CaseSensitive, Locale and Namespace are
			/// set only where they differ from the DataSet's values, and table.DataSet must not be
			/// null.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GTpPrijateDataTable(global::System.Data.DataTable table) {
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
            
			/// <summary>
			/// After the base constructor restores the columns from serialized data, InitVars binds
			/// the twenty column fields to them.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GTpPrijateDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        }
		#endregion Nested classes
	}
}
