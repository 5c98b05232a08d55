#pragma warning disable 1591

namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MetsDS : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dtWflsixbDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<dtWflsixbRow>
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIXB = new global::System.Data.DataColumn("IXB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXB);
                this.columnTYP_SOUB = new global::System.Data.DataColumn("TYP_SOUB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYP_SOUB);
                this.columnTYP_ZIP = new global::System.Data.DataColumn("TYP_ZIP", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTYP_ZIP);
                this.columnIXS_ULO = new global::System.Data.DataColumn("IXS_ULO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXS_ULO);
                this.columnSOUBOR = new global::System.Data.DataColumn("SOUBOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOUBOR);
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
                this.columnKATEGORIE_EXP = new global::System.Data.DataColumn("KATEGORIE_EXP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKATEGORIE_EXP);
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
                this.columnPRIZ_CHECK = new global::System.Data.DataColumn("PRIZ_CHECK", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRIZ_CHECK);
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
                this.columnIXB_ORIG = new global::System.Data.DataColumn("IXB_ORIG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXB_ORIG);
                this.columnIXP_DOK = new global::System.Data.DataColumn("IXP_DOK", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXP_DOK);
                this.columnIXB.MaxLength = 12;
                this.columnTYP_SOUB.MaxLength = 3;
                this.columnIXS_ULO.MaxLength = 12;
                this.columnSOUBOR.MaxLength = 254;
                this.columnZMENU_PROV.MaxLength = 12;
                this.columnSOUBOR_PRI.MaxLength = 50;
                this.columnPOPIS.MaxLength = 50;
                this.columnID_DMS.MaxLength = 254;
                this.columnKATEGORIE_INT.MaxLength = 254;
                this.columnKATEGORIE_EXP.MaxLength = 254;
                this.columnIXB_NAD.MaxLength = 12;
                this.columnID_MAIL.MaxLength = 254;
                this.columnIXS_CER.MaxLength = 12;
                this.columnPOPIS_DMS.MaxLength = 254;
                this.columnIXS_CER_C.MaxLength = 12;
                this.columnIXS_FUN_CHECK.MaxLength = 12;
                this.columnSOUBOR_H.MaxLength = 254;
                this.columnALG_H.MaxLength = 100;
                this.columnKOV_TYP_SOUB.MaxLength = 25;
                this.columnSOUBOR_H2.MaxLength = 254;
                this.columnALG_H2.MaxLength = 100;
                this.columnIXS_ULO_NAD.MaxLength = 12;
                this.columnSUBDIR.MaxLength = 254;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflsixbRow NewdtWflsixbRow() {
                return ((dtWflsixbRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtWflsixbRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtWflsixbRowChanged != null)) {
                    this.dtWflsixbRowChanged(this, new dtWflsixbRowChangeEvent(((dtWflsixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtWflsixbRowChanging != null)) {
                    this.dtWflsixbRowChanging(this, new dtWflsixbRowChangeEvent(((dtWflsixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtWflsixbRowDeleted != null)) {
                    this.dtWflsixbRowDeleted(this, new dtWflsixbRowChangeEvent(((dtWflsixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dtWflsixbRowDeleting != null)) {
                    this.dtWflsixbRowDeleting(this, new dtWflsixbRowChangeEvent(((dtWflsixbRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovedtWflsixbRow(dtWflsixbRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MetsDS ds = new MetsDS();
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
                attribute2.FixedValue = "dtWflsixbDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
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
            
            public Telvovio.General.GDataRowCollection<dtWflsixbRow> Rows {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return new Telvovio.General.GDataRowCollection<MetsDS.dtWflsixbRow>(base.Rows);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflsixbRow AdddtWflsixbRow(Telvovio.General.GString IXB, Telvovio.General.GString TYP_SOUB, Telvovio.General.GInt16 TYP_ZIP, Telvovio.General.GString IXS_ULO, Telvovio.General.GString SOUBOR, Telvovio.General.GDateTime DAT_ZMENA, Telvovio.General.GString ZMENU_PROV, Telvovio.General.GString SOUBOR_PRI, Telvovio.General.GString POPIS, Telvovio.General.GInt32 VELIKOST, Telvovio.General.GInt16 TYP_SRV, Telvovio.General.GString ID_DMS, Telvovio.General.GString KATEGORIE_INT, Telvovio.General.GString KATEGORIE_EXP, Telvovio.General.GDateTime DAT_EXP, Telvovio.General.GInt16 PRIZ_MULTI, Telvovio.General.GString IXB_NAD, Telvovio.General.GInt16 AKTIVITA, Telvovio.General.GInt16 PRIZ_ELP, Telvovio.General.GString ID_MAIL, Telvovio.General.GString IXS_CER, Telvovio.General.GInt16 HU_SAJN, Telvovio.General.GInt16 PRIZ_VERIF, Telvovio.General.GString POPIS_DMS, Telvovio.General.GInt16 PRIZ_VERIF_C, Telvovio.General.GInt16 STAV_VERIF_C, Telvovio.General.GString IXS_CER_C, Telvovio.General.GInt16 HU_SAJN_C, Telvovio.General.GInt16 STAV_VERIF, Telvovio.General.GInt16 PRIZ_CHECK, Telvovio.General.GString IXS_FUN_CHECK, Telvovio.General.GDateTime DAT_CHECK_IN, Telvovio.General.GDateTime DAT_CHECK_OUT, Telvovio.General.GString SOUBOR_H, Telvovio.General.GString ALG_H, Telvovio.General.GString KOV_TYP_SOUB, Telvovio.General.GInt16 PRIZ_SYSTEM, Telvovio.General.GString SOUBOR_H2, Telvovio.General.GString ALG_H2, Telvovio.General.GDateTime DAT_MPD, Telvovio.General.GString IXS_ULO_NAD, Telvovio.General.GString SUBDIR, Telvovio.General.GString IXB_ORIG, Telvovio.General.GString IXP_DOK) {
                dtWflsixbRow rowdtWflsixbRow = ((dtWflsixbRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ((IXB == null) ? null : IXB.DbValue),
                        ((TYP_SOUB == null) ? null : TYP_SOUB.DbValue),
                        ((TYP_ZIP == null) ? null : TYP_ZIP.DbValue),
                        ((IXS_ULO == null) ? null : IXS_ULO.DbValue),
                        ((SOUBOR == null) ? null : SOUBOR.DbValue),
                        ((DAT_ZMENA == null) ? null : DAT_ZMENA.DbValue),
                        ((ZMENU_PROV == null) ? null : ZMENU_PROV.DbValue),
                        ((SOUBOR_PRI == null) ? null : SOUBOR_PRI.DbValue),
                        ((POPIS == null) ? null : POPIS.DbValue),
                        ((VELIKOST == null) ? null : VELIKOST.DbValue),
                        ((TYP_SRV == null) ? null : TYP_SRV.DbValue),
                        ((ID_DMS == null) ? null : ID_DMS.DbValue),
                        ((KATEGORIE_INT == null) ? null : KATEGORIE_INT.DbValue),
                        ((KATEGORIE_EXP == null) ? null : KATEGORIE_EXP.DbValue),
                        ((DAT_EXP == null) ? null : DAT_EXP.DbValue),
                        ((PRIZ_MULTI == null) ? null : PRIZ_MULTI.DbValue),
                        ((IXB_NAD == null) ? null : IXB_NAD.DbValue),
                        ((AKTIVITA == null) ? null : AKTIVITA.DbValue),
                        ((PRIZ_ELP == null) ? null : PRIZ_ELP.DbValue),
                        ((ID_MAIL == null) ? null : ID_MAIL.DbValue),
                        ((IXS_CER == null) ? null : IXS_CER.DbValue),
                        ((HU_SAJN == null) ? null : HU_SAJN.DbValue),
                        ((PRIZ_VERIF == null) ? null : PRIZ_VERIF.DbValue),
                        ((POPIS_DMS == null) ? null : POPIS_DMS.DbValue),
                        ((PRIZ_VERIF_C == null) ? null : PRIZ_VERIF_C.DbValue),
                        ((STAV_VERIF_C == null) ? null : STAV_VERIF_C.DbValue),
                        ((IXS_CER_C == null) ? null : IXS_CER_C.DbValue),
                        ((HU_SAJN_C == null) ? null : HU_SAJN_C.DbValue),
                        ((STAV_VERIF == null) ? null : STAV_VERIF.DbValue),
                        ((PRIZ_CHECK == null) ? null : PRIZ_CHECK.DbValue),
                        ((IXS_FUN_CHECK == null) ? null : IXS_FUN_CHECK.DbValue),
                        ((DAT_CHECK_IN == null) ? null : DAT_CHECK_IN.DbValue),
                        ((DAT_CHECK_OUT == null) ? null : DAT_CHECK_OUT.DbValue),
                        ((SOUBOR_H == null) ? null : SOUBOR_H.DbValue),
                        ((ALG_H == null) ? null : ALG_H.DbValue),
                        ((KOV_TYP_SOUB == null) ? null : KOV_TYP_SOUB.DbValue),
                        ((PRIZ_SYSTEM == null) ? null : PRIZ_SYSTEM.DbValue),
                        ((SOUBOR_H2 == null) ? null : SOUBOR_H2.DbValue),
                        ((ALG_H2 == null) ? null : ALG_H2.DbValue),
                        ((DAT_MPD == null) ? null : DAT_MPD.DbValue),
                        ((IXS_ULO_NAD == null) ? null : IXS_ULO_NAD.DbValue),
                        ((SUBDIR == null) ? null : SUBDIR.DbValue),
                        ((IXB_ORIG == null) ? null : IXB_ORIG.DbValue),
                        ((IXP_DOK == null) ? null : IXP_DOK.DbValue)};
                rowdtWflsixbRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdtWflsixbRow);
                return rowdtWflsixbRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtWflsixbRow AdddtWflsixbRow() {
                dtWflsixbRow rowdtWflsixbRow = ((dtWflsixbRow)(this.NewRow()));
                this.Rows.Add(rowdtWflsixbRow);
                return rowdtWflsixbRow;
            }

            /// <summary>
            /// Returns a typed enumerator that can be used to iterate through the collection.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<MetsDS.dtWflsixbRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dtSsldspiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<dtSsldspiRow>
        {
            
            private global::System.Data.DataColumn columnIXP;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IXPColumn {
                get {
                    return this.columnIXP;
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
            public dtSsldspiRow this[int index] {
                get {
                    return ((dtSsldspiRow)(this.Rows[index]));
                }
            }
            
            public event dtSsldspiRowChangeEventHandler dtSsldspiRowChanging;
            
            public event dtSsldspiRowChangeEventHandler dtSsldspiRowChanged;
            
            public event dtSsldspiRowChangeEventHandler dtSsldspiRowDeleting;
            
            public event dtSsldspiRowChangeEventHandler dtSsldspiRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSsldspiDataTable() {
                this.TableName = "dtSsldspi";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtSsldspiDataTable(global::System.Data.DataTable table) {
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
            protected dtSsldspiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AdddtSsldspiRow(dtSsldspiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dtSsldspiDataTable cln = ((dtSsldspiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dtSsldspiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIXP = base.Columns["IXP"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIXP = new global::System.Data.DataColumn("IXP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIXP);
                this.columnIXP.MaxLength = 12;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtSsldspiRow NewdtSsldspiRow() {
                return ((dtSsldspiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtSsldspiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.dtSsldspiRowChanged != null)) {
                    this.dtSsldspiRowChanged(this, new dtSsldspiRowChangeEvent(((dtSsldspiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dtSsldspiRowChanging != null)) {
                    this.dtSsldspiRowChanging(this, new dtSsldspiRowChangeEvent(((dtSsldspiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dtSsldspiRowDeleted != null)) {
                    this.dtSsldspiRowDeleted(this, new dtSsldspiRowChangeEvent(((dtSsldspiRow)(e.Row)), e.Action));
                }
            }
        }
    }
}

#pragma warning restore 1591
