namespace Telvovio.ControlsLogic.Client {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Data;
  using Telvovio.General;
  using Telvovio.General.ApplicationClient;
  using Telvovio.General.ApplicationInterface;
  using Telvovio.General.GeneratedBy;
  using Telvovio.ControlsLogic.Interface;
  

   
  ///<summary>Reader</summary>
  [GDataReader.DataSource(typeof(IGReaderSslcpdt), typeof(GReaderSslcpdtDto), typeof(GReaderFilterSslcpdt))]
  [GDataReader.Field("priz_den_ts", 30010568, 150, IsKey = true)]
  [GDataReader.Field("priz_den_ts_txt", 30010569, 300)]
  [GDataReader.Filter("priz_den_ts")]
  [GDataReader.Filter("priz_den_ts_txt")]
  
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.66.0.0")]
  public class 
    GReaderSslcpdt : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
    /// <summary>Interface pro čtení dat přes DataProvider</summary>
    protected virtual IGReaderSslcpdt Reader {
      get {
        return m_Reader ?? (m_Reader = (IGReaderSslcpdt) UserProcess.CreateObject(typeof(IGReaderSslcpdt)));
      }
      set {
        m_Reader = value; 
      }
    }
    /// <summary>Interface pro čtení dat přes DataProvider</summary>
    IGReaderSslcpdt m_Reader;    

  
    ///<summary>Konstruktor se zadaným procesem pro přístup k databázi</summary>
    public GReaderSslcpdt(GUserProcess userProcess) : base(userProcess) {
    }
    
    ///<summary>Komponenta udávající přiznak pro den TS</summary>
    public GReaderSslcpdtDto Data = new GReaderSslcpdtDto();
    
    /// <summary>Vrací Dto</summary>
    public override object GetDto() { 
      return Data;
    }
  

    ///<summary>Přiznak dne v TS</summary>
    [Field(IsKey = true)]
    public GInt16 PrizDenTs {
      get {
        return GInt16.Parse(Data.priz_den_ts, true);
      }
    }
    
    ///<summary>Textový popis příznaku dne v TS</summary>
    [Field]
    public GString PrizDenTsTxt {
      get {
        return GString.Parse(Data.priz_den_ts_txt, 50, true);
      }
    }
    

    ///<summary>Vyprázdnění parametrů</summary>
    protected override void InternalClear() {
      Data = new GReaderSslcpdtDto();
    }
    
    /// <summary>Filtr - Přiznak dne v TS</summary>
    [Filter(FilterColumn = "priz_den_ts")]
    public GBaseFilter<GInt16> FilterPrizDenTs {
      get {
        return this.m_FilterPrizDenTs;
      }
      set {
        this.m_FilterPrizDenTs = GAppLogicClient.CheckNullFilter(value);
      }
    }
    GBaseFilter<GInt16> m_FilterPrizDenTs = new GBaseFilter<GInt16>();

      /// <summary>Filtr - Textový popis příznaku dne v TS</summary>
    [Filter(FilterColumn = "priz_den_ts_txt")]
    public GBaseFilter<GString> FilterPrizDenTsTxt {
      get {
        return this.m_FilterPrizDenTsTxt;
      }
      set {
        this.m_FilterPrizDenTsTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }
    GBaseFilter<GString> m_FilterPrizDenTsTxt = new GBaseFilter<GString>();

    /// <summary>Vrací všechny filtry</summary>
    protected virtual GFilter<GReaderFilterSslcpdt>[] GetFilters() {
      return new GFilter<GReaderFilterSslcpdt>[]{
        new GFilter<GReaderFilterSslcpdt, GInt16>(GReaderFilterSslcpdt.priz_den_ts, this.FilterPrizDenTs),
        new GFilter<GReaderFilterSslcpdt, GString>(GReaderFilterSslcpdt.priz_den_ts_txt, this.FilterPrizDenTsTxt)
      };
    }

    /// <summary>Vrací implementaci požadavku</summary>
    public override IGAppLogicDataRequest CreateRequest() {
      return new GAppLogicDataRequest<GFilter<GReaderFilterSslcpdt>> {
        Filters = GetFilters()
      };
    }

    /// <summary>Načte všechny dat z DB</summary>
    protected override DataTable ReadDbData() {
      return GDtoConverter.ToDataTable<GReaderSslcpdtDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>Načte filtovaná data</summary>
    public DataTable ReadData(params GFilter<GReaderFilterSslcpdt>[] filters) {
      return GDtoConverter.ToDataTable<GReaderSslcpdtDto>(ReadDbDataFiltered( GFilter<GReaderFilterSslcpdt>.JoinFilters(GetFilters(),filters)));
    }

    
    /// <summary>Načte filtovaná data z DB</summary>
    protected virtual IEnumerable<GReaderSslcpdtDto> ReadDbDataFiltered(params GFilter<GReaderFilterSslcpdt>[] filters) {
      try {
        OnDbReadStart();
        return this.Reader.GetData(filters.Shrink());
      } finally {
        OnDbReadEnd();
      }
    }

    /// <summary>Vrací výsledky  z DB(nedědí z rozhhraní IGAppLogicData)</summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
      return this.ReadData((GAppLogicDataRequest<GFilter<GReaderFilterSslcpdt>>)c);
    }

    /// <summary>Načte filtovaný data</summary>
    public virtual GAppLogicData<GReaderSslcpdtDto> ReadData(GAppLogicDataRequest<GFilter<GReaderFilterSslcpdt>> c) {
      return new GAppLogicData<GReaderSslcpdtDto>(c,this.ReadDbDataFiltered(c.Filters));
    }

    /// <summary>Nastavení dat</summary>
    protected override void InternalSetData(DataRow row) {
      this.InternalSetData(row.ToDto<GReaderSslcpdtDto>());
    }

    /// <summary>Nastavení dat</summary>
    protected override void InternalSetData(IGDto dto) {
      this.InternalSetData((GReaderSslcpdtDto)dto);
    }

    /// <summary>Nastavení dat</summary>
    protected virtual void InternalSetData(GReaderSslcpdtDto dto) {
      Data.priz_den_ts = dto.priz_den_ts;
      Data.priz_den_ts_txt = dto.priz_den_ts_txt.Trimmed;
    }
    
    /// <summary>Kopírování dat</summary>
    public void CopyFrom(GReaderSslcpdt from) {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }

    /// <summary>Platnost dat</summary>
    public bool SetValidData(GInt16 priz_den_ts,GString priz_den_ts_txt) {
      if (priz_den_ts == null || priz_den_ts.IsNull) {
        this.Clear();
        return false;
      }
      Data.priz_den_ts = priz_den_ts;
      Data.priz_den_ts_txt = priz_den_ts_txt;
      m_bDataValid = true;
      return true;
    }
    
    /// <summary>Platnost dat</summary>
    public bool SetValidData(GInt16 priz_den_ts) {
      if (priz_den_ts == null || priz_den_ts.IsNull) {
        this.Clear();
        return false;
      }
      if (this.DataValid && (priz_den_ts.Equals(Data.priz_den_ts))) {
        return true;
    }
    
      var v = this.ReadDbDataFiltered(new GFilter<GReaderFilterSslcpdt>(GReaderFilterSslcpdt.priz_den_ts, priz_den_ts));
      return this.SetValidData(v.FirstOrDefault());
    }

    /// <summary>Platnost dat</summary>
    public override void SetValidDataFromKeys(string[] keys) {
      this.SetValidData(GInt16.Parse(keys[0]));
    }
    
    /// <summary>Provede verifikaci dat bez objektového typu</summary>
    public override object Verify(object o) {
      return this.Verify((GReaderSslcpdtDto)o);
    }

    /// <summary>Provede verifikaci dat</summary>
    public virtual GReaderSslcpdtDto Verify(GReaderSslcpdtDto o) {
      this.SetValidData(o.priz_den_ts);
      return Data;
    }
  }
}
