using Telvovio.General;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface
{
    public partial class MetsDS : GDataSet, GDataSetGenerator478
    {
        [Serializable]
        [XmlSchemaProvider("GetTypedTableSchema")]
        [GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
        public partial class dtWflsixbDataTable : DataTable, IEnumerable, GDataSetGenerator478, IEnumerable<dtWflsixbRow>
        {
            private DataColumn columnIXB;

            private DataColumn columnTYP_SOUB;

            private DataColumn columnTYP_ZIP;

            private DataColumn columnIXS_ULO;

            private DataColumn columnSOUBOR;

            private DataColumn columnDAT_ZMENA;

            private DataColumn columnZMENU_PROV;

            private DataColumn columnSOUBOR_PRI;

            private DataColumn columnPOPIS;

            private DataColumn columnVELIKOST;

            private DataColumn columnTYP_SRV;

            private DataColumn columnID_DMS;

            private DataColumn columnKATEGORIE_INT;

            private DataColumn columnKATEGORIE_EXP;

            private DataColumn columnDAT_EXP;

            private DataColumn columnPRIZ_MULTI;

            private DataColumn columnIXB_NAD;

            private DataColumn columnAKTIVITA;

            private DataColumn columnPRIZ_ELP;

            private DataColumn columnID_MAIL;

            private DataColumn columnIXS_CER;

            private DataColumn columnHU_SAJN;

            private DataColumn columnPRIZ_VERIF;

            private DataColumn columnPOPIS_DMS;

            private DataColumn columnPRIZ_VERIF_C;

            private DataColumn columnSTAV_VERIF_C;

            private DataColumn columnIXS_CER_C;

            private DataColumn columnHU_SAJN_C;

            private DataColumn columnSTAV_VERIF;

            private DataColumn columnPRIZ_CHECK;

            private DataColumn columnIXS_FUN_CHECK;

            private DataColumn columnDAT_CHECK_IN;

            private DataColumn columnDAT_CHECK_OUT;

            private DataColumn columnSOUBOR_H;

            private DataColumn columnALG_H;

            private DataColumn columnKOV_TYP_SOUB;

            private DataColumn columnPRIZ_SYSTEM;

            private DataColumn columnSOUBOR_H2;

            private DataColumn columnALG_H2;

            private DataColumn columnDAT_MPD;

            private DataColumn columnIXS_ULO_NAD;

            private DataColumn columnSUBDIR;

            private DataColumn columnIXB_ORIG;

            private DataColumn columnIXP_DOK;

            [DebuggerNonUserCode]
            public DataColumn IXBColumn => this.columnIXB;

            [DebuggerNonUserCode]
            public DataColumn TYP_SOUBColumn => this.columnTYP_SOUB;

            [DebuggerNonUserCode]
            public DataColumn TYP_ZIPColumn => this.columnTYP_ZIP;

            [DebuggerNonUserCode]
            public DataColumn IXS_ULOColumn => this.columnIXS_ULO;

            [DebuggerNonUserCode]
            public DataColumn SOUBORColumn => this.columnSOUBOR;

            [DebuggerNonUserCode]
            public DataColumn DAT_ZMENAColumn => this.columnDAT_ZMENA;

            [DebuggerNonUserCode]
            public DataColumn ZMENU_PROVColumn => this.columnZMENU_PROV;

            [DebuggerNonUserCode]
            public DataColumn SOUBOR_PRIColumn => this.columnSOUBOR_PRI;

            [DebuggerNonUserCode]
            public DataColumn POPISColumn => this.columnPOPIS;

            [DebuggerNonUserCode]
            public DataColumn VELIKOSTColumn => this.columnVELIKOST;

            [DebuggerNonUserCode]
            public DataColumn TYP_SRVColumn => this.columnTYP_SRV;

            [DebuggerNonUserCode]
            public DataColumn ID_DMSColumn => this.columnID_DMS;

            [DebuggerNonUserCode]
            public DataColumn KATEGORIE_INTColumn => this.columnKATEGORIE_INT;

            [DebuggerNonUserCode]
            public DataColumn KATEGORIE_EXPColumn => this.columnKATEGORIE_EXP;

            [DebuggerNonUserCode]
            public DataColumn DAT_EXPColumn => this.columnDAT_EXP;

            [DebuggerNonUserCode]
            public DataColumn PRIZ_MULTIColumn => this.columnPRIZ_MULTI;

            [DebuggerNonUserCode]
            public DataColumn IXB_NADColumn => this.columnIXB_NAD;

            [DebuggerNonUserCode]
            public DataColumn AKTIVITAColumn => this.columnAKTIVITA;

            [DebuggerNonUserCode]
            public DataColumn PRIZ_ELPColumn => this.columnPRIZ_ELP;

            [DebuggerNonUserCode]
            public DataColumn ID_MAILColumn => this.columnID_MAIL;

            [DebuggerNonUserCode]
            public DataColumn IXS_CERColumn => this.columnIXS_CER;

            [DebuggerNonUserCode]
            public DataColumn HU_SAJNColumn => this.columnHU_SAJN;

            [DebuggerNonUserCode]
            public DataColumn PRIZ_VERIFColumn => this.columnPRIZ_VERIF;

            [DebuggerNonUserCode]
            public DataColumn POPIS_DMSColumn => this.columnPOPIS_DMS;

            [DebuggerNonUserCode]
            public DataColumn PRIZ_VERIF_CColumn => this.columnPRIZ_VERIF_C;

            [DebuggerNonUserCode]
            public DataColumn STAV_VERIF_CColumn => this.columnSTAV_VERIF_C;

            [DebuggerNonUserCode]
            public DataColumn IXS_CER_CColumn => this.columnIXS_CER_C;

            [DebuggerNonUserCode]
            public DataColumn HU_SAJN_CColumn => this.columnHU_SAJN_C;

            [DebuggerNonUserCode]
            public DataColumn STAV_VERIFColumn => this.columnSTAV_VERIF;

            [DebuggerNonUserCode]
            public DataColumn PRIZ_CHECKColumn => this.columnPRIZ_CHECK;

            [DebuggerNonUserCode]
            public DataColumn IXS_FUN_CHECKColumn => this.columnIXS_FUN_CHECK;

            [DebuggerNonUserCode]
            public DataColumn DAT_CHECK_INColumn => this.columnDAT_CHECK_IN;

            [DebuggerNonUserCode]
            public DataColumn DAT_CHECK_OUTColumn => this.columnDAT_CHECK_OUT;

            [DebuggerNonUserCode]
            public DataColumn SOUBOR_HColumn => this.columnSOUBOR_H;

            [DebuggerNonUserCode]
            public DataColumn ALG_HColumn => this.columnALG_H;

            [DebuggerNonUserCode]
            public DataColumn KOV_TYP_SOUBColumn => this.columnKOV_TYP_SOUB;

            [DebuggerNonUserCode]
            public DataColumn PRIZ_SYSTEMColumn => this.columnPRIZ_SYSTEM;

            [DebuggerNonUserCode]
            public DataColumn SOUBOR_H2Column => this.columnSOUBOR_H2;

            [DebuggerNonUserCode]
            public DataColumn ALG_H2Column => this.columnALG_H2;

            [DebuggerNonUserCode]
            public DataColumn DAT_MPDColumn => this.columnDAT_MPD;

            [DebuggerNonUserCode]
            public DataColumn IXS_ULO_NADColumn => this.columnIXS_ULO_NAD;

            [DebuggerNonUserCode]
            public DataColumn SUBDIRColumn => this.columnSUBDIR;

            [DebuggerNonUserCode]
            public DataColumn IXB_ORIGColumn => this.columnIXB_ORIG;

            [DebuggerNonUserCode]
            public DataColumn IXP_DOKColumn => this.columnIXP_DOK;

            [Browsable(false)]
            [DebuggerNonUserCode]
            public int Count => this.Rows.Count;

            [DebuggerNonUserCode]
            public MetsDS.dtWflsixbRow this[int index] => (MetsDS.dtWflsixbRow)this.Rows[index];

            public event MetsDS.dtWflsixbRowChangeEventHandler dtWflsixbRowChanging;

            public event MetsDS.dtWflsixbRowChangeEventHandler dtWflsixbRowChanged;

            public event MetsDS.dtWflsixbRowChangeEventHandler dtWflsixbRowDeleting;

            public event MetsDS.dtWflsixbRowChangeEventHandler dtWflsixbRowDeleted;

            [DebuggerNonUserCode]
            public dtWflsixbDataTable()
            {
                this.TableName = "dtWflsixb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal dtWflsixbDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected dtWflsixbDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public void AdddtWflsixbRow(MetsDS.dtWflsixbRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                MetsDS.dtWflsixbDataTable dtWflsixbDataTable = (MetsDS.dtWflsixbDataTable)base.Clone();
                dtWflsixbDataTable.InitVars();
                return dtWflsixbDataTable;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new MetsDS.dtWflsixbDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnIXB = this.Columns["IXB"];
                this.columnTYP_SOUB = this.Columns["TYP_SOUB"];
                this.columnTYP_ZIP = this.Columns["TYP_ZIP"];
                this.columnIXS_ULO = this.Columns["IXS_ULO"];
                this.columnSOUBOR = this.Columns["SOUBOR"];
                this.columnDAT_ZMENA = this.Columns["DAT_ZMENA"];
                this.columnZMENU_PROV = this.Columns["ZMENU_PROV"];
                this.columnSOUBOR_PRI = this.Columns["SOUBOR_PRI"];
                this.columnPOPIS = this.Columns["POPIS"];
                this.columnVELIKOST = this.Columns["VELIKOST"];
                this.columnTYP_SRV = this.Columns["TYP_SRV"];
                this.columnID_DMS = this.Columns["ID_DMS"];
                this.columnKATEGORIE_INT = this.Columns["KATEGORIE_INT"];
                this.columnKATEGORIE_EXP = this.Columns["KATEGORIE_EXP"];
                this.columnDAT_EXP = this.Columns["DAT_EXP"];
                this.columnPRIZ_MULTI = this.Columns["PRIZ_MULTI"];
                this.columnIXB_NAD = this.Columns["IXB_NAD"];
                this.columnAKTIVITA = this.Columns["AKTIVITA"];
                this.columnPRIZ_ELP = this.Columns["PRIZ_ELP"];
                this.columnID_MAIL = this.Columns["ID_MAIL"];
                this.columnIXS_CER = this.Columns["IXS_CER"];
                this.columnHU_SAJN = this.Columns["HU_SAJN"];
                this.columnPRIZ_VERIF = this.Columns["PRIZ_VERIF"];
                this.columnPOPIS_DMS = this.Columns["POPIS_DMS"];
                this.columnPRIZ_VERIF_C = this.Columns["PRIZ_VERIF_C"];
                this.columnSTAV_VERIF_C = this.Columns["STAV_VERIF_C"];
                this.columnIXS_CER_C = this.Columns["IXS_CER_C"];
                this.columnHU_SAJN_C = this.Columns["HU_SAJN_C"];
                this.columnSTAV_VERIF = this.Columns["STAV_VERIF"];
                this.columnPRIZ_CHECK = this.Columns["PRIZ_CHECK"];
                this.columnIXS_FUN_CHECK = this.Columns["IXS_FUN_CHECK"];
                this.columnDAT_CHECK_IN = this.Columns["DAT_CHECK_IN"];
                this.columnDAT_CHECK_OUT = this.Columns["DAT_CHECK_OUT"];
                this.columnSOUBOR_H = this.Columns["SOUBOR_H"];
                this.columnALG_H = this.Columns["ALG_H"];
                this.columnKOV_TYP_SOUB = this.Columns["KOV_TYP_SOUB"];
                this.columnPRIZ_SYSTEM = this.Columns["PRIZ_SYSTEM"];
                this.columnSOUBOR_H2 = this.Columns["SOUBOR_H2"];
                this.columnALG_H2 = this.Columns["ALG_H2"];
                this.columnDAT_MPD = this.Columns["DAT_MPD"];
                this.columnIXS_ULO_NAD = this.Columns["IXS_ULO_NAD"];
                this.columnSUBDIR = this.Columns["SUBDIR"];
                this.columnIXB_ORIG = this.Columns["IXB_ORIG"];
                this.columnIXP_DOK = this.Columns["IXP_DOK"];
            }

        }

        public partial class dtFyzickePrilohyDataTable : DataTable, IEnumerable, GDataSetGenerator478, System.Collections.Generic.IEnumerable<MetsDS.dtFyzickePrilohyRow>
        {
            public event MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowChanged;

            public event MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowDeleting;

            public event MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowDeleted;

            [DebuggerNonUserCode]
            public dtFyzickePrilohyDataTable()
            {
                this.TableName = "dtFyzickePrilohy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal dtFyzickePrilohyDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected dtFyzickePrilohyDataTable(SerializationInfo info, StreamingContext context)
                : base(info, context)
            {
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public void AdddtFyzickePrilohyRow(MetsDS.dtFyzickePrilohyRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            IEnumerator IEnumerable.GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                MetsDS.dtFyzickePrilohyDataTable dtFyzickePrilohyDataTable = (MetsDS.dtFyzickePrilohyDataTable)base.Clone();
                dtFyzickePrilohyDataTable.InitVars();
                return dtFyzickePrilohyDataTable;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new MetsDS.dtFyzickePrilohyDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnIXP = this.Columns["IXP"];
                this.columnPOR_CISLO = this.Columns["POR_CISLO"];
                this.columnOBSAH_TEXT = this.Columns["OBSAH_TEXT"];
                this.columnPOZNAMKA = this.Columns["POZNAMKA"];
                this.columnDAT_ZMENA = this.Columns["DAT_ZMENA"];
                this.columnZMENU_PROV = this.Columns["ZMENU_PROV"];
                this.columnS_ELE = this.Columns["S_ELE"];
                this.columnIXB = this.Columns["IXB"];
                this.columnAKTIVITA = this.Columns["AKTIVITA"];
                this.columnPOCET = this.Columns["POCET"];
                this.columnIXS_LPC = this.Columns["IXS_LPC"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                this.columnIXP = new DataColumn("IXP", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnIXP);
                this.columnPOR_CISLO = new DataColumn("POR_CISLO", typeof(int), null, MappingType.Element);
                this.Columns.Add(this.columnPOR_CISLO);
                this.columnOBSAH_TEXT = new DataColumn("OBSAH_TEXT", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnOBSAH_TEXT);
                this.columnPOZNAMKA = new DataColumn("POZNAMKA", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnPOZNAMKA);
                this.columnDAT_ZMENA = new DataColumn("DAT_ZMENA", typeof(DateTime), null, MappingType.Element);
                this.Columns.Add(this.columnDAT_ZMENA);
                this.columnZMENU_PROV = new DataColumn("ZMENU_PROV", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnZMENU_PROV);
                this.columnS_ELE = new DataColumn("S_ELE", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnS_ELE);
                this.columnIXB = new DataColumn("IXB", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnIXB);
                this.columnAKTIVITA = new DataColumn("AKTIVITA", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnAKTIVITA);
                this.columnPOCET = new DataColumn("POCET", typeof(short), null, MappingType.Element);
                this.Columns.Add(this.columnPOCET);
                this.columnIXS_LPC = new DataColumn("IXS_LPC", typeof(string), null, MappingType.Element);
                this.Columns.Add(this.columnIXS_LPC);
                this.columnIXP.MaxLength = 12;
                this.columnOBSAH_TEXT.MaxLength = 254;
                this.columnPOZNAMKA.MaxLength = 100;
                this.columnZMENU_PROV.MaxLength = 12;
                this.columnIXB.MaxLength = 12;
                this.columnIXS_LPC.MaxLength = 12;
            }

            [DebuggerNonUserCode]
            public MetsDS.dtFyzickePrilohyRow NewdtFyzickePrilohyRow()
            {
                return (MetsDS.dtFyzickePrilohyRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MetsDS.dtFyzickePrilohyRow(builder);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowChangeEventHandler = this.dtFyzickePrilohyRowChanged;
                if (dtFyzickePrilohyRowChangeEventHandler != null)
                {
                    dtFyzickePrilohyRowChangeEventHandler(this, new MetsDS.dtFyzickePrilohyRowChangeEvent((MetsDS.dtFyzickePrilohyRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowChangeEventHandler = this.dtFyzickePrilohyRowChanging;
                if (dtFyzickePrilohyRowChangeEventHandler != null)
                {
                    dtFyzickePrilohyRowChangeEventHandler(this, new MetsDS.dtFyzickePrilohyRowChangeEvent((MetsDS.dtFyzickePrilohyRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowChangeEventHandler = this.dtFyzickePrilohyRowDeleted;
                if (dtFyzickePrilohyRowChangeEventHandler != null)
                {
                    dtFyzickePrilohyRowChangeEventHandler(this, new MetsDS.dtFyzickePrilohyRowChangeEvent((MetsDS.dtFyzickePrilohyRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                MetsDS.dtFyzickePrilohyRowChangeEventHandler dtFyzickePrilohyRowChangeEventHandler = this.dtFyzickePrilohyRowDeleting;
                if (dtFyzickePrilohyRowChangeEventHandler != null)
                {
                    dtFyzickePrilohyRowChangeEventHandler(this, new MetsDS.dtFyzickePrilohyRowChangeEvent((MetsDS.dtFyzickePrilohyRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemovedtFyzickePrilohyRow(MetsDS.dtFyzickePrilohyRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
                XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
                MetsDS metsDS = new MetsDS();
                XmlSchemaAny xmlSchemaAny = new XmlSchemaAny
                {
                    Namespace = "http://www.w3.org/2001/XMLSchema",
                    MinOccurs = 0m,
                    MaxOccurs = decimal.MaxValue,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                };
                xmlSchemaSequence.Items.Add(xmlSchemaAny);
                XmlSchemaAny item = new XmlSchemaAny
                {
                    Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1",
                    MinOccurs = 1m,
                    ProcessContents = XmlSchemaContentProcessing.Lax
                };
                xmlSchemaSequence.Items.Add(item);
                XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute
                {
                    Name = "namespace",
                    FixedValue = metsDS.Namespace
                };
                xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
                XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute
                {
                    Name = "tableTypeName",
                    FixedValue = "dtFyzickePrilohyDataTable"
                };
                xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
                xmlSchemaComplexType.Particle = xmlSchemaSequence;
                XmlSchema schemaSerializable = metsDS.GetSchemaSerializable();
                if (xs.Contains(schemaSerializable.TargetNamespace))
                {
                    System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
                    System.IO.MemoryStream memoryStream2 = new System.IO.MemoryStream();
                    try
                    {
                        schemaSerializable.Write(memoryStream);
                        IEnumerator enumerator = xs.Schemas(schemaSerializable.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            XmlSchema xmlSchema = (XmlSchema)enumerator.Current;
                            memoryStream2.SetLength(0L);
                            xmlSchema.Write(memoryStream2);
                            if (memoryStream.Length != memoryStream2.Length)
                            {
                                continue;
                            }
                            memoryStream.Position = 0L;
                            memoryStream2.Position = 0L;
                            do
                            {
                            }
                            while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte());
                            if (memoryStream.Position == memoryStream.Length)
                            {
                                return xmlSchemaComplexType;
                            }
                        }
                    }
                    finally
                    {
                        if (memoryStream != null)
                        {
                            memoryStream.Close();
                        }
                        memoryStream2?.Close();
                    }
                }
                xs.Add(schemaSerializable);
                return xmlSchemaComplexType;
            }

            public Telvovio.General.GDataRowCollection<dtFyzickePrilohyRow> Rows => new Telvovio.General.GDataRowCollection<dtFyzickePrilohyRow>(base.Rows);
            [DebuggerNonUserCode]
            public MetsDS.dtFyzickePrilohyRow AdddtFyzickePrilohyRow(GString IXP, GInt32 POR_CISLO, GString OBSAH_TEXT, GString POZNAMKA, GDateTime DAT_ZMENA, GString ZMENU_PROV, GInt16 S_ELE, GString IXB, GInt16 AKTIVITA, GInt16 POCET, GString IXS_LPC)
            {
                MetsDS.dtFyzickePrilohyRow dtFyzickePrilohyRow = (MetsDS.dtFyzickePrilohyRow)this.NewRow();
                object[] itemArray = new object[11]
                {
                IXP == (GString)null ? null : ((GDbType)IXP).DbValue,
                POR_CISLO == (GInt32)null ? null : ((object)((GDbType)POR_CISLO).DbValue),
                OBSAH_TEXT == (GString)null ? null : ((GDbType)OBSAH_TEXT).DbValue,
                POZNAMKA == (GString)null ? null : ((GDbType)POZNAMKA).DbValue,
                DAT_ZMENA == (GDateTime)null ? null : ((object)((GDbType)DAT_ZMENA).DbValue),
                ZMENU_PROV == (GString)null ? null : ((GDbType)ZMENU_PROV).DbValue,
                S_ELE == (GInt16)null ? null : ((object)((GDbType)S_ELE).DbValue),
                IXB == (GString)null ? null : ((GDbType)IXB).DbValue,
                AKTIVITA == (GInt16)null ? null : ((object)((GDbType)AKTIVITA).DbValue),
                POCET == (GInt16)null ? null : ((object)((GDbType)POCET).DbValue),
                IXS_LPC == (GString)null ? null : ((GDbType)IXS_LPC).DbValue
                };
                dtFyzickePrilohyRow.ItemArray = itemArray;
                this.Rows.Add(dtFyzickePrilohyRow);
                return dtFyzickePrilohyRow;
            }

            [DebuggerNonUserCode]
            public MetsDS.dtFyzickePrilohyRow AdddtFyzickePrilohyRow()
            {
                MetsDS.dtFyzickePrilohyRow dtFyzickePrilohyRow = (MetsDS.dtFyzickePrilohyRow)this.NewRow();
                this.Rows.Add(dtFyzickePrilohyRow);
                return dtFyzickePrilohyRow;
            }

            public virtual System.Collections.Generic.IEnumerator<MetsDS.dtFyzickePrilohyRow> GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
        }
    }
}
