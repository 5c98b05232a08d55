using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Xml.Schema;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public partial class SeznamDokumentuPar
    {
        public partial class SeznamParExpDataTable
        {
            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                columnixp = new DataColumn("ixp", typeof(string), null, MappingType.Element);
                Columns.Add(columnixp);
                columnixb = new DataColumn("ixb", typeof(string), null, MappingType.Element);
                Columns.Add(columnixb);
                columnixs_ulo = new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element);
                Columns.Add(columnixs_ulo);
                columncj = new DataColumn("cj", typeof(string), null, MappingType.Element);
                Columns.Add(columncj);
                columnvec = new DataColumn("vec", typeof(string), null, MappingType.Element);
                Columns.Add(columnvec);
                columntyp_elp = new DataColumn("typ_elp", typeof(short), null, MappingType.Element);
                Columns.Add(columntyp_elp);
                columns_sgn = new DataColumn("s_sgn", typeof(short), null, MappingType.Element);
                Columns.Add(columns_sgn);
                columndat_pod = new DataColumn("dat_pod", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columndat_pod);
                columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columndat_zmena);
                columntyp_soub = new DataColumn("typ_soub", typeof(string), null, MappingType.Element);
                Columns.Add(columntyp_soub);
                columnsel_konv = new DataColumn("sel_konv", typeof(bool), null, MappingType.Element);
                Columns.Add(columnsel_konv);
                columnsel_sgn = new DataColumn("sel_sgn", typeof(bool), null, MappingType.Element);
                Columns.Add(columnsel_sgn);
                columnsel_cas = new DataColumn("sel_cas", typeof(bool), null, MappingType.Element);
                Columns.Add(columnsel_cas);
                columntyp_dokumentu = new DataColumn("typ_dokumentu", typeof(string), null, MappingType.Element);
                Columns.Add(columntyp_dokumentu);
                columnsel_row = new DataColumn("sel_row", typeof(bool), null, MappingType.Element);
                Columns.Add(columnsel_row);
                columnstat_code = new DataColumn("stat_code", typeof(short), null, MappingType.Element);
                Columns.Add(columnstat_code);
                columnstat_text = new DataColumn("stat_text", typeof(string), null, MappingType.Element);
                Columns.Add(columnstat_text);
                columntitulek = new DataColumn("titulek", typeof(string), null, MappingType.Element);
                Columns.Add(columntitulek);
                columnpopis = new DataColumn("popis", typeof(string), null, MappingType.Element);
                Columns.Add(columnpopis);
                columnsoubor = new DataColumn("soubor", typeof(string), null, MappingType.Element);
                Columns.Add(columnsoubor);
                columnixs_su_akt = new DataColumn("ixs_su_akt", typeof(string), null, MappingType.Element);
                Columns.Add(columnixs_su_akt);
                columnsu_nazev = new DataColumn("su_nazev", typeof(string), null, MappingType.Element);
                Columns.Add(columnsu_nazev);
                columnsoubor_pri = new DataColumn("soubor_pri", typeof(string), null, MappingType.Element);
                Columns.Add(columnsoubor_pri);
                columnkov_typ_soub = new DataColumn("kov_typ_soub", typeof(string), null, MappingType.Element);
                Columns.Add(columnkov_typ_soub);
                columnmin_exp_date = new DataColumn("min_exp_date", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columnmin_exp_date);
                columndays_to_exp = new DataColumn("days_to_exp", typeof(int), null, MappingType.Element);
                Columns.Add(columndays_to_exp);
                columnixp.MaxLength = 12;
                columnixb.MaxLength = 12;
                columnixs_ulo.MaxLength = 12;
                columncj.MaxLength = 50;
                columnvec.MaxLength = 100;
                columntyp_soub.MaxLength = 5;
                columnsel_konv.DefaultValue = false;
                columnsel_sgn.DefaultValue = false;
                columnsel_cas.DefaultValue = false;
                columntyp_dokumentu.MaxLength = 20;
                columnsel_row.DefaultValue = false;
                columnstat_code.DefaultValue = (short)-1;
                columnstat_text.DefaultValue = "\"\"";
                columntitulek.MaxLength = 50;
                columnpopis.MaxLength = 254;
                columnsoubor.MaxLength = 254;
                columnixs_su_akt.MaxLength = 12;
                columnsu_nazev.MaxLength = 25;
                columnsoubor_pri.MaxLength = 50;
                columnkov_typ_soub.MaxLength = 25;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public SeznamParExpRow NewSeznamParExpRow()
            {
                return (SeznamParExpRow)NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamParExpRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (SeznamParExpRowChanged != null)
                {
                    SeznamParExpRowChanged(this, new SeznamParExpRowChangeEvent((SeznamParExpRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (SeznamParExpRowChanging != null)
                {
                    SeznamParExpRowChanging(this, new SeznamParExpRowChangeEvent((SeznamParExpRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (SeznamParExpRowDeleted != null)
                {
                    SeznamParExpRowDeleted(this, new SeznamParExpRowChangeEvent((SeznamParExpRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (SeznamParExpRowDeleting != null)
                {
                    SeznamParExpRowDeleting(this, new SeznamParExpRowChangeEvent((SeznamParExpRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveSeznamParExpRow(SeznamParExpRow row)
            {
                Rows.Remove(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                SeznamDokumentuPar ds = new SeznamDokumentuPar();

                XmlSchemaAny anyElements = new XmlSchemaAny();
                anyElements.Namespace = "http://www.w3.org/2001/XMLSchema";
                anyElements.MinOccurs = 0;
                anyElements.MaxOccurs = decimal.MaxValue;
                anyElements.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyElements);

                XmlSchemaAny anyDiffgram = new XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = 1;
                anyDiffgram.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute tableTypeAttribute = new XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "SeznamParExpDataTable";
                type.Attributes.Add(tableTypeAttribute);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    using (MemoryStream ownStream = new MemoryStream())
                    using (MemoryStream otherStream = new MemoryStream())
                    {
                        dsSchema.Write(ownStream);
                        foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
                        {
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            if (ownStream.Length == otherStream.Length)
                            {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                                {
                                }
                                if (ownStream.Position == ownStream.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }

            public new GDataRowCollection<SeznamParExpRow> Rows
            {
                get
                {
                    return new GDataRowCollection<SeznamParExpRow>(base.Rows);
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public SeznamParExpRow AddSeznamParExpRow(GString ixp, GString ixb, GString ixs_ulo, GString cj, GString vec, GInt16 typ_elp, GInt16 s_sgn, GDateTime dat_pod, GDateTime dat_zmena, GString typ_soub, GBoolean sel_konv, GBoolean sel_sgn, GBoolean sel_cas, GString typ_dokumentu, GBoolean sel_row, GInt16 stat_code, GString stat_text, GString titulek, GString popis, GString soubor, GString ixs_su_akt, GString su_nazev, GString soubor_pri, GString kov_typ_soub, GDateTime min_exp_date, GInt32 days_to_exp)
            {
                SeznamParExpRow row = (SeznamParExpRow)NewRow();
                object[] values = new object[26];
                if (ixp != null) values[0] = ixp.DbValue;
                if (ixb != null) values[1] = ixb.DbValue;
                if (ixs_ulo != null) values[2] = ixs_ulo.DbValue;
                if (cj != null) values[3] = cj.DbValue;
                if (vec != null) values[4] = vec.DbValue;
                if (typ_elp != null) values[5] = typ_elp.DbValue;
                if (s_sgn != null) values[6] = s_sgn.DbValue;
                if (dat_pod != null) values[7] = dat_pod.DbValue;
                if (dat_zmena != null) values[8] = dat_zmena.DbValue;
                if (typ_soub != null) values[9] = typ_soub.DbValue;
                if (sel_konv != null) values[10] = sel_konv.DbValue;
                if (sel_sgn != null) values[11] = sel_sgn.DbValue;
                if (sel_cas != null) values[12] = sel_cas.DbValue;
                if (typ_dokumentu != null) values[13] = typ_dokumentu.DbValue;
                if (sel_row != null) values[14] = sel_row.DbValue;
                if (stat_code != null) values[15] = stat_code.DbValue;
                if (stat_text != null) values[16] = stat_text.DbValue;
                if (titulek != null) values[17] = titulek.DbValue;
                if (popis != null) values[18] = popis.DbValue;
                if (soubor != null) values[19] = soubor.DbValue;
                if (ixs_su_akt != null) values[20] = ixs_su_akt.DbValue;
                if (su_nazev != null) values[21] = su_nazev.DbValue;
                if (soubor_pri != null) values[22] = soubor_pri.DbValue;
                if (kov_typ_soub != null) values[23] = kov_typ_soub.DbValue;
                if (min_exp_date != null) values[24] = min_exp_date.DbValue;
                if (days_to_exp != null) values[25] = days_to_exp.DbValue;
                row.ItemArray = values;
                Rows.Add(row);
                return row;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public SeznamParExpRow AddSeznamParExpRow()
            {
                SeznamParExpRow row = (SeznamParExpRow)NewRow();
                Rows.Add(row);
                return row;
            }

            public virtual IEnumerator<SeznamParExpRow> GetEnumerator()
            {
                return Rows.GetEnumerator();
            }
        }

        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.CodeDom.Compiler.GeneratedCode("GDataSetGenerator478", "478.14.0.0")]
        public partial class CertifikatyDataTable : DataTable, System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, IEnumerable<CertifikatyRow>
        {
            private DataColumn columnixb;
            private DataColumn columnixs_ulo;
            private DataColumn columnixs_cer;
            private DataColumn columnjmeno;
            private DataColumn columndat_od;
            private DataColumn columndat_do;
            private DataColumn columnid_cert;
            private DataColumn columnotisk;
            private DataColumn columntyp_sgn;
            private DataColumn columntyp_sgn_txt;
            private DataColumn columnixs_cau;
            private DataColumn columncau_jmeno;
            private DataColumn columndat_zmena;
            private DataColumn columnnazev_rf;
            private DataColumn columndays_to_exp;
            private DataColumn columndat_podpis;

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn ixbColumn
            {
                get { return columnixb; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn ixs_uloColumn
            {
                get { return columnixs_ulo; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn ixs_cerColumn
            {
                get { return columnixs_cer; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn jmenoColumn
            {
                get { return columnjmeno; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn dat_odColumn
            {
                get { return columndat_od; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn dat_doColumn
            {
                get { return columndat_do; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn id_certColumn
            {
                get { return columnid_cert; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn otiskColumn
            {
                get { return columnotisk; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn typ_sgnColumn
            {
                get { return columntyp_sgn; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn typ_sgn_txtColumn
            {
                get { return columntyp_sgn_txt; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn ixs_cauColumn
            {
                get { return columnixs_cau; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn cau_jmenoColumn
            {
                get { return columncau_jmeno; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn dat_zmenaColumn
            {
                get { return columndat_zmena; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn nazev_rfColumn
            {
                get { return columnnazev_rf; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn days_to_expColumn
            {
                get { return columndays_to_exp; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public DataColumn dat_podpisColumn
            {
                get { return columndat_podpis; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                get { return Rows.Count; }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public CertifikatyRow this[int index]
            {
                get { return Rows[index]; }
            }

            public event CertifikatyRowChangeEventHandler CertifikatyRowChanging;
            public event CertifikatyRowChangeEventHandler CertifikatyRowChanged;
            public event CertifikatyRowChangeEventHandler CertifikatyRowDeleting;
            public event CertifikatyRowChangeEventHandler CertifikatyRowDeleted;

            [System.Diagnostics.DebuggerNonUserCode]
            public CertifikatyDataTable()
            {
                TableName = "Certifikaty";
                BeginInit();
                InitClass();
                EndInit();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal CertifikatyDataTable(DataTable table)
            {
                TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    Namespace = table.Namespace;
                }
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected CertifikatyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
                InitVars();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddCertifikatyRow(CertifikatyRow row)
            {
                Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                return Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public override DataTable Clone()
            {
                CertifikatyDataTable clone = (CertifikatyDataTable)base.Clone();
                clone.InitVars();
                return clone;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new CertifikatyDataTable();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                columnixb = Columns["ixb"];
                columnixs_ulo = Columns["ixs_ulo"];
                columnixs_cer = Columns["ixs_cer"];
                columnjmeno = Columns["jmeno"];
                columndat_od = Columns["dat_od"];
                columndat_do = Columns["dat_do"];
                columnid_cert = Columns["id_cert"];
                columnotisk = Columns["otisk"];
                columntyp_sgn = Columns["typ_sgn"];
                columntyp_sgn_txt = Columns["typ_sgn_txt"];
                columnixs_cau = Columns["ixs_cau"];
                columncau_jmeno = Columns["cau_jmeno"];
                columndat_zmena = Columns["dat_zmena"];
                columnnazev_rf = Columns["nazev_rf"];
                columndays_to_exp = Columns["days_to_exp"];
                columndat_podpis = Columns["dat_podpis"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                columnixb = new DataColumn("ixb", typeof(string), null, MappingType.Element);
                Columns.Add(columnixb);
                columnixs_ulo = new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element);
                Columns.Add(columnixs_ulo);
                columnixs_cer = new DataColumn("ixs_cer", typeof(string), null, MappingType.Element);
                Columns.Add(columnixs_cer);
                columnjmeno = new DataColumn("jmeno", typeof(string), null, MappingType.Element);
                Columns.Add(columnjmeno);
                columndat_od = new DataColumn("dat_od", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columndat_od);
                columndat_do = new DataColumn("dat_do", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columndat_do);
                columnid_cert = new DataColumn("id_cert", typeof(string), null, MappingType.Element);
                Columns.Add(columnid_cert);
                columnotisk = new DataColumn("otisk", typeof(string), null, MappingType.Element);
                Columns.Add(columnotisk);
                columntyp_sgn = new DataColumn("typ_sgn", typeof(short), null, MappingType.Element);
                Columns.Add(columntyp_sgn);
                columntyp_sgn_txt = new DataColumn("typ_sgn_txt", typeof(string), null, MappingType.Element);
                Columns.Add(columntyp_sgn_txt);
                columnixs_cau = new DataColumn("ixs_cau", typeof(string), null, MappingType.Element);
                Columns.Add(columnixs_cau);
                columncau_jmeno = new DataColumn("cau_jmeno", typeof(string), null, MappingType.Element);
                Columns.Add(columncau_jmeno);
                columndat_zmena = new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columndat_zmena);
                columnnazev_rf = new DataColumn("nazev_rf", typeof(string), null, MappingType.Element);
                Columns.Add(columnnazev_rf);
                columndays_to_exp = new DataColumn("days_to_exp", typeof(int), null, MappingType.Element);
                Columns.Add(columndays_to_exp);
                columndat_podpis = new DataColumn("dat_podpis", typeof(DateTime), null, MappingType.Element);
                Columns.Add(columndat_podpis);
                columnixb.MaxLength = 12;
                columnixs_ulo.MaxLength = 12;
                columnixs_cer.MaxLength = 12;
                columnjmeno.MaxLength = 254;
                columnid_cert.MaxLength = 254;
                columnotisk.MaxLength = 254;
                columntyp_sgn_txt.MaxLength = 50;
                columnixs_cau.MaxLength = 12;
                columncau_jmeno.MaxLength = 254;
                columnnazev_rf.MaxLength = 200;
                columndays_to_exp.DefaultValue = 9999;
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public CertifikatyRow NewCertifikatyRow()
            {
                return (CertifikatyRow)NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CertifikatyRow(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (CertifikatyRowChanged != null)
                {
                    CertifikatyRowChanged(this, new CertifikatyRowChangeEvent((CertifikatyRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (CertifikatyRowChanging != null)
                {
                    CertifikatyRowChanging(this, new CertifikatyRowChangeEvent((CertifikatyRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (CertifikatyRowDeleted != null)
                {
                    CertifikatyRowDeleted(this, new CertifikatyRowChangeEvent((CertifikatyRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (CertifikatyRowDeleting != null)
                {
                    CertifikatyRowDeleting(this, new CertifikatyRowChangeEvent((CertifikatyRow)e.Row, e.Action));
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveCertifikatyRow(CertifikatyRow row)
            {
                Rows.Remove(row);
            }
        }
    }
}
