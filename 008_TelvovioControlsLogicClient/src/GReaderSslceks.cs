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
  using Telvovio.Ginis.DbModel;
  

   
  ///<summary>Čtečka pro ČÍSELNÍK STAVŮ ŘÍZENÍ</summary>
  [GDataReader.DataSource(typeof(IGSslceks), typeof(GSslceksDto), typeof(FilterSslceks))]
  [GDataReader.Field("stav_rizeni", IsKey = true)]
  [GDataReader.Field("stav_rizeni_txt")]
  [GDataReader.Field("k_v")]
  [GDataReader.Field("k_s")]
  [GDataReader.Filter("stav_rizeni")]
  [GDataReader.Filter("stav_rizeni_txt")]
  [GDataReader.Filter("k_v")]
  [GDataReader.Filter("k_s")]
  
  [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.30.0.0")]
  public class 
    GReaderSslceks : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
    /// <summary>Interface pro čtení dat přes DataProvider</summary>
    protected virtual IGSslceks Reader {
      get {
        return m_Reader ?? (m_Reader = (IGSslceks) UserProcess.CreateObject(typeof(IGSslceks)));
      }
      set {
        m_Reader = value; 
      }
    }
    /// <summary>Interface pro čtení dat přes DataProvider</summary>
    IGSslceks m_Reader;    

  
    ///<summary>Konstruktor se zadaným procesem pro přístup k databázi</summary>
    public GReaderSslceks(GUserProcess userProcess) : base(userProcess) {
    }
    
    ///<summary>Data stavu řízení</summary>
    public GSslceksDto Data = new GSslceksDto();
    
    /// <summary>Vrací Dto</summary>
    public override object GetDto() { 
      return Data;
    }
  

    ///<summary>Kód stavu řízení</summary>
    [Field(IsKey = true)]
    public GInt16 StavRizeni {
      get {
        return GInt16.Parse(Data.stav_rizeni, true);
      }
    }
    
    ///<summary>Textová podoba stavu řízení</summary>
    [Field]
    public GString StavRizeniTxt {
      get {
        return GString.Parse(Data.stav_rizeni_txt, 50, true);
      }
    }
    
    ///<summary>Kód k_v</summary>
    [Field]
    public GInt16 KV {
      get {
        return GInt16.Parse(Data.k_v, true);
      }
    }
    
    ///<summary>Kód k_s</summary>
    [Field]
    public GString KS {
      get {
        return GString.Parse(Data.k_s, 15, true);
      }
    }
    

    ///<summary>Vyprázdnění parametrů</summary>
    protected override void InternalClear() {
      Data = new GSslceksDto();
    }
    
    /// <summary>Filtr - Kód stavu řízení</summary>
    [Filter(FilterColumn = "stav_rizeni")]
    public GBaseFilter<GInt16> FilterStavRizeni {
      get {
        return this.m_FilterStavRizeni;
      }
      set {
        this.m_FilterStavRizeni = GAppLogicClient.CheckNullFilter(value);
      }
    }
    GBaseFilter<GInt16> m_FilterStavRizeni = new GBaseFilter<GInt16>();

      /// <summary>Filtr - Textová podoba stavu řízení</summary>
    [Filter(FilterColumn = "stav_rizeni_txt")]
    public GBaseFilter<GString> FilterStavRizeniTxt {
      get {
        return this.m_FilterStavRizeniTxt;
      }
      set {
        this.m_FilterStavRizeniTxt = GAppLogicClient.CheckNullFilter(value);
      }
    }
    GBaseFilter<GString> m_FilterStavRizeniTxt = new GBaseFilter<GString>();

      /// <summary>Filtr - Kód k_v</summary>
    [Filter(FilterColumn = "k_v")]
    public GBaseFilter<GInt16> FilterKV {
      get {
        return this.m_FilterKV;
      }
      set {
        this.m_FilterKV = GAppLogicClient.CheckNullFilter(value);
      }
    }
    GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();

      /// <summary>Filtr - Kód k_s</summary>
    [Filter(FilterColumn = "k_s")]
    public GBaseFilter<GString> FilterKS {
      get {
        return this.m_FilterKS;
      }
      set {
        this.m_FilterKS = GAppLogicClient.CheckNullFilter(value);
      }
    }
    GBaseFilter<GString> m_FilterKS = new GBaseFilter<GString>();

    /// <summary>Vrací všechny filtry</summary>
    protected virtual GFilter<FilterSslceks>[] GetFilters() {
      return new GFilter<FilterSslceks>[]{
        new GFilter<FilterSslceks, GInt16>(FilterSslceks.stav_rizeni, this.FilterStavRizeni),
        new GFilter<FilterSslceks, GString>(FilterSslceks.stav_rizeni_txt, this.FilterStavRizeniTxt),
        new GFilter<FilterSslceks, GInt16>(FilterSslceks.k_v, this.FilterKV),
        new GFilter<FilterSslceks, GString>(FilterSslceks.k_s, this.FilterKS)
      };
    }

    /// <summary>Vrací implementaci požadavku</summary>
    public override IGAppLogicDataRequest CreateRequest() {
      return new GAppLogicDataRequest<GFilter<FilterSslceks>> {
        Filters = GetFilters()
      };
    }

    /// <summary>Načte všechny dat z DB</summary>
    protected override DataTable ReadDbData() {
      return GDtoConverter.ToDataTable<GSslceksDto>(ReadDbDataFiltered(GetFilters()));
    }

    /// <summary>Načte filtovaná data</summary>
    public DataTable ReadData(params GFilter<FilterSslceks>[] filters) {
      return GDtoConverter.ToDataTable<GSslceksDto>(ReadDbDataFiltered( GFilter<FilterSslceks>.JoinFilters(GetFilters(),filters)));
    }

    
    /// <summary>Načte filtovaná data z DB</summary>
    protected virtual IEnumerable<GSslceksDto> ReadDbDataFiltered(params GFilter<FilterSslceks>[] filters) {
      try {
        OnDbReadStart();
        return this.Reader.GetData(filters.Shrink());
      } finally {
        OnDbReadEnd();
      }
    }

    /// <summary>Vrací výsledky  z DB(nedědí z rozhhraní IGAppLogicData)</summary>
    public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
      return this.ReadData((GAppLogicDataRequest<GFilter<FilterSslceks>>)c);
    }

    /// <summary>Načte filtovaný data</summary>
    public virtual GAppLogicData<GSslceksDto> ReadData(GAppLogicDataRequest<GFilter<FilterSslceks>> c) {
      return new GAppLogicData<GSslceksDto>(c,this.ReadDbDataFiltered(c.Filters));
    }

    /// <summary>Nastavení dat</summary>
    protected override void InternalSetData(DataRow row) {
      this.InternalSetData(row.ToDto<GSslceksDto>());
    }

    /// <summary>Nastavení dat</summary>
    protected override void InternalSetData(IGDto dto) {
      this.InternalSetData((GSslceksDto)dto);
    }

    /// <summary>Nastavení dat</summary>
    protected virtual void InternalSetData(GSslceksDto dto) {
      Data.stav_rizeni = dto.stav_rizeni;
      Data.stav_rizeni_txt = dto.stav_rizeni_txt.Trimmed;
      Data.k_v = dto.k_v;
      Data.k_s = dto.k_s.Trimmed;
    }
    
    /// <summary>Kopírování dat</summary>
    public void CopyFrom(GReaderSslceks from) {
      this.Data = GDtoConverter.DeepClone(from.Data);
      this.m_bDataValid = from.DataValid;
    }

    /// <summary>Platnost dat</summary>
    public bool SetValidData(GInt16 stav_rizeni,GString stav_rizeni_txt,GInt16 k_v,GString k_s) {
      if (stav_rizeni == null || stav_rizeni.IsNull) {
        this.Clear();
        return false;
      }
      Data.stav_rizeni = stav_rizeni;
      Data.stav_rizeni_txt = stav_rizeni_txt;
      Data.k_v = k_v;
      Data.k_s = k_s;
      m_bDataValid = true;
      return true;
    }
    
    /// <summary>Platnost dat</summary>
    public bool SetValidData(GInt16 stav_rizeni) {
      if (stav_rizeni == null || stav_rizeni.IsNull) {
        this.Clear();
        return false;
      }
      if (this.DataValid && (stav_rizeni.Equals(Data.stav_rizeni))) {
        return true;
    }
    
      var v = this.ReadDbDataFiltered(new GFilter<FilterSslceks>(FilterSslceks.stav_rizeni, stav_rizeni));
      return this.SetValidData(v.FirstOrDefault());
    }

    /// <summary>Platnost dat</summary>
    public override void SetValidDataFromKeys(string[] keys) {
      this.SetValidData(GInt16.Parse(keys[0]));
    }
    
    /// <summary>Provede verifikaci dat bez objektového typu</summary>
    public override object Verify(object o) {
      return this.Verify((GSslceksDto)o);
    }

    /// <summary>Provede verifikaci dat</summary>
    public virtual GSslceksDto Verify(GSslceksDto o) {
      this.SetValidData(o.stav_rizeni);
      return Data;
    }
  }
}
