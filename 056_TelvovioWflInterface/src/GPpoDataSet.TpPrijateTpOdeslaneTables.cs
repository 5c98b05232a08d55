/*
 * Describes two typed in-memory tables of the GPpoDataSet data set, GTpPrijate and GTpOdeslane,
 * each with a fixed list of named, typed columns and its own typed row class. For a new table,
 * InitClass creates every column, adds it to Columns and keeps it in a private field. After Clone
 * or deserialization, InitVars instead finds the existing columns by name and refreshes those
 * fields, so the fields and the Columns collection must always use the same names. Rows are made
 * through NewRow, which the base DataTable routes to NewRowFromBuilder to get the typed row class.
 * Row changes run the base DataTable handlers before the typed events fire. GetTypedTableSchema
 * builds the XML schema type for the table and adds the data set's schema to the caller's schema
 * set when needed.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GPpoDataSet : GDataSet, GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GTpPrijateDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<GTpPrijateRow> {

            /// <summary>
            /// Adds an already built row, usually one from NewGTpPrijateRow, through the Rows
            /// wrapper property declared further down rather than the base collection directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGTpPrijateRow(GTpPrijateRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Non-generic enumeration, used by foreach over an untyped IEnumerable, reads the same
            /// Rows wrapper as the typed GetEnumerator at the end of the class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the copy through CreateInstance and copies the column schema
            /// without any rows. InitVars then points the column fields at the copy's own columns
            /// by name, so typed accessors on the clone read the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GTpPrijateDataTable cln = ((GTpPrijateDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Overriding this makes the base copying code create a GTpPrijateDataTable, which the
            /// cast in Clone depends on; returning a plain DataTable here would make that cast
            /// throw InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GTpPrijateDataTable();
            }

            /// <summary>
            /// Re-reads each column field from Columns by column name, for tables whose columns
            /// already exist, such as clones. A name missing from Columns leaves its field null, so
            /// any rename in InitClass must be made here too, with the same spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columndat_mpd0 = base.Columns["dat_mpd0"];
                this.columnixb = base.Columns["ixb"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnhash1 = base.Columns["hash1"];
                this.columnhash2 = base.Columns["hash2"];
                this.columnalg_hash1 = base.Columns["alg_hash1"];
                this.columnalg_hash2 = base.Columns["alg_hash2"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columnaktivita_txt = base.Columns["aktivita_txt"];
                this.columnpor_cis = base.Columns["por_cis"];
                this.columnaktivita = base.Columns["aktivita"];
            }

            /// <summary>
            /// Builds the schema once for a new table: 20 columns, each created, added to Columns
            /// and kept in its field. The add order is the position order that ItemArray uses, so
            /// the parameter list of the long AddGTpPrijateRow overload must follow it. The
            /// constraints set after the adds apply to every row stored later.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                // dat_mpd0 and dat_zmena are the only DateTime columns of this table; ser_cislo,
                // velikost and por_cis hold int, aktivita holds short, and all the others hold
                // strings.
                this.columndat_mpd0 = new global::System.Data.DataColumn("dat_mpd0", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_mpd0);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnhash1 = new global::System.Data.DataColumn("hash1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash1);
                this.columnhash2 = new global::System.Data.DataColumn("hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash2);
                this.columnalg_hash1 = new global::System.Data.DataColumn("alg_hash1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_hash1);
                this.columnalg_hash2 = new global::System.Data.DataColumn("alg_hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_hash2);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columnaktivita_txt = new global::System.Data.DataColumn("aktivita_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_txt);
                this.columnpor_cis = new global::System.Data.DataColumn("por_cis", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cis);
                this.columnaktivita = new global::System.Data.DataColumn("aktivita", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita);
                // MaxLength caps the text length of a string column: ixp, ixb and ixs_ulo take at
                // most 12 characters, so a 13-character value is refused with an exception when
                // assigned. soubor, hash1 and hash2 allow 254 characters, and the two alg_hash
                // columns allow 100.
                this.columnixp.MaxLength = 12;
                // ixb and ixs_ulo are the only columns of this table marked AllowDBNull false, so
                // they are the only ones that a DataTable refuses to hold as null.
                this.columnixb.AllowDBNull = false;
                this.columnixb.MaxLength = 12;
                this.columnixs_ulo.AllowDBNull = false;
                this.columnixs_ulo.MaxLength = 12;
                this.columnsoubor.MaxLength = 254;
                // The default is the two-character text made of two double-quote marks, so a new
                // row that never sets hash1 holds those two characters rather than DBNull. The
                // same default is set on hash2, both alg_hash columns and aktivita_txt.
                this.columnhash1.DefaultValue = "\"\"";
                this.columnhash1.MaxLength = 254;
                this.columnhash2.DefaultValue = "\"\"";
                this.columnhash2.MaxLength = 254;
                this.columnalg_hash1.DefaultValue = "\"\"";
                this.columnalg_hash1.MaxLength = 100;
                this.columnalg_hash2.DefaultValue = "\"\"";
                this.columnalg_hash2.MaxLength = 100;
                // Caption only changes the display label. Lookups such as those in InitVars still
                // use the column name aktivita_txt, so Columns searched by sgn_txt returns no
                // column.
                this.columnaktivita_txt.Caption = "sgn_txt";
                this.columnaktivita_txt.DefaultValue = "\"\"";
            }

            /// <summary>
            /// NewRow makes a detached row already filled with the column defaults and creates it
            /// through NewRowFromBuilder, which is why the cast to GTpPrijateRow holds. The row is
            /// not part of the table until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpPrijateRow NewGTpPrijateRow() {
                return ((GTpPrijateRow)(this.NewRow()));
            }

            /// <summary>
            /// The base DataTable calls this whenever it needs a new row object, including from
            /// NewRow. Without it, rows would be plain DataRow objects, and the casts in
            /// NewGTpPrijateRow and both AddGTpPrijateRow overloads that build rows would fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GTpPrijateRow(builder);
            }

            /// <summary>
            /// Runs the base handler first, which raises the standard RowChanged event. It then
            /// raises the typed event with the row cast to GTpPrijateRow and the same action. The
            /// null check skips the typed event when nobody has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.GTpPrijateRowChanged != null)) {
                    this.GTpPrijateRowChanged(this, new GTpPrijateRowChangeEvent(((GTpPrijateRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Changing fires before a change is committed, so an exception thrown by a typed
            /// handler here propagates to the caller of the operation that started the change. The
            /// base RowChanging handlers have already run by then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.GTpPrijateRowChanging != null)) {
                    this.GTpPrijateRowChanging(this, new GTpPrijateRowChangeEvent(((GTpPrijateRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Deleted fires after the row is marked deleted. The row object is still passed, but
            /// reading its current values at that point throws, because a deleted row has no
            /// current version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.GTpPrijateRowDeleted != null)) {
                    this.GTpPrijateRowDeleted(this, new GTpPrijateRowChangeEvent(((GTpPrijateRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Deleting fires before the delete, while the row's values can still be read. As in
            /// the other overrides, the base handlers run first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.GTpPrijateRowDeleting != null)) {
                    this.GTpPrijateRowDeleting(this, new GTpPrijateRowChangeEvent(((GTpPrijateRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Goes through the Rows wrapper property, like every other row-collection call in this
            /// class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGTpPrijateRow(GTpPrijateRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            ///Gets the typed DataTable's schema.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds the type handed back to the XML serializer: a sequence of two wildcard
                // elements plus two fixed attributes. Before returning, the method makes sure the
                // data set's own schema is in xs.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A throwaway data set is created only to read its Namespace and its serializable
                // schema.
                GPpoDataSet ds = new GPpoDataSet();
                // First wildcard: any number of elements from the XML Schema namespace, including
                // none. Lax means they are validated only where a schema for them is known, and
                // MaxOccurs set to decimal.MaxValue stands for unbounded.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: one element from the diffgram namespace, the format a DataTable
                // uses to write rows together with their change state. MaxOccurs is left at its
                // default of one.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue takes the namespace of a freshly built GPpoDataSet, so it carries the
                // data set's default namespace, not one set later on a live instance.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The second fixed attribute ties the serialized form to this table type by its
                // class name.
                attribute2.FixedValue = "GTpPrijateDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Before adding anything, the method looks in xs for a schema under the same
                // target namespace whose written bytes match dsSchema's. When that check passes,
                // it returns without adding, so xs does not get a second copy.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds dsSchema's bytes once, and s2 is reused for each candidate. The
                    // finally block closes both streams whether the method returns early or runs
                    // to the end.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema in xs under the target namespace. A candidate whose
                        // written length differs from s1's is skipped without any byte comparison.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is cleared before each write, so the length check sees only the
                            // current candidate's bytes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step and stops at the end of s1 or right
                                // after the first pair of bytes that differ. For example, with two
                                // identical 300-byte writes, all 300 bytes are read and
                                // s1.Position reaches 300, its Length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 ends the search, and the type is returned
                                // without adding dsSchema.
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
                // Reached when xs held no schema for the target namespace or no candidate passed
                // the byte check; dsSchema is then added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }

            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection of GTpPrijateRow. Every
            /// this.Rows call in this class, including Add, Remove and enumeration, goes through
            /// such a wrapper.
            /// </summary>
            public GDataRowCollection<GTpPrijateRow> Rows {
                get {
                    return new GDataRowCollection<GTpPrijateRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from typed values and adds it in one step. Each argument becomes its
            /// DbValue when present and null when absent, and a null entry in ItemArray means no
            /// value is given for that column. Entries follow InitClass order, 20 of them from ixp
            /// to aktivita. For example, the ninth entry, ser_cislo, lands in the int column
            /// ser_cislo, so swapping two parameters of different types would send a value to a
            /// column of the wrong type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpPrijateRow AddGTpPrijateRow(GString ixp, GString nazev, GString akt_znacka, GString esu_txt, GString zpusob_dor_txt, GDateTime dat_mpd0, GString ixb, GString ixs_ulo, GInt32 ser_cislo, GString soubor, GInt32 velikost, GString hash1, GString hash2, GString alg_hash1, GString alg_hash2, GDateTime dat_zmena, GString typ_elp, GString aktivita_txt, GInt32 por_cis, GInt16 aktivita) {
                // NewRow gives a detached row that already holds the column defaults, such as the
                // two-quote text in hash1. ItemArray then overwrites the columns that receive
                // values.
                GTpPrijateRow rowGTpPrijateRow = ((GTpPrijateRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((ixp == null) ? null : ((GDbType)(ixp)).DbValue),
                        ((nazev == null) ? null : ((GDbType)(nazev)).DbValue),
                        ((akt_znacka == null) ? null : ((GDbType)(akt_znacka)).DbValue),
                        ((esu_txt == null) ? null : ((GDbType)(esu_txt)).DbValue),
                        ((zpusob_dor_txt == null) ? null : ((GDbType)(zpusob_dor_txt)).DbValue),
                        ((dat_mpd0 == null) ? null : ((GDbType)(dat_mpd0)).DbValue),
                        ((ixb == null) ? null : ((GDbType)(ixb)).DbValue),
                        ((ixs_ulo == null) ? null : ((GDbType)(ixs_ulo)).DbValue),
                        ((ser_cislo == null) ? null : ((GDbType)(ser_cislo)).DbValue),
                        ((soubor == null) ? null : ((GDbType)(soubor)).DbValue),
                        ((velikost == null) ? null : ((GDbType)(velikost)).DbValue),
                        ((hash1 == null) ? null : ((GDbType)(hash1)).DbValue),
                        ((hash2 == null) ? null : ((GDbType)(hash2)).DbValue),
                        ((alg_hash1 == null) ? null : ((GDbType)(alg_hash1)).DbValue),
                        ((alg_hash2 == null) ? null : ((GDbType)(alg_hash2)).DbValue),
                        ((dat_zmena == null) ? null : ((GDbType)(dat_zmena)).DbValue),
                        ((typ_elp == null) ? null : ((GDbType)(typ_elp)).DbValue),
                        ((aktivita_txt == null) ? null : ((GDbType)(aktivita_txt)).DbValue),
                        ((por_cis == null) ? null : ((GDbType)(por_cis)).DbValue),
                        ((aktivita == null) ? null : ((GDbType)(aktivita)).DbValue)};
                // The whole array is assigned at once, and its length must equal the column count,
                // 20 here.
                rowGTpPrijateRow.ItemArray = columnValuesArray;
                // Until this add the row is detached, so it is not seen by enumeration or the Rows
                // collection.
                this.Rows.Add(rowGTpPrijateRow);
                return rowGTpPrijateRow;
            }

            /// <summary>
            /// Adds a row that holds only the column defaults and returns it for the caller to fill
            /// in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpPrijateRow AddGTpPrijateRow() {
                GTpPrijateRow rowGTpPrijateRow = ((GTpPrijateRow)(this.NewRow()));
                this.Rows.Add(rowGTpPrijateRow);
                return rowGTpPrijateRow;
            }

            /// <summary>
            /// Typed enumeration used by foreach and LINQ over this table. It is virtual so a
            /// derived table can replace it, and it reads the same Rows wrapper as the non-generic
            /// enumerator.
            /// </summary>
            public virtual System.Collections.Generic.IEnumerator<GTpPrijateRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class GTpOdeslaneDataTable : global::System.Data.DataTable, System.Collections.IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<GTpOdeslaneRow> {

            /// <summary>
            /// Column fields read by the typed accessors below. InitClass fills them for a new
            /// table, and InitVars refills them by name for a clone or a deserialized table, so
            /// each field must match a column of the same name.
            /// </summary>
            private global::System.Data.DataColumn columnixp;

            private global::System.Data.DataColumn columnnazev;

            private global::System.Data.DataColumn columnakt_znacka;

            private global::System.Data.DataColumn columns_fyz;

            private global::System.Data.DataColumn columns_ele;

            private global::System.Data.DataColumn columns_sgn;

            private global::System.Data.DataColumn columndat_zmena;

            private global::System.Data.DataColumn columnzmenu_prov_pid_txt;

            private global::System.Data.DataColumn columndat_odes;

            private global::System.Data.DataColumn columnesu_txt;

            private global::System.Data.DataColumn columnlic_mail;

            private global::System.Data.DataColumn columnpor_cislo_mail;

            private global::System.Data.DataColumn columnzpusob_dor_txt;

            private global::System.Data.DataColumn columnixs_ulo;

            private global::System.Data.DataColumn columnixb;

            private global::System.Data.DataColumn columnser_cislo;

            private global::System.Data.DataColumn columnsoubor;

            private global::System.Data.DataColumn columnvelikost;

            private global::System.Data.DataColumn columnhash1;

            private global::System.Data.DataColumn columnhash2;

            private global::System.Data.DataColumn columnalg_hash1;

            private global::System.Data.DataColumn columnalg_hash2;

            private global::System.Data.DataColumn columntyp_elp;

            private global::System.Data.DataColumn columntyp_elp_txt;

            private global::System.Data.DataColumn columnpri_cislo;

            /// <summary>
            /// Typed counterparts of the DataTable row events, declared with this table's own
            /// handler type.
            /// </summary>
            public event GTpOdeslaneRowChangeEventHandler GTpOdeslaneRowChanging;

            public event GTpOdeslaneRowChangeEventHandler GTpOdeslaneRowChanged;

            public event GTpOdeslaneRowChangeEventHandler GTpOdeslaneRowDeleting;

            public event GTpOdeslaneRowChangeEventHandler GTpOdeslaneRowDeleted;

            /// <summary>
            /// Sets the table name before building the columns. BeginInit and EndInit bracket
            /// InitClass so that the DataTable treats the whole column setup as one initialization
            /// step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpOdeslaneDataTable() {
                this.TableName = "GTpOdeslane";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies table-level settings from an existing table without adding any columns.
            /// CaseSensitive, Locale and Namespace are copied only when they differ from those of
            /// the table's DataSet, so settings the source simply took from its DataSet are not
            /// fixed on the new table. table must belong to a DataSet, because table.DataSet is
            /// read directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GTpOdeslaneDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their culture names, so two separate CultureInfo objects
                // for the same culture count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied in every case.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Used by deserialization, where the base constructor restores the table from info.
            /// InitVars then points the column fields at the restored columns; without it, the
            /// fields would stay null and every typed column accessor would return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GTpOdeslaneDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Column accessors return the cached field, so they reflect the last InitClass or
            /// InitVars run rather than a fresh lookup in Columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixpColumn {
                get {
                    return this.columnixp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nazevColumn {
                get {
                    return this.columnnazev;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn akt_znackaColumn {
                get {
                    return this.columnakt_znacka;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_fyzColumn {
                get {
                    return this.columns_fyz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_eleColumn {
                get {
                    return this.columns_ele;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn s_sgnColumn {
                get {
                    return this.columns_sgn;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zmenu_prov_pid_txtColumn {
                get {
                    return this.columnzmenu_prov_pid_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dat_odesColumn {
                get {
                    return this.columndat_odes;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn esu_txtColumn {
                get {
                    return this.columnesu_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lic_mailColumn {
                get {
                    return this.columnlic_mail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn por_cislo_mailColumn {
                get {
                    return this.columnpor_cislo_mail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zpusob_dor_txtColumn {
                get {
                    return this.columnzpusob_dor_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixs_uloColumn {
                get {
                    return this.columnixs_ulo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ixbColumn {
                get {
                    return this.columnixb;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ser_cisloColumn {
                get {
                    return this.columnser_cislo;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn souborColumn {
                get {
                    return this.columnsoubor;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn velikostColumn {
                get {
                    return this.columnvelikost;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hash1Column {
                get {
                    return this.columnhash1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hash2Column {
                get {
                    return this.columnhash2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alg_hash1Column {
                get {
                    return this.columnalg_hash1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alg_hash2Column {
                get {
                    return this.columnalg_hash2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elpColumn {
                get {
                    return this.columntyp_elp;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typ_elp_txtColumn {
                get {
                    return this.columntyp_elp_txt;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pri_cisloColumn {
                get {
                    return this.columnpri_cislo;
                }
            }

            /// <summary>
            /// Browsable false hides Count from designer property grids. The value is read from
            /// this.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Read-only typed indexer by position in this.Rows. The cast to GTpOdeslaneRow depends
            /// on rows being created as that type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GTpOdeslaneRow this[int index] {
                get {
                    return ((GTpOdeslaneRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Adds a row made by this table, for example one from NewRow, through this.Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGTpOdeslaneRow(GTpOdeslaneRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Same two-step copy as in GTpPrijateDataTable: the schema is copied first, then
            /// InitVars makes the 25 column fields refer to the clone's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                GTpOdeslaneDataTable cln = ((GTpOdeslaneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base copying code create this typed table, which the cast in Clone depends
            /// on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GTpOdeslaneDataTable();
            }

            /// <summary>
            /// Looks up all 25 columns by name. The names must match InitClass exactly, or the
            /// field for that column stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixp = base.Columns["ixp"];
                this.columnnazev = base.Columns["nazev"];
                this.columnakt_znacka = base.Columns["akt_znacka"];
                this.columns_fyz = base.Columns["s_fyz"];
                this.columns_ele = base.Columns["s_ele"];
                this.columns_sgn = base.Columns["s_sgn"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov_pid_txt = base.Columns["zmenu_prov_pid_txt"];
                this.columndat_odes = base.Columns["dat_odes"];
                this.columnesu_txt = base.Columns["esu_txt"];
                this.columnlic_mail = base.Columns["lic_mail"];
                this.columnpor_cislo_mail = base.Columns["por_cislo_mail"];
                this.columnzpusob_dor_txt = base.Columns["zpusob_dor_txt"];
                this.columnixs_ulo = base.Columns["ixs_ulo"];
                this.columnixb = base.Columns["ixb"];
                this.columnser_cislo = base.Columns["ser_cislo"];
                this.columnsoubor = base.Columns["soubor"];
                this.columnvelikost = base.Columns["velikost"];
                this.columnhash1 = base.Columns["hash1"];
                this.columnhash2 = base.Columns["hash2"];
                this.columnalg_hash1 = base.Columns["alg_hash1"];
                this.columnalg_hash2 = base.Columns["alg_hash2"];
                this.columntyp_elp = base.Columns["typ_elp"];
                this.columntyp_elp_txt = base.Columns["typ_elp_txt"];
                this.columnpri_cislo = base.Columns["pri_cislo"];
            }

            /// <summary>
            /// Creates the 25 columns in the order that ItemArray positions follow. s_fyz, s_ele,
            /// s_sgn and typ_elp are short columns, while typ_elp_txt is a separate string column
            /// and typ_elp is a string in GTpPrijateDataTable. dat_zmena and dat_odes are DateTime,
            /// and por_cislo_mail, ser_cislo, velikost and pri_cislo are int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixp = new global::System.Data.DataColumn("ixp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixp);
                this.columnnazev = new global::System.Data.DataColumn("nazev", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev);
                this.columnakt_znacka = new global::System.Data.DataColumn("akt_znacka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnakt_znacka);
                this.columns_fyz = new global::System.Data.DataColumn("s_fyz", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_fyz);
                this.columns_ele = new global::System.Data.DataColumn("s_ele", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_ele);
                this.columns_sgn = new global::System.Data.DataColumn("s_sgn", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columns_sgn);
                this.columndat_zmena = new global::System.Data.DataColumn("dat_zmena", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov_pid_txt = new global::System.Data.DataColumn("zmenu_prov_pid_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_pid_txt);
                this.columndat_odes = new global::System.Data.DataColumn("dat_odes", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_odes);
                this.columnesu_txt = new global::System.Data.DataColumn("esu_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesu_txt);
                this.columnlic_mail = new global::System.Data.DataColumn("lic_mail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic_mail);
                this.columnpor_cislo_mail = new global::System.Data.DataColumn("por_cislo_mail", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpor_cislo_mail);
                this.columnzpusob_dor_txt = new global::System.Data.DataColumn("zpusob_dor_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzpusob_dor_txt);
                // ixs_ulo comes before ixb in this table, the reverse of GTpPrijateDataTable, so
                // ixs_ulo is the fourteenth ItemArray entry and ixb the fifteenth, and positions
                // cannot be shared between the two tables.
                this.columnixs_ulo = new global::System.Data.DataColumn("ixs_ulo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ulo);
                this.columnixb = new global::System.Data.DataColumn("ixb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixb);
                this.columnser_cislo = new global::System.Data.DataColumn("ser_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnser_cislo);
                this.columnsoubor = new global::System.Data.DataColumn("soubor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor);
                this.columnvelikost = new global::System.Data.DataColumn("velikost", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvelikost);
                this.columnhash1 = new global::System.Data.DataColumn("hash1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash1);
                this.columnhash2 = new global::System.Data.DataColumn("hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhash2);
                this.columnalg_hash1 = new global::System.Data.DataColumn("alg_hash1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_hash1);
                this.columnalg_hash2 = new global::System.Data.DataColumn("alg_hash2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalg_hash2);
                this.columntyp_elp = new global::System.Data.DataColumn("typ_elp", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp);
                this.columntyp_elp_txt = new global::System.Data.DataColumn("typ_elp_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntyp_elp_txt);
                this.columnpri_cislo = new global::System.Data.DataColumn("pri_cislo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpri_cislo);
                // ixp is the only column given a constraint in this table, at most 12 characters.
                // Unlike in GTpPrijateDataTable, ixb and ixs_ulo have no length limit here and
                // accept null, and the hash columns get no default value.
                this.columnixp.MaxLength = 12;
            }
        }
    }
}
#pragma warning restore 1591
