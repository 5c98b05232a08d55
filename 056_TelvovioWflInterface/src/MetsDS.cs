/*
 * Defines two strongly typed DataTable classes nested in the MetsDS dataset. The first one creates
 * its 42 typed columns in InitClass and binds the cached column fields by name in InitVars. It
 * builds its rows as its own row type through NewRowFromBuilder, so NewRow results can be cast,
 * and it passes each change or delete notification to a typed event after the base DataTable has
 * raised its own. Rows are added either empty or from a list of wrapped values whose order must
 * match the column order, and GetTypedTableSchema supplies the XML schema type used for
 * serialization. The second table exposes its eleven column fields through read-only properties,
 * plus a row count and a typed indexer.
 */
namespace Telvovio.Wfl.Interface {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MetsDS : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtWflhixbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<dtWflhixbRow> {
            
            /// <summary>
            /// Reads each cached column field again from base.Columns by name, so the fields point
            /// at the columns the table actually holds rather than at ones created earlier. The
            /// names must match the ones used in InitClass exactly. The DataColumnCollection string
            /// indexer returns null for a name it does not find, so a renamed column would leave
            /// its field null, and the typed accessors built on that field would fail later rather
            /// than here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIXB = base.Columns["IXB"];
                this.columnSER_CISLO = base.Columns["SER_CISLO"];
                this.columnTYP_SOUB = base.Columns["TYP_SOUB"];
                this.columnTYP_ZIP = base.Columns["TYP_ZIP"];
                this.columnIXS_ULO = base.Columns["IXS_ULO"];
                this.columnSOUBOR = base.Columns["SOUBOR"];
                this.columnDAT_ZMENA = base.Columns["DAT_ZMENA"];
                this.columnZMENU_PROV = base.Columns["ZMENU_PROV"];
                this.columnSOUBOR_PRI = base.Columns["SOUBOR_PRI"];
                this.columnPOPIS = base.Columns["POPIS"];
                this.columnVELIKOST = base.Columns["VELIKOST"];
                this.columnTYP_SRV = base.Columns["TYP_SRV"];
                this.columnID_DMS = base.Columns["ID_DMS"];
                this.columnKATEGORIE_INT = base.Columns["KATEGORIE_INT"];
                this.columnKATEGORIE_EXT = base.Columns["KATEGORIE_EXT"];
                this.columnDAT_EXP = base.Columns["DAT_EXP"];
                this.columnPRIZ_MULTI = base.Columns["PRIZ_MULTI"];
                this.columnIXB_NAD = base.Columns["IXB_NAD"];
                this.columnAKTIVITA = base.Columns["AKTIVITA"];
                this.columnPRIZ_ELP = base.Columns["PRIZ_ELP"];
                this.columnID_MAIL = base.Columns["ID_MAIL"];
                this.columnIXS_CER = base.Columns["IXS_CER"];
                this.columnHU_SAJN = base.Columns["HU_SAJN"];
                this.columnPRIZ_VERIF = base.Columns["PRIZ_VERIF"];
                this.columnPOPIS_DMS = base.Columns["POPIS_DMS"];
                this.columnPRIZ_VERIF_C = base.Columns["PRIZ_VERIF_C"];
                this.columnSTAV_VERIF_C = base.Columns["STAV_VERIF_C"];
                this.columnIXS_CER_C = base.Columns["IXS_CER_C"];
                this.columnHU_SAJN_C = base.Columns["HU_SAJN_C"];
                this.columnSTAV_VERIF = base.Columns["STAV_VERIF"];
                this.columnIXS_FUN_CHECK = base.Columns["IXS_FUN_CHECK"];
                this.columnDAT_CHECK_IN = base.Columns["DAT_CHECK_IN"];
                this.columnDAT_CHECK_OUT = base.Columns["DAT_CHECK_OUT"];
                this.columnSOUBOR_H = base.Columns["SOUBOR_H"];
                this.columnALG_H = base.Columns["ALG_H"];
                this.columnKOV_TYP_SOUB = base.Columns["KOV_TYP_SOUB"];
                this.columnPRIZ_SYSTEM = base.Columns["PRIZ_SYSTEM"];
                this.columnSOUBOR_H2 = base.Columns["SOUBOR_H2"];
                this.columnALG_H2 = base.Columns["ALG_H2"];
                this.columnDAT_MPD = base.Columns["DAT_MPD"];
                this.columnIXS_ULO_NAD = base.Columns["IXS_ULO_NAD"];
                this.columnSUBDIR = base.Columns["SUBDIR"];
            }
            
            /// <summary>
            /// Creates the 42 columns with their CLR types and adds them in a fixed order, which
            /// sets each column's ordinal. The value array built in the parameterized
            /// AdddtWflhixbRow depends on that same order. Each column is created without an
            /// expression and is mapped as an XML element, so it is written as a child element
            /// rather than as an attribute when the table is serialized.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // IXB is added first, so it gets ordinal 0 and takes the first entry of the
                // ItemArray built in AdddtWflhixbRow.
                this.columnIXB = new global::System.Data.DataColumn("IXB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXB);
                this.columnSER_CISLO = new global::System.Data.DataColumn("SER_CISLO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSER_CISLO);
                this.columnTYP_SOUB = new global::System.Data.DataColumn("TYP_SOUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYP_SOUB);
                // Numeric columns use short or int. The DataColumn converts a value stored in them
                // to that type and rejects one that cannot be converted or does not fit, such as
                // 40000 stored into a short column, with an exception.
                this.columnTYP_ZIP = new global::System.Data.DataColumn("TYP_ZIP", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYP_ZIP);
                this.columnIXS_ULO = new global::System.Data.DataColumn("IXS_ULO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXS_ULO);
                this.columnSOUBOR = new global::System.Data.DataColumn("SOUBOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOUBOR);
                // DateTime columns such as DAT_ZMENA accept only values that can be converted to
                // DateTime.
                this.columnDAT_ZMENA = new global::System.Data.DataColumn("DAT_ZMENA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAT_ZMENA);
                this.columnZMENU_PROV = new global::System.Data.DataColumn("ZMENU_PROV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZMENU_PROV);
                this.columnSOUBOR_PRI = new global::System.Data.DataColumn("SOUBOR_PRI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOUBOR_PRI);
                this.columnPOPIS = new global::System.Data.DataColumn("POPIS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPIS);
                this.columnVELIKOST = new global::System.Data.DataColumn("VELIKOST", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVELIKOST);
                this.columnTYP_SRV = new global::System.Data.DataColumn("TYP_SRV", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYP_SRV);
                this.columnID_DMS = new global::System.Data.DataColumn("ID_DMS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_DMS);
                this.columnKATEGORIE_INT = new global::System.Data.DataColumn("KATEGORIE_INT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKATEGORIE_INT);
                this.columnKATEGORIE_EXT = new global::System.Data.DataColumn("KATEGORIE_EXT", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKATEGORIE_EXT);
                this.columnDAT_EXP = new global::System.Data.DataColumn("DAT_EXP", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAT_EXP);
                this.columnPRIZ_MULTI = new global::System.Data.DataColumn("PRIZ_MULTI", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIZ_MULTI);
                this.columnIXB_NAD = new global::System.Data.DataColumn("IXB_NAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXB_NAD);
                this.columnAKTIVITA = new global::System.Data.DataColumn("AKTIVITA", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAKTIVITA);
                this.columnPRIZ_ELP = new global::System.Data.DataColumn("PRIZ_ELP", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIZ_ELP);
                this.columnID_MAIL = new global::System.Data.DataColumn("ID_MAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID_MAIL);
                this.columnIXS_CER = new global::System.Data.DataColumn("IXS_CER", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXS_CER);
                this.columnHU_SAJN = new global::System.Data.DataColumn("HU_SAJN", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHU_SAJN);
                this.columnPRIZ_VERIF = new global::System.Data.DataColumn("PRIZ_VERIF", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIZ_VERIF);
                this.columnPOPIS_DMS = new global::System.Data.DataColumn("POPIS_DMS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPOPIS_DMS);
                this.columnPRIZ_VERIF_C = new global::System.Data.DataColumn("PRIZ_VERIF_C", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIZ_VERIF_C);
                this.columnSTAV_VERIF_C = new global::System.Data.DataColumn("STAV_VERIF_C", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTAV_VERIF_C);
                this.columnIXS_CER_C = new global::System.Data.DataColumn("IXS_CER_C", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXS_CER_C);
                this.columnHU_SAJN_C = new global::System.Data.DataColumn("HU_SAJN_C", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHU_SAJN_C);
                this.columnSTAV_VERIF = new global::System.Data.DataColumn("STAV_VERIF", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTAV_VERIF);
                this.columnIXS_FUN_CHECK = new global::System.Data.DataColumn("IXS_FUN_CHECK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXS_FUN_CHECK);
                this.columnDAT_CHECK_IN = new global::System.Data.DataColumn("DAT_CHECK_IN", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAT_CHECK_IN);
                this.columnDAT_CHECK_OUT = new global::System.Data.DataColumn("DAT_CHECK_OUT", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAT_CHECK_OUT);
                this.columnSOUBOR_H = new global::System.Data.DataColumn("SOUBOR_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOUBOR_H);
                this.columnALG_H = new global::System.Data.DataColumn("ALG_H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALG_H);
                this.columnKOV_TYP_SOUB = new global::System.Data.DataColumn("KOV_TYP_SOUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKOV_TYP_SOUB);
                this.columnPRIZ_SYSTEM = new global::System.Data.DataColumn("PRIZ_SYSTEM", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIZ_SYSTEM);
                this.columnSOUBOR_H2 = new global::System.Data.DataColumn("SOUBOR_H2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOUBOR_H2);
                this.columnALG_H2 = new global::System.Data.DataColumn("ALG_H2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALG_H2);
                this.columnDAT_MPD = new global::System.Data.DataColumn("DAT_MPD", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDAT_MPD);
                this.columnIXS_ULO_NAD = new global::System.Data.DataColumn("IXS_ULO_NAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXS_ULO_NAD);
                this.columnSUBDIR = new global::System.Data.DataColumn("SUBDIR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSUBDIR);
                // MaxLength is set only on string columns, and the DataTable checks it when a
                // value is stored. For example, assigning a 13-character string to IXB, whose
                // limit is 12, throws instead of cutting the text.
                this.columnIXB.MaxLength = 12;
                this.columnTYP_SOUB.MaxLength = 3;
                this.columnIXS_ULO.MaxLength = 12;
                // The widths differ per column: 3 for TYP_SOUB, 12 for the IXB and IXS columns and
                // ZMENU_PROV, 25 for KOV_TYP_SOUB, 50 for SOUBOR_PRI and POPIS, and 254 for the
                // longest text columns such as SOUBOR.
                this.columnSOUBOR.MaxLength = 254;
                this.columnZMENU_PROV.MaxLength = 12;
                this.columnSOUBOR_PRI.MaxLength = 50;
                this.columnPOPIS.MaxLength = 50;
                this.columnID_DMS.MaxLength = 254;
                this.columnKATEGORIE_INT.MaxLength = 254;
                this.columnKATEGORIE_EXT.MaxLength = 254;
                this.columnIXB_NAD.MaxLength = 12;
                this.columnID_MAIL.MaxLength = 254;
                this.columnIXS_CER.MaxLength = 12;
                this.columnPOPIS_DMS.MaxLength = 254;
                this.columnIXS_CER_C.MaxLength = 12;
                this.columnIXS_FUN_CHECK.MaxLength = 12;
                this.columnSOUBOR_H.MaxLength = 254;
                this.columnKOV_TYP_SOUB.MaxLength = 25;
                this.columnSOUBOR_H2.MaxLength = 254;
                this.columnIXS_ULO_NAD.MaxLength = 12;
                this.columnSUBDIR.MaxLength = 254;
            }
            
            /// <summary>
            /// Returns a detached row with this table's columns. The cast succeeds because NewRow
            /// builds its rows through NewRowFromBuilder below. The row is not part of the table
            /// until the caller adds it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflhixbRow NewdtWflhixbRow() {
                return ((dtWflhixbRow)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable.NewRow calls this factory, so every row the table creates is a
            /// dtWflhixbRow. The casts in NewdtWflhixbRow, in both AdddtWflhixbRow overloads and in
            /// the four event overrides all depend on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The builder the DataTable supplies for the new row is passed straight to the
                // typed row constructor.
                return new dtWflhixbRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtWflhixbRowChanged != null)) {
                    // The DataRowAction from the base event is passed on unchanged, so typed
                    // handlers can tell an add, a change and a commit apart.
                    this.dtWflhixbRowChanged(this, new dtWflhixbRowChangeEvent(((dtWflhixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtWflhixbRowChanging != null)) {
                    this.dtWflhixbRowChanging(this, new dtWflhixbRowChangeEvent(((dtWflhixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtWflhixbRowDeleted != null)) {
                    this.dtWflhixbRowDeleted(this, new dtWflhixbRowChangeEvent(((dtWflhixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtWflhixbRowDeleting != null)) {
                    this.dtWflhixbRowDeleting(this, new dtWflhixbRowChangeEvent(((dtWflhixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtWflhixbRow(dtWflhixbRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new MetsDS instance is created here only to read its Namespace and its
                // serializable schema.
                MetsDS ds = new MetsDS();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // A minimum of zero and a maximum of decimal.MaxValue make the element from the
                // schema namespace optional and unbounded.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required; its MaxOccurs keeps the XmlSchemaAny default
                // of 1, so exactly one is expected.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue binds the attribute to the namespace of the temporary dataset created
                // above.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dtWflhixbDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // GetSchemaSerializable returns the dataset's whole schema. Its target namespace
                // decides which schemas already in the set are compared with it.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When the set already holds schemas for this target namespace, each one is
                // written to s2 and compared byte by byte with the dataset schema in s1. This
                // keeps the same schema from being added twice when several typed tables of the
                // dataset are serialized together.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        // Only schemas with the same target namespace are candidates. The
                        // enumerator is walked by hand, and the method returns from inside the
                        // loop as soon as a comparison reaches the end of s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate, so it is emptied first. Without
                            // this, a shorter schema would keep trailing bytes left over from the
                            // previous one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths are skipped without reading any bytes.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step while their bytes agree; the loop
                                // body is empty because the condition does all the work. Example:
                                // for two 500-byte streams that agree throughout, the loop ends
                                // with s1.Position at 500, which equals Length, so the type is
                                // returned without adding the schema. If the tenth byte differs
                                // instead, the loop stops with Position at 10, below Length, and
                                // the next candidate is tried.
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
                        // The finally block closes both memory streams on every exit, including
                        // the early return from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace is absent from the set or no candidate reached the
                // end of s1. The dataset schema is then added before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
            
            /// <summary>
            /// Hides DataTable.Rows with a new GDataRowCollection built around base.Rows on each
            /// read. Inside this class, every use of this.Rows, as in AdddtWflhixbRow,
            /// RemovedtWflhixbRow and GetEnumerator, goes through that wrapper. Code that holds the
            /// table as a plain DataTable still reaches base.Rows directly.
            /// </summary>
            public Telvovio.General.GDataRowCollection<dtWflhixbRow> Rows {
                get {
                    return new Telvovio.General.GDataRowCollection<dtWflhixbRow>(base.Rows);
                }
            }

            /// <summary>
            /// Builds a row from 42 wrapped values and adds it to the table. Each argument is cast
            /// to GDbType and its DbValue is taken; a null argument becomes a null entry instead of
            /// being dereferenced. The entries are matched to columns by position, so their order
            /// must stay the same as the column order in InitClass. Moving a column there without
            /// moving its entry here would put values into the wrong columns or fail conversion,
            /// for example a SOUBOR string landing in the int column VELIKOST.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflhixbRow AdddtWflhixbRow(Telvovio.General.GString IXB, Telvovio.General.GInt32 SER_CISLO, Telvovio.General.GString TYP_SOUB, Telvovio.General.GInt16 TYP_ZIP, Telvovio.General.GString IXS_ULO, Telvovio.General.GString SOUBOR, Telvovio.General.GDateTime DAT_ZMENA, Telvovio.General.GString ZMENU_PROV, Telvovio.General.GString SOUBOR_PRI, Telvovio.General.GString POPIS, Telvovio.General.GInt32 VELIKOST, Telvovio.General.GInt16 TYP_SRV, Telvovio.General.GString ID_DMS, Telvovio.General.GString KATEGORIE_INT, Telvovio.General.GString KATEGORIE_EXT, Telvovio.General.GDateTime DAT_EXP, Telvovio.General.GInt16 PRIZ_MULTI, Telvovio.General.GString IXB_NAD, Telvovio.General.GInt16 AKTIVITA, Telvovio.General.GInt16 PRIZ_ELP, Telvovio.General.GString ID_MAIL, Telvovio.General.GString IXS_CER, Telvovio.General.GInt16 HU_SAJN, Telvovio.General.GInt16 PRIZ_VERIF, Telvovio.General.GString POPIS_DMS, Telvovio.General.GInt16 PRIZ_VERIF_C, Telvovio.General.GInt16 STAV_VERIF_C, Telvovio.General.GString IXS_CER_C, Telvovio.General.GInt16 HU_SAJN_C, Telvovio.General.GInt16 STAV_VERIF, Telvovio.General.GString IXS_FUN_CHECK, Telvovio.General.GDateTime DAT_CHECK_IN, Telvovio.General.GDateTime DAT_CHECK_OUT, Telvovio.General.GString SOUBOR_H, Telvovio.General.GString ALG_H, Telvovio.General.GString KOV_TYP_SOUB, Telvovio.General.GInt16 PRIZ_SYSTEM, Telvovio.General.GString SOUBOR_H2, Telvovio.General.GString ALG_H2, Telvovio.General.GDateTime DAT_MPD, Telvovio.General.GString IXS_ULO_NAD, Telvovio.General.GString SUBDIR) {
                // The row is created detached and receives its values before it is added to the
                // table.
                dtWflhixbRow rowdtWflhixbRow = ((dtWflhixbRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((IXB == null) ? null : ((Telvovio.General.GDbType)(IXB)).DbValue),
                        ((SER_CISLO == null) ? null : ((Telvovio.General.GDbType)(SER_CISLO)).DbValue),
                        ((TYP_SOUB == null) ? null : ((Telvovio.General.GDbType)(TYP_SOUB)).DbValue),
                        ((TYP_ZIP == null) ? null : ((Telvovio.General.GDbType)(TYP_ZIP)).DbValue),
                        ((IXS_ULO == null) ? null : ((Telvovio.General.GDbType)(IXS_ULO)).DbValue),
                        ((SOUBOR == null) ? null : ((Telvovio.General.GDbType)(SOUBOR)).DbValue),
                        ((DAT_ZMENA == null) ? null : ((Telvovio.General.GDbType)(DAT_ZMENA)).DbValue),
                        ((ZMENU_PROV == null) ? null : ((Telvovio.General.GDbType)(ZMENU_PROV)).DbValue),
                        ((SOUBOR_PRI == null) ? null : ((Telvovio.General.GDbType)(SOUBOR_PRI)).DbValue),
                        ((POPIS == null) ? null : ((Telvovio.General.GDbType)(POPIS)).DbValue),
                        ((VELIKOST == null) ? null : ((Telvovio.General.GDbType)(VELIKOST)).DbValue),
                        ((TYP_SRV == null) ? null : ((Telvovio.General.GDbType)(TYP_SRV)).DbValue),
                        ((ID_DMS == null) ? null : ((Telvovio.General.GDbType)(ID_DMS)).DbValue),
                        ((KATEGORIE_INT == null) ? null : ((Telvovio.General.GDbType)(KATEGORIE_INT)).DbValue),
                        ((KATEGORIE_EXT == null) ? null : ((Telvovio.General.GDbType)(KATEGORIE_EXT)).DbValue),
                        ((DAT_EXP == null) ? null : ((Telvovio.General.GDbType)(DAT_EXP)).DbValue),
                        ((PRIZ_MULTI == null) ? null : ((Telvovio.General.GDbType)(PRIZ_MULTI)).DbValue),
                        ((IXB_NAD == null) ? null : ((Telvovio.General.GDbType)(IXB_NAD)).DbValue),
                        ((AKTIVITA == null) ? null : ((Telvovio.General.GDbType)(AKTIVITA)).DbValue),
                        ((PRIZ_ELP == null) ? null : ((Telvovio.General.GDbType)(PRIZ_ELP)).DbValue),
                        ((ID_MAIL == null) ? null : ((Telvovio.General.GDbType)(ID_MAIL)).DbValue),
                        ((IXS_CER == null) ? null : ((Telvovio.General.GDbType)(IXS_CER)).DbValue),
                        ((HU_SAJN == null) ? null : ((Telvovio.General.GDbType)(HU_SAJN)).DbValue),
                        ((PRIZ_VERIF == null) ? null : ((Telvovio.General.GDbType)(PRIZ_VERIF)).DbValue),
                        ((POPIS_DMS == null) ? null : ((Telvovio.General.GDbType)(POPIS_DMS)).DbValue),
                        ((PRIZ_VERIF_C == null) ? null : ((Telvovio.General.GDbType)(PRIZ_VERIF_C)).DbValue),
                        ((STAV_VERIF_C == null) ? null : ((Telvovio.General.GDbType)(STAV_VERIF_C)).DbValue),
                        ((IXS_CER_C == null) ? null : ((Telvovio.General.GDbType)(IXS_CER_C)).DbValue),
                        ((HU_SAJN_C == null) ? null : ((Telvovio.General.GDbType)(HU_SAJN_C)).DbValue),
                        ((STAV_VERIF == null) ? null : ((Telvovio.General.GDbType)(STAV_VERIF)).DbValue),
                        ((IXS_FUN_CHECK == null) ? null : ((Telvovio.General.GDbType)(IXS_FUN_CHECK)).DbValue),
                        ((DAT_CHECK_IN == null) ? null : ((Telvovio.General.GDbType)(DAT_CHECK_IN)).DbValue),
                        ((DAT_CHECK_OUT == null) ? null : ((Telvovio.General.GDbType)(DAT_CHECK_OUT)).DbValue),
                        ((SOUBOR_H == null) ? null : ((Telvovio.General.GDbType)(SOUBOR_H)).DbValue),
                        ((ALG_H == null) ? null : ((Telvovio.General.GDbType)(ALG_H)).DbValue),
                        ((KOV_TYP_SOUB == null) ? null : ((Telvovio.General.GDbType)(KOV_TYP_SOUB)).DbValue),
                        ((PRIZ_SYSTEM == null) ? null : ((Telvovio.General.GDbType)(PRIZ_SYSTEM)).DbValue),
                        ((SOUBOR_H2 == null) ? null : ((Telvovio.General.GDbType)(SOUBOR_H2)).DbValue),
                        ((ALG_H2 == null) ? null : ((Telvovio.General.GDbType)(ALG_H2)).DbValue),
                        ((DAT_MPD == null) ? null : ((Telvovio.General.GDbType)(DAT_MPD)).DbValue),
                        ((IXS_ULO_NAD == null) ? null : ((Telvovio.General.GDbType)(IXS_ULO_NAD)).DbValue),
                        ((SUBDIR == null) ? null : ((Telvovio.General.GDbType)(SUBDIR)).DbValue)};
                // ItemArray stores the values column by column. A string longer than its column's
                // MaxLength, or a value that cannot be converted to its column's type, throws
                // here, before the row is added.
                rowdtWflhixbRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtWflhixbRow);
                return rowdtWflhixbRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflhixbRow AdddtWflhixbRow() {
                dtWflhixbRow rowdtWflhixbRow = ((dtWflhixbRow)(this.NewRow()));
                this.Rows.Add(rowdtWflhixbRow);
                return rowdtWflhixbRow;
            }
            
            /// <summary>
            /// Enumerates through the Rows wrapper of this class, so a foreach over the table
            /// yields typed rows. The method is virtual, so a derived table can change how its rows
            /// are enumerated.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<dtWflhixbRow> GetEnumerator() {
                return Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        public partial class dtFyzickePrilohyDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<dtFyzickePrilohyRow> {
            
            /// <summary>
            /// Cached column references for the second table's eleven columns, each returned
            /// unchanged by a matching read-only property below. A field stays null until it is
            /// assigned, and its property then returns null.
            /// </summary>
            private global::System.Data.DataColumn columnIXP;
            
            private global::System.Data.DataColumn columnPOR_CISLO;
            
            private global::System.Data.DataColumn columnOBSAH_TEXT;
            
            private global::System.Data.DataColumn columnPOZNAMKA;
            
            private global::System.Data.DataColumn columnDAT_ZMENA;
            
            private global::System.Data.DataColumn columnZMENU_PROV;
            
            private global::System.Data.DataColumn columnS_ELE;
            
            private global::System.Data.DataColumn columnIXB;
            
            private global::System.Data.DataColumn columnAKTIVITA;
            
            private global::System.Data.DataColumn columnPOCET;
            
            private global::System.Data.DataColumn columnIXS_LPC;
            
            /// <summary>
            /// Returns the cached field directly, so getting the column needs no lookup by name;
            /// the other Column properties below work the same way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IXPColumn {
                get {
                    return this.columnIXP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POR_CISLOColumn {
                get {
                    return this.columnPOR_CISLO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBSAH_TEXTColumn {
                get {
                    return this.columnOBSAH_TEXT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POZNAMKAColumn {
                get {
                    return this.columnPOZNAMKA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DAT_ZMENAColumn {
                get {
                    return this.columnDAT_ZMENA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZMENU_PROVColumn {
                get {
                    return this.columnZMENU_PROV;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn S_ELEColumn {
                get {
                    return this.columnS_ELE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IXBColumn {
                get {
                    return this.columnIXB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AKTIVITAColumn {
                get {
                    return this.columnAKTIVITA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn POCETColumn {
                get {
                    return this.columnPOCET;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IXS_LPCColumn {
                get {
                    return this.columnIXS_LPC;
                }
            }
            
            /// <summary>
            /// Reads the row count from Rows on every access. Browsable(false) keeps the property
            /// out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Gives typed access by position. The cast assumes every row in the table is a
            /// dtFyzickePrilohyRow, and valid indexes run from 0 to Count minus 1.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtFyzickePrilohyRow this[int index] {
                get {
                    return ((dtFyzickePrilohyRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed event for rows of the second table that are about to change; its handlers are
            /// dtFyzickePrilohyRowChangeEventHandler delegates.
            /// </summary>
            public event dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowChanging;
            
        }
    }
}
#pragma warning restore 1591
