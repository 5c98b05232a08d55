namespace Telvovio.ControlsLogic.Client
{
    using System;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using System.CodeDom.Compiler;
    using System.Data;
    using Telvovio.ControlsLogic.Interface;

    /// <summary>
    ///  reader k tabulce `ginspsc` - psč
    /// </summary>
    [GeneratedCode("ELDENIAClientGenerator482","482.45.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(IGGinspsc), typeof(GGinspscDataSet.SeznamDataTable), typeof(FilterGinspsc))]

    // fields
    [Field("stat", IsKey = true)]
    [Field("psc", 31850069, 50, IsKey = true)]
    [Field("posta", 31850070, 120)]
    [Field("aktivita")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Field("dat_mpd")]
    [Field("ixs_lpc")]
    [Field("stat_txt", 31850076, 150)]
    // depenancies
    [Dependancy("stat", typeof(GReaderGincsta))]
    // filters
    [Filter("stat")]
    [Filter("psc")]
    [Filter("posta")]
    [Filter("aktivita", DefaultValue=100)]
    [Filter("dat_zmena")]
    [Filter("zmenu_prov")]
    [Filter("dat_mpd")]
    [Filter("ixs_lpc")]
    [Filter("stat_txt")]
    public class GReaderGinspsc: GDataReader, GeneratedBy.ELDENIAClientGenerator482
    {
      private IGGinspsc m_Reader;
      protected virtual IGGinspsc Reader
      {
        [System.Diagnostics.DebuggerStepThrough]
        get => m_Reader == null ? m_Reader = (IGGinspsc) UserProcess.CreateObject(typeof (IGGinspsc)) : m_Reader;
        [System.Diagnostics.DebuggerStepThrough]
        set => m_Reader = value;
      }

      public class Dto: IGDtoWithCompositeKey
      {
          [GKey]
          public GInt16 stat;
          [GKey(Order=1)]
          public GString psc;
          public GString posta;
          public GInt16 aktivita;
          public GDate dat_zmena;
          public GString zmenu_prov;
          public GDate dat_mpd;
          public GString ixs_lpc;
          public GString stat_txt;
      }

      [Dependancy]
      public GReaderGincsta DependancyStat;
      public GReaderGinspsc.Dto Data = new GReaderGinspsc.Dto();
      private GBaseFilter<GInt16> m_FilterStat = new GBaseFilter<GInt16>();
      private GBaseFilter<GString> m_FilterPsc = new GBaseFilter<GString>();
      private GBaseFilter<GString> m_FilterPosta = new GBaseFilter<GString>();
      private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(new GInt16[1]
      {
        (GInt16) (short) 100
      });
      private GBaseFilter<GDate> m_FilterDatZmena = new GBaseFilter<GDate>();
      private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
      private GBaseFilter<GDate> m_FilterDatMpd = new GBaseFilter<GDate>();
      private GBaseFilter<GString> m_FilterIxsLpc = new GBaseFilter<GString>();
      private GBaseFilter<GString> m_FilterStatTxt = new GBaseFilter<GString>();

      public GReaderGinspsc(GUserProcess userProcess)
        : base(userProcess)
      {
      }

      public override object GetDto() => (object) this.Data;

      [Field(IsKey = true)]
      public GInt16 Stat => GInt16.Parse((object) this.Data.stat, true);

      [Field(IsKey = true)]
      public GString Psc => GString.Parse((object) this.Data.psc, (ushort) 12, true);

      [Field]
      public GString Posta => GString.Parse((object) this.Data.posta, (ushort) 50, true);

      [Field]
      public GInt16 Aktivita => GInt16.Parse((object) this.Data.aktivita, true);

      [Field]
      public GDate DatZmena => GDate.Parse((object) this.Data.dat_zmena, true);

      [Field]
      public GString ZmenuProv => GString.Parse((object) this.Data.zmenu_prov, (ushort) 12, true);

      [Field]
      public GDate DatMpd => GDate.Parse((object) this.Data.dat_mpd, true);

      [Field]
      public GString IxsLpc => GString.Parse((object) this.Data.ixs_lpc, (ushort) 12, true);

      [Field]
      public GString StatTxt => GString.Parse((object) this.Data.stat_txt, (ushort) 254, true);

      protected override void InternalClear() => this.Data = new GReaderGinspsc.Dto();

      [Filter(FilterColumn = "stat")]
      public GBaseFilter<GInt16> FilterStat
      {
        get => this.m_FilterStat;
        set => this.m_FilterStat = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }

      [Filter(FilterColumn = "psc")]
      public GBaseFilter<GString> FilterPsc
      {
        get => this.m_FilterPsc;
        set => this.m_FilterPsc = GAppLogicClient.CheckNullFilter<GString>(value);
      }

      [Filter(FilterColumn = "posta")]
      public GBaseFilter<GString> FilterPosta
      {
        get => this.m_FilterPosta;
        set => this.m_FilterPosta = GAppLogicClient.CheckNullFilter<GString>(value);
      }

      [Filter(FilterColumn = "aktivita")]
      public GBaseFilter<GInt16> FilterAktivita
      {
        get => this.m_FilterAktivita;
        set => this.m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
      }

      [Filter(FilterColumn = "dat_zmena")]
      public GBaseFilter<GDate> FilterDatZmena
      {
        get => this.m_FilterDatZmena;
        set => this.m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDate>(value);
      }

      [Filter(FilterColumn = "zmenu_prov")]
      public GBaseFilter<GString> FilterZmenuProv
      {
        get => this.m_FilterZmenuProv;
        set => this.m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value);
      }

      [Filter(FilterColumn = "dat_mpd")]
      public GBaseFilter<GDate> FilterDatMpd
      {
        get => this.m_FilterDatMpd;
        set => this.m_FilterDatMpd = GAppLogicClient.CheckNullFilter<GDate>(value);
      }

      [Filter(FilterColumn = "ixs_lpc")]
      public GBaseFilter<GString> FilterIxsLpc
      {
        get => this.m_FilterIxsLpc;
        set => this.m_FilterIxsLpc = GAppLogicClient.CheckNullFilter<GString>(value);
      }

      [Filter(FilterColumn = "stat_txt")]
      public GBaseFilter<GString> FilterStatTxt
      {
        get => this.m_FilterStatTxt;
        set => this.m_FilterStatTxt = GAppLogicClient.CheckNullFilter<GString>(value);
      }

      protected virtual GFilter<FilterGinspsc>[] GetFilters() => new GFilter<FilterGinspsc>[10]
      {
        new GFilter<FilterGinspsc, GInt16>(FilterGinspsc.stat, this.FilterStat),
        new GFilter<FilterGinspsc, GString>(FilterGinspsc.psc, this.FilterPsc),
        new GFilter<FilterGinspsc, GString>(FilterGinspsc.posta, this.FilterPosta),
        new GFilter<FilterGinspsc, GInt16>(FilterGinspsc.aktivita, this.FilterAktivita),
        new GFilter<FilterGinspsc, GDate>(FilterGinspsc.dat_zmena, this.FilterDatZmena),
        new GFilter<FilterGinspsc, GString>(FilterGinspsc.zmenu_prov, this.FilterZmenuProv),
        new GFilter<FilterGinspsc, GDate>(FilterGinspsc.dat_mpd, this.FilterDatMpd),
        new GFilter<FilterGinspsc, GString>(FilterGinspsc.ixs_lpc, this.FilterIxsLpc),
        new GFilter<FilterGinspsc, GString>(FilterGinspsc.stat_txt, this.FilterStatTxt),
        new GFilter<FilterGinspsc, GInt16>(FilterGinspsc.stat, this.DependancyStat == null || !this.DependancyStat.DataValid ? new GBaseFilter<GInt16>() : new GBaseFilter<GInt16>(new GInt16[1] { this.DependancyStat.Stat }))
      };

      public override IGAppLogicDataRequest CreateRequest() => (IGAppLogicDataRequest) new GAppLogicDataRequest<GFilter<FilterGinspsc>>()
      {
        Filters = this.GetFilters()
      };

      protected override DataTable ReadDbData() => (DataTable) this.ReadDbDataFiltered(this.GetFilters());

      public GGinspscDataSet.SeznamDataTable ReadData(
        params GFilter<FilterGinspsc>[] filters)
      {
        return this.ReadDbDataFiltered(GFilter<FilterGinspsc>.JoinFilters(this.GetFilters(), filters));
      }

      protected virtual GGinspscDataSet.SeznamDataTable ReadDbDataFiltered(
        params GFilter<FilterGinspsc>[] filters)
      {
        try
        {
          this.OnDbReadStart();
          return this.Reader.GetData(filters.Shrink<FilterGinspsc>());
        }
        finally
        {
          this.OnDbReadEnd();
        }
      }

      public override IGAppLogicData ReadData(IGAppLogicDataRequest c) => (IGAppLogicData) this.ReadData((GAppLogicDataRequest<GFilter<FilterGinspsc>>) c);

      public virtual GAppLogicData<GReaderGinspsc.Dto> ReadData(
        GAppLogicDataRequest<GFilter<FilterGinspsc>> c)
      {
        return new GAppLogicData<GReaderGinspsc.Dto>((IGAppLogicDataRequest) c, this.ReadDbDataFiltered(c.Filters).ToDtoList<GReaderGinspsc.Dto>());
      }

      protected override void InternalSetData(DataRow row)
      {
        GGinspscDataSet.SeznamRow seznamRow = (GGinspscDataSet.SeznamRow) row;
        this.Data.stat = seznamRow.stat;
        this.Data.psc = (GString) seznamRow.psc.Trimmed;
        this.Data.posta = (GString) seznamRow.posta.Trimmed;
        this.Data.aktivita = seznamRow.aktivita;
        this.Data.dat_zmena = seznamRow.dat_zmena;
        this.Data.zmenu_prov = (GString) seznamRow.zmenu_prov.Trimmed;
        this.Data.dat_mpd = seznamRow.dat_mpd;
        this.Data.ixs_lpc = (GString) seznamRow.ixs_lpc.Trimmed;
        this.Data.stat_txt = (GString) seznamRow.stat_txt.Trimmed;
      }

      public void CopyFrom(GReaderGinspsc from) { this.Data = GDtoConverter.DeepClone(from.Data); this.m_bDataValid = from.DataValid; }

      public bool SetValidData(
        GInt16 stat,
        GString psc,
        GString posta,
        GInt16 aktivita,
        GDate dat_zmena,
        GString zmenu_prov,
        GDate dat_mpd,
        GString ixs_lpc,
        GString stat_txt)
      {
        if (((GDbType) (object) stat == null || ((GDbType) stat).IsNull) | ((GDbType) (object) psc == null || ((GDbType) psc).IsNull))
        {
          this.Clear();
          return false;
        }
        this.Data.stat = stat;
        this.Data.psc = psc;
        this.Data.posta = posta;
        this.Data.aktivita = aktivita;
        this.Data.dat_zmena = dat_zmena;
        this.Data.zmenu_prov = zmenu_prov;
        this.Data.dat_mpd = dat_mpd;
        this.Data.ixs_lpc = ixs_lpc;
        this.Data.stat_txt = stat_txt;
        this.m_bDataValid = true;
        return true;
      }

      public bool SetValidData(GInt16 stat, GString psc)
      {
        if (((GDbType) (object) stat == null || ((GDbType) stat).IsNull) | ((GDbType) (object) psc == null || ((GDbType) psc).IsNull))
        {
          this.Clear();
          return false;
        }
        if (this.DataValid && ((object) stat).Equals((object) this.Data.stat) && ((object) psc).Equals((object) this.Data.psc))
          return true;
        return base.SetValidData((DataTable) this.ReadDbDataFiltered(
          new GFilter<FilterGinspsc>(FilterGinspsc.stat, new GBaseFilter<IGDbType>(new IGDbType[1] { stat })),
          new GFilter<FilterGinspsc>(FilterGinspsc.psc, new GBaseFilter<IGDbType>(new IGDbType[1] { psc }))));
      }

      public override void SetValidDataFromKeys(string[] keys) => this.SetValidData(GInt16.Parse(keys[0]), GString.Parse((object) keys[1]));

      public override object Verify(object o) => (object) this.Verify((GReaderGinspsc.Dto) o);

      public virtual GReaderGinspsc.Dto Verify(GReaderGinspsc.Dto o)
      {
        this.SetValidData(o.stat, o.psc);
        return this.Data;
      }

      public GGinspscDataSet.SeznamDataTable GetData(
        GOrderBy<OrderGinspsc>[] orderBy,
        params GFilter<FilterGinspsc>[] filters)
      {
        return this.Reader.GetData(orderBy, filters.Shrink<FilterGinspsc>());
      }

      [Propagate]
      public void NovePsc(GInt16 stat, GString psc, GString posta, short aktivita = 100)
      {
        GGinspscDataSet.SeznamRow row = new GGinspscDataSet().Seznam.AddSeznamRow(
            stat,
            psc,
            posta,
            (GInt16) aktivita,
            (GDate) GDateTime.Null,
            GString.Null,
            (GDate) GDateTime.Null,
            GString.Null,
            GString.Null
            );
        this.NovePsc(row);
      }

      public void NovePsc(GGinspscDataSet.SeznamRow row) => this.Reader.NovePsc(row);
    }
}
