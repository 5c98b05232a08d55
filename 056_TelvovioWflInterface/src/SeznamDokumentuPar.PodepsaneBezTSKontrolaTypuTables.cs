namespace Telvovio.Wfl.Interface {
public partial class SeznamDokumentuPar : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

  public partial class PodepsaneBezTSDataTable : System.Data.DataTable, System.Collections.IEnumerable,
      Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<PodepsaneBezTSRow> {

    public Telvovio.General.GDataRowCollection<PodepsaneBezTSRow> Rows
    {
      get { return new Telvovio.General.GDataRowCollection<PodepsaneBezTSRow>(base.Rows); }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn sel_sgnColumn {
      get {
        return this.columnsel_sgn;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn sel_casColumn {
      get {
        return this.columnsel_cas;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn typ_dokumentuColumn {
      get {
        return this.columntyp_dokumentu;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn sel_rowColumn {
      get {
        return this.columnsel_row;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn stat_codeColumn {
      get {
        return this.columnstat_code;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn stat_textColumn {
      get {
        return this.columnstat_text;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn titulekColumn {
      get {
        return this.columntitulek;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn popisColumn {
      get {
        return this.columnpopis;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn souborColumn {
      get {
        return this.columnsoubor;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ixs_su_aktColumn {
      get {
        return this.columnixs_su_akt;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn su_nazevColumn {
      get {
        return this.columnsu_nazev;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn soubor_priColumn {
      get {
        return this.columnsoubor_pri;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn kov_typ_soubColumn {
      get {
        return this.columnkov_typ_soub;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ser_cisloColumn {
      get {
        return this.columnser_cislo;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn sgn_countColumn {
      get {
        return this.columnsgn_count;
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ts_countColumn {
      get {
        return this.columnts_count;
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
    public PodepsaneBezTSRow this[int index] {
      get {
        return ((PodepsaneBezTSRow)(this.Rows[index]));
      }
    }
    
    public event PodepsaneBezTSRowChangeEventHandler PodepsaneBezTSRowChanging;
    
    public event PodepsaneBezTSRowChangeEventHandler PodepsaneBezTSRowChanged;
    
    public event PodepsaneBezTSRowChangeEventHandler PodepsaneBezTSRowDeleting;
    
    public event PodepsaneBezTSRowChangeEventHandler PodepsaneBezTSRowDeleted;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PodepsaneBezTSDataTable() {
      this.TableName = "PodepsaneBezTS";
      this.BeginInit();
      this.InitClass();
      this.EndInit();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal PodepsaneBezTSDataTable(System.Data.DataTable table) {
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
    protected PodepsaneBezTSDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
        base(info, context) {
      this.InitVars();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void AddPodepsaneBezTSRow(PodepsaneBezTSRow row) {
      this.Rows.Add(row);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return this.Rows.GetEnumerator();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override System.Data.DataTable Clone() {
      PodepsaneBezTSDataTable cln = ((PodepsaneBezTSDataTable)(base.Clone()));
      cln.InitVars();
      return cln;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override System.Data.DataTable CreateInstance() {
      return new PodepsaneBezTSDataTable();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal void InitVars() {
      this.columnixp = base.Columns["ixp"];
      this.columnixb = base.Columns["ixb"];
      this.columnixs_ulo = base.Columns["ixs_ulo"];
      this.columncj = base.Columns["cj"];
      this.columnvec = base.Columns["vec"];
      this.columntyp_elp = base.Columns["typ_elp"];
      this.columns_sgn = base.Columns["s_sgn"];
      this.columndat_pod = base.Columns["dat_pod"];
      this.columndat_zmena = base.Columns["dat_zmena"];
      this.columntyp_soub = base.Columns["typ_soub"];
      this.columnsel_konv = base.Columns["sel_konv"];
      this.columnsel_sgn = base.Columns["sel_sgn"];
      this.columnsel_cas = base.Columns["sel_cas"];
      this.columntyp_dokumentu = base.Columns["typ_dokumentu"];
      this.columnsel_row = base.Columns["sel_row"];
      this.columnstat_code = base.Columns["stat_code"];
      this.columnstat_text = base.Columns["stat_text"];
      this.columntitulek = base.Columns["titulek"];
      this.columnpopis = base.Columns["popis"];
      this.columnsoubor = base.Columns["soubor"];
      this.columnixs_su_akt = base.Columns["ixs_su_akt"];
      this.columnsu_nazev = base.Columns["su_nazev"];
      this.columnsoubor_pri = base.Columns["soubor_pri"];
      this.columnkov_typ_soub = base.Columns["kov_typ_soub"];
      this.columnser_cislo = base.Columns["ser_cislo"];
      this.columnsgn_count = base.Columns["sgn_count"];
      this.columnts_count = base.Columns["ts_count"];
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void InitClass() {
      this.columnixp = new System.Data.DataColumn("ixp", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnixp);
      this.columnixb = new System.Data.DataColumn("ixb", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnixb);
      this.columnixs_ulo = new System.Data.DataColumn("ixs_ulo", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnixs_ulo);
      this.columncj = new System.Data.DataColumn("cj", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columncj);
      this.columnvec = new System.Data.DataColumn("vec", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnvec);
      this.columntyp_elp = new System.Data.DataColumn("typ_elp", typeof(short), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columntyp_elp);
      this.columns_sgn = new System.Data.DataColumn("s_sgn", typeof(short), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columns_sgn);
      this.columndat_pod = new System.Data.DataColumn("dat_pod", typeof(System.DateTime), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columndat_pod);
      this.columndat_zmena = new System.Data.DataColumn("dat_zmena", typeof(System.DateTime), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columndat_zmena);
      this.columntyp_soub = new System.Data.DataColumn("typ_soub", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columntyp_soub);
      this.columnsel_konv = new System.Data.DataColumn("sel_konv", typeof(bool), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsel_konv);
      this.columnsel_sgn = new System.Data.DataColumn("sel_sgn", typeof(bool), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsel_sgn);
      this.columnsel_cas = new System.Data.DataColumn("sel_cas", typeof(bool), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsel_cas);
      this.columntyp_dokumentu = new System.Data.DataColumn("typ_dokumentu", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columntyp_dokumentu);
      this.columnsel_row = new System.Data.DataColumn("sel_row", typeof(bool), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsel_row);
      this.columnstat_code = new System.Data.DataColumn("stat_code", typeof(short), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnstat_code);
      this.columnstat_text = new System.Data.DataColumn("stat_text", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnstat_text);
      this.columntitulek = new System.Data.DataColumn("titulek", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columntitulek);
      this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnpopis);
      this.columnsoubor = new System.Data.DataColumn("soubor", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsoubor);
      this.columnixs_su_akt = new System.Data.DataColumn("ixs_su_akt", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnixs_su_akt);
      this.columnsu_nazev = new System.Data.DataColumn("su_nazev", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsu_nazev);
      this.columnsoubor_pri = new System.Data.DataColumn("soubor_pri", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsoubor_pri);
      this.columnkov_typ_soub = new System.Data.DataColumn("kov_typ_soub", typeof(string), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnkov_typ_soub);
      this.columnser_cislo = new System.Data.DataColumn("ser_cislo", typeof(int), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnser_cislo);
      this.columnsgn_count = new System.Data.DataColumn("sgn_count", typeof(int), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnsgn_count);
      this.columnts_count = new System.Data.DataColumn("ts_count", typeof(int), null, System.Data.MappingType.Element);
      base.Columns.Add(this.columnts_count);
      this.columnixp.MaxLength = 12;
      this.columnixb.MaxLength = 12;
      this.columnixs_ulo.MaxLength = 12;
      this.columncj.MaxLength = 50;
      this.columnvec.MaxLength = 100;
      this.columntyp_soub.MaxLength = 5;
      this.columnsel_konv.DefaultValue = false;
      this.columnsel_sgn.DefaultValue = false;
      this.columnsel_cas.DefaultValue = false;
      this.columntyp_dokumentu.MaxLength = 20;
      this.columnsel_row.DefaultValue = false;
      this.columnstat_code.DefaultValue = ((short)(-1));
      this.columnstat_text.DefaultValue = "\"\"";
      this.columntitulek.MaxLength = 50;
      this.columnpopis.MaxLength = 254;
      this.columnsoubor.MaxLength = 254;
      this.columnixs_su_akt.MaxLength = 12;
      this.columnsu_nazev.MaxLength = 25;
      this.columnsoubor_pri.MaxLength = 50;
      this.columnkov_typ_soub.MaxLength = 25;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PodepsaneBezTSRow NewPodepsaneBezTSRow() {
      return ((PodepsaneBezTSRow)(this.NewRow()));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
      return new PodepsaneBezTSRow(builder);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
      base.OnRowChanged(e);
      if ((this.PodepsaneBezTSRowChanged != null)) {
        this.PodepsaneBezTSRowChanged(this, new PodepsaneBezTSRowChangeEvent(((PodepsaneBezTSRow)(e.Row)), e.Action));
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
      base.OnRowChanging(e);
      if ((this.PodepsaneBezTSRowChanging != null)) {
        this.PodepsaneBezTSRowChanging(this, new PodepsaneBezTSRowChangeEvent(((PodepsaneBezTSRow)(e.Row)), e.Action));
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
      base.OnRowDeleted(e);
      if ((this.PodepsaneBezTSRowDeleted != null)) {
        this.PodepsaneBezTSRowDeleted(this, new PodepsaneBezTSRowChangeEvent(((PodepsaneBezTSRow)(e.Row)), e.Action));
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
      base.OnRowDeleting(e);
      if ((this.PodepsaneBezTSRowDeleting != null)) {
        this.PodepsaneBezTSRowDeleting(this, new PodepsaneBezTSRowChangeEvent(((PodepsaneBezTSRow)(e.Row)), e.Action));
      }
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void RemovePodepsaneBezTSRow(PodepsaneBezTSRow row) {
      this.Rows.Remove(row);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
      global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
      global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
      SeznamDokumentuPar ds = new SeznamDokumentuPar();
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
      attribute2.FixedValue = "PodepsaneBezTSDataTable";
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PodepsaneBezTSRow AddPodepsaneBezTSRow(
              Telvovio.General.GString ixp, 
              Telvovio.General.GString ixb, 
              Telvovio.General.GString ixs_ulo, 
              Telvovio.General.GString cj, 
              Telvovio.General.GString vec, 
              Telvovio.General.GInt16 typ_elp, 
              Telvovio.General.GInt16 s_sgn, 
              Telvovio.General.GDateTime dat_pod, 
              Telvovio.General.GDateTime dat_zmena, 
              Telvovio.General.GString typ_soub, 
              Telvovio.General.GBoolean sel_konv, 
              Telvovio.General.GBoolean sel_sgn, 
              Telvovio.General.GBoolean sel_cas, 
              Telvovio.General.GString typ_dokumentu, 
              Telvovio.General.GBoolean sel_row, 
              Telvovio.General.GInt16 stat_code, 
              Telvovio.General.GString stat_text, 
              Telvovio.General.GString titulek, 
              Telvovio.General.GString popis, 
              Telvovio.General.GString soubor, 
              Telvovio.General.GString ixs_su_akt, 
              Telvovio.General.GString su_nazev, 
              Telvovio.General.GString soubor_pri, 
              Telvovio.General.GString kov_typ_soub, 
              Telvovio.General.GInt32 ser_cislo, 
              Telvovio.General.GInt32 sgn_count, 
              Telvovio.General.GInt32 ts_count) {
        PodepsaneBezTSRow rowPodepsaneBezTSRow = ((PodepsaneBezTSRow)(this.NewRow()));
        object[] columnValuesArray = new object[27];
        if ((ixp != null)) {
            columnValuesArray[0] = ixp.DbValue;
        }
        if ((ixb != null)) {
            columnValuesArray[1] = ixb.DbValue;
        }
        if ((ixs_ulo != null)) {
            columnValuesArray[2] = ixs_ulo.DbValue;
        }
        if ((cj != null)) {
            columnValuesArray[3] = cj.DbValue;
        }
        if ((vec != null)) {
            columnValuesArray[4] = vec.DbValue;
        }
        if ((typ_elp != null)) {
            columnValuesArray[5] = typ_elp.DbValue;
        }
        if ((s_sgn != null)) {
            columnValuesArray[6] = s_sgn.DbValue;
        }
        if ((dat_pod != null)) {
            columnValuesArray[7] = dat_pod.DbValue;
        }
        if ((dat_zmena != null)) {
            columnValuesArray[8] = dat_zmena.DbValue;
        }
        if ((typ_soub != null)) {
            columnValuesArray[9] = typ_soub.DbValue;
        }
        if ((sel_konv != null)) {
            columnValuesArray[10] = sel_konv.DbValue;
        }
        if ((sel_sgn != null)) {
            columnValuesArray[11] = sel_sgn.DbValue;
        }
        if ((sel_cas != null)) {
            columnValuesArray[12] = sel_cas.DbValue;
        }
        if ((typ_dokumentu != null)) {
            columnValuesArray[13] = typ_dokumentu.DbValue;
        }
        if ((sel_row != null)) {
            columnValuesArray[14] = sel_row.DbValue;
        }
        if ((stat_code != null)) {
            columnValuesArray[15] = stat_code.DbValue;
        }
        if ((stat_text != null)) {
            columnValuesArray[16] = stat_text.DbValue;
        }
        if ((titulek != null)) {
            columnValuesArray[17] = titulek.DbValue;
        }
        if ((popis != null)) {
            columnValuesArray[18] = popis.DbValue;
        }
        if ((soubor != null)) {
            columnValuesArray[19] = soubor.DbValue;
        }
        if ((ixs_su_akt != null)) {
            columnValuesArray[20] = ixs_su_akt.DbValue;
        }
        if ((su_nazev != null)) {
            columnValuesArray[21] = su_nazev.DbValue;
        }
        if ((soubor_pri != null)) {
            columnValuesArray[22] = soubor_pri.DbValue;
        }
        if ((kov_typ_soub != null)) {
            columnValuesArray[23] = kov_typ_soub.DbValue;
        }
        if ((ser_cislo != null)) {
            columnValuesArray[24] = ser_cislo.DbValue;
        }
        if ((sgn_count != null)) {
            columnValuesArray[25] = sgn_count.DbValue;
        }
        if ((ts_count != null)) {
            columnValuesArray[26] = ts_count.DbValue;
        }
        rowPodepsaneBezTSRow.ItemArray = columnValuesArray;
        this.Rows.Add(rowPodepsaneBezTSRow);
        return rowPodepsaneBezTSRow;
      }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PodepsaneBezTSRow AddPodepsaneBezTSRow() {
      PodepsaneBezTSRow rowPodepsaneBezTSRow = ((PodepsaneBezTSRow)(this.NewRow()));
      this.Rows.Add(rowPodepsaneBezTSRow);
      return rowPodepsaneBezTSRow;
    }
    
    public virtual System.Collections.Generic.IEnumerator<PodepsaneBezTSRow> GetEnumerator() {
      return this.Rows.GetEnumerator();
    }
  }
  
  [System.Serializable()]
  [System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "478.14.0.0")]
  public partial class KontrolaTypuDataTable : System.Data.DataTable, System.Collections.IEnumerable,
      Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<KontrolaTypuRow> {

    private System.Data.DataColumn columnixb;

    private System.Data.DataColumn columnixs_ulo;

    private System.Data.DataColumn columndat_zmena;

    private System.Data.DataColumn columnsel_row;

    private System.Data.DataColumn columnstat_code;

    private System.Data.DataColumn columnstat_text;

    private System.Data.DataColumn columnpopis;

    private System.Data.DataColumn columnsoubor;

    private System.Data.DataColumn columnixs_su_akt;

    private System.Data.DataColumn columnsoubor_pri;

    private System.Data.DataColumn columnkov_typ_soub;

    private System.Data.DataColumn columnser_cislo;

    private System.Data.DataColumn columnpronom_id;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ixbColumn {
      get {
        return this.columnixb;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ixs_uloColumn {
      get {
        return this.columnixs_ulo;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn dat_zmenaColumn {
      get {
        return this.columndat_zmena;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn sel_rowColumn {
      get {
        return this.columnsel_row;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn stat_codeColumn {
      get {
        return this.columnstat_code;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn stat_textColumn {
      get {
        return this.columnstat_text;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn popisColumn {
      get {
        return this.columnpopis;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn souborColumn {
      get {
        return this.columnsoubor;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ixs_su_aktColumn {
      get {
        return this.columnixs_su_akt;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn soubor_priColumn {
      get {
        return this.columnsoubor_pri;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn kov_typ_soubColumn {
      get {
        return this.columnkov_typ_soub;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn ser_cisloColumn {
      get {
        return this.columnser_cislo;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public System.Data.DataColumn pronom_idColumn {
      get {
        return this.columnpronom_id;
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
    public KontrolaTypuRow this[int index] {
      get {
        return ((KontrolaTypuRow)(this.Rows[index]));
      }
    }

    public event KontrolaTypuRowChangeEventHandler KontrolaTypuRowChanging;

    public event KontrolaTypuRowChangeEventHandler KontrolaTypuRowChanged;

    public event KontrolaTypuRowChangeEventHandler KontrolaTypuRowDeleting;

    public event KontrolaTypuRowChangeEventHandler KontrolaTypuRowDeleted;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public KontrolaTypuDataTable() {
      this.TableName = "KontrolaTypu";
      this.BeginInit();
      this.InitClass();
      this.EndInit();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal KontrolaTypuDataTable(System.Data.DataTable table) {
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
    protected KontrolaTypuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
        base(info, context) {
      this.InitVars();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void AddKontrolaTypuRow(KontrolaTypuRow row) {
      this.Rows.Add(row);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return this.Rows.GetEnumerator();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override System.Data.DataTable Clone() {
      KontrolaTypuDataTable cln = ((KontrolaTypuDataTable)(base.Clone()));
      cln.InitVars();
      return cln;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override System.Data.DataTable CreateInstance() {
      return new KontrolaTypuDataTable();
    }
  }
}
}
