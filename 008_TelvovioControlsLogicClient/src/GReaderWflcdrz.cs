using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GWflcdrzDataSet;
namespace Telvovio.ControlsLogic.Client {
  [DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcdrz), typeof(Telvovio.ControlsLogic.Interface.GWflcdrzDataSet.SeznamDataTable), typeof(FilterWflcdrz))]
  [Field("druh_zas", IsKey = true)]
  [Field("druh_zas_txt", 31850123, 100)]
  [Field("k_v")]
  [Field("aktivita")]
  [Field("k_xml")]
  [Field("druh_zas_zkr")]
  [Field("priz_zahr")]
  [Field("priz_doruc")]
  [Field("filtr_format")]
  [Field("povol_sl")]
  [Filter("druh_zas")]
  [Filter("druh_zas_txt")]
  [Filter("k_v")]
  [Filter("aktivita", DefaultValue = 100)]
  [Filter("k_xml")]
  [Filter("druh_zas_zkr")]
  [Filter("priz_zahr")]
  [Filter("priz_doruc")]
  [Filter("filtr_format")]
  [Filter("povol_sl")]
  [Filter("gplus", FilterType = typeof(GPlusFilter<FilterWflcdrz>))]
  [FilterNeurceno("druh_zas")]
  [GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
  public class GReaderWflcdrz : GDataReader, ELDENIAClientGenerator482 {
      private IGWflcdrz m_Reader;
      protected virtual IGWflcdrz Reader {
          get {
              if (m_Reader == null) {
                  m_Reader = (IGWflcdrz) 
                    UserProcess.CreateObject(typeof(IGWflcdrz));
              }
              return m_Reader;
          }
          set { m_Reader = value; } 
      }
      public Dto Data = new Dto();
      public class Dto : IGDto {
          [GKeyAttribute]
          public GInt16 druh_zas;
          public GString druh_zas_txt;
          public GInt16 k_v;
          public GInt16 aktivita;
          public GString k_xml;
          public GString druh_zas_zkr;
          public GInt16 priz_zahr;
          public GInt16 priz_doruc;
          public GString filtr_format;
          public GString povol_sl;
      }
      public GReaderWflcdrz(GUserProcess userProcess) : base(userProcess)
      {}
      public override object GetDto() {
          return Data;
      }
      [Field(IsKey = true)]
      public GInt16 DruhZas { get {
          return GInt16.Parse(Data.druh_zas, true);
      } }
      [Field]
      public GString DruhZasTxt { get {
          return GString.Parse(Data.druh_zas_txt,(ushort)50, true);
      } }
      [Field]
      public GInt16 KV { get {
          return GInt16.Parse(Data.k_v, true);
      } }
      [Field]
      public GInt16 Aktivita { get {
          return GInt16.Parse(Data.aktivita, true);
      } }
      [Field]
      public GString KXml { get {
          return GString.Parse(Data.k_xml,(ushort)254, true);
      } }
      [Field]
      public GString DruhZasZkr { get {
          return GString.Parse(Data.druh_zas_zkr,(ushort)5, true);
      } }
      [Field]
      public GInt16 PrizZahr { get {
          return GInt16.Parse(Data.priz_zahr, true);
      } }
      [Field]
      public GInt16 PrizDoruc { get {
          return GInt16.Parse(Data.priz_doruc, true);
      } }
      [Field]
      public GString FiltrFormat { get {
          return GString.Parse(Data.filtr_format,(ushort)50, true);
      } }
      [Field]
      public GString PovolSl { get {
          return GString.Parse(Data.povol_sl,(ushort)100, true);
      } }
      protected override void InternalClear() {
          Data = new Dto();
      }
      private GBaseFilter<GInt16> m_FilterDruhZas = new GBaseFilter<GInt16>();
      [Filter(FilterColumn="druh_zas")]
      public GBaseFilter<GInt16> FilterDruhZas { 
          get { return m_FilterDruhZas; }
          set {
              m_FilterDruhZas = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GString> m_FilterDruhZasTxt = new GBaseFilter<GString>();
      [Filter(FilterColumn="druh_zas_txt")]
      public GBaseFilter<GString> FilterDruhZasTxt { 
          get { return m_FilterDruhZasTxt; }
          set {
              m_FilterDruhZasTxt = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
      [Filter(FilterColumn="k_v")]
      public GBaseFilter<GInt16> FilterKV { 
          get { return m_FilterKV; }
          set {
              m_FilterKV = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16(100));
      [Filter(FilterColumn="aktivita")]
      public GBaseFilter<GInt16> FilterAktivita { 
          get { return m_FilterAktivita; }
          set {
              m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();
      [Filter(FilterColumn="k_xml")]
      public GBaseFilter<GString> FilterKXml { 
          get { return m_FilterKXml; }
          set {
              m_FilterKXml = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GString> m_FilterDruhZasZkr = new GBaseFilter<GString>();
      [Filter(FilterColumn="druh_zas_zkr")]
      public GBaseFilter<GString> FilterDruhZasZkr { 
          get { return m_FilterDruhZasZkr; }
          set {
              m_FilterDruhZasZkr = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GInt16> m_FilterPrizZahr = new GBaseFilter<GInt16>();
      [Filter(FilterColumn="priz_zahr")]
      public GBaseFilter<GInt16> FilterPrizZahr { 
          get { return m_FilterPrizZahr; }
          set {
              m_FilterPrizZahr = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GInt16> m_FilterPrizDoruc = new GBaseFilter<GInt16>();
      [Filter(FilterColumn="priz_doruc")]
      public GBaseFilter<GInt16> FilterPrizDoruc { 
          get { return m_FilterPrizDoruc; }
          set {
              m_FilterPrizDoruc = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GString> m_FilterFiltrFormat = new GBaseFilter<GString>();
      [Filter(FilterColumn="filtr_format")]
      public GBaseFilter<GString> FilterFiltrFormat { 
          get { return m_FilterFiltrFormat; }
          set {
              m_FilterFiltrFormat = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GBaseFilter<GString> m_FilterPovolSl = new GBaseFilter<GString>();
      [Filter(FilterColumn="povol_sl")]
      public GBaseFilter<GString> FilterPovolSl { 
          get { return m_FilterPovolSl; }
          set {
              m_FilterPovolSl = GAppLogicClient.CheckNullFilter(value);
          }
      }
      private GPlusFilter<FilterWflcdrz> m_FilterGplus;
      [Filter(FilterColumn="gplus")]
      public GPlusFilter<FilterWflcdrz> FilterGplus {
          get { return m_FilterGplus; }
          set { m_FilterGplus = value; }
      }
      private bool m_FilterNeurceno;
      [Filter]
      public bool FilterNeurceno {
          get { return m_FilterNeurceno; }
          set { m_FilterNeurceno = value; }
      }

      protected virtual GFilter<FilterWflcdrz>[] GetFilters() {
          return new GFilter<FilterWflcdrz>[] {
              new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.druh_zas, FilterDruhZas),
              new GFilter<FilterWflcdrz, GString>(FilterWflcdrz.druh_zas_txt, FilterDruhZasTxt),
              new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.k_v, FilterKV),
              new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.aktivita, FilterAktivita),
              new GFilter<FilterWflcdrz, GString>(FilterWflcdrz.k_xml, FilterKXml),
              new GFilter<FilterWflcdrz, GString>(FilterWflcdrz.druh_zas_zkr, FilterDruhZasZkr),
              new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.priz_zahr, FilterPrizZahr),
              new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.priz_doruc, FilterPrizDoruc),
              new GFilter<FilterWflcdrz, GString>(FilterWflcdrz.filtr_format, FilterFiltrFormat),
              new GFilter<FilterWflcdrz, GString>(FilterWflcdrz.povol_sl, FilterPovolSl),
              FilterGplus,
              FilterNeurceno ? 
                new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.druh_zas, OperatorEnum.GreaterThan, new GInt16(0)) :
                new GFilter<FilterWflcdrz, GInt16>(FilterWflcdrz.druh_zas)
          };
      }
    public override IGAppLogicDataRequest CreateRequest() {
        return new GAppLogicDataRequest<GFilter<FilterWflcdrz>>() {
            Filters = GetFilters()
        };
    }

      protected override DataTable ReadDbData() {
          return ReadDbDataFiltered(GetFilters());
      }
      public SeznamDataTable ReadData(params GFilter<FilterWflcdrz>[] filters) {
          return ReadDbDataFiltered(GFilter<FilterWflcdrz>.JoinFilters(GetFilters(), filters));
      }
    protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterWflcdrz>[] filters) {
        try {
            OnDbReadStart();
            return Reader.GetData(filters.Shrink());
        } finally {
            OnDbReadEnd();
        }
    }
      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
          return ReadData((GAppLogicDataRequest<GFilter<FilterWflcdrz>>) c);
      }

      public virtual GAppLogicData<Dto> ReadData(
        GAppLogicDataRequest<GFilter<FilterWflcdrz>> c) {
          return new GAppLogicData<Dto>(c, 
            ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
      }
      protected override void InternalSetData(DataRow row) {
          SeznamRow rec = (SeznamRow) row;
          Data.druh_zas = rec.druh_zas;
          Data.druh_zas_txt = rec.druh_zas_txt.Trimmed;
          Data.k_v = rec.k_v;
          Data.aktivita = rec.aktivita;
          Data.k_xml = rec.k_xml.Trimmed;
          Data.druh_zas_zkr = rec.druh_zas_zkr.Trimmed;
          Data.priz_zahr = rec.priz_zahr;
          Data.priz_doruc = rec.priz_doruc;
          Data.filtr_format = rec.filtr_format.Trimmed;
          Data.povol_sl = rec.povol_sl.Trimmed;
      }
      public void CopyFrom(GReaderWflcdrz from) {
          Data = GDtoConverter.DeepClone(from.Data);
          m_bDataValid = from.DataValid;
      }
      public bool SetValidData(
        GInt16 druh_zas, 
        GString druh_zas_txt, 
        GInt16 k_v, 
        GInt16 aktivita, 
        GString k_xml, 
        GString druh_zas_zkr, 
        GInt16 priz_zahr, 
        GInt16 priz_doruc, 
        GString filtr_format, 
        GString povol_sl) 
      {
          if (druh_zas == null || druh_zas.IsNull) {
              Clear();
              return false;
          }
          Data.druh_zas = druh_zas;
          Data.druh_zas_txt = druh_zas_txt;
          Data.k_v = k_v;
          Data.aktivita = aktivita;
          Data.k_xml = k_xml;
          Data.druh_zas_zkr = druh_zas_zkr;
          Data.priz_zahr = priz_zahr;
          Data.priz_doruc = priz_doruc;
          Data.filtr_format = filtr_format;
          Data.povol_sl = povol_sl;
          
          m_bDataValid = true;
          return true;
      }
      public bool SetValidData(GInt16 druh_zas) {
          if (druh_zas == null || druh_zas.IsNull) {
              Clear();
              return false;
          }
          if (DataValid && druh_zas.Equals(Data.druh_zas)) {
              return true;
          }
          SeznamDataTable t = ReadDbDataFiltered(
            new GFilter<FilterWflcdrz>(FilterWflcdrz.druh_zas, druh_zas));
          return SetValidData(t);
      }
      public override void SetValidDataFromKeys(string[] keys) {
          SetValidData(GInt16.Parse(keys[0]));
      }
      public override object Verify(Object o) {
          return Verify((Dto) o);
      }
      public virtual Dto Verify(Dto o) {
          SetValidData(o.druh_zas);
          return Data;
      }
  }
}
