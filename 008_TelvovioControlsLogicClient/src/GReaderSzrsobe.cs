namespace Telvovio.ControlsLogic.Client {

[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGSzrsobe), typeof(Telvovio.ControlsLogic.Interface.GSzrsobeDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSzrsobe))]
[Telvovio.General.ApplicationClient.GDataReader.Field("obec_kod", IsKey=true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("obec_nazev", 31850104, 100)]
[Telvovio.General.ApplicationClient.GDataReader.Field("okres_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Field("okres_nazev", 31850105, 100)]
[Telvovio.General.ApplicationClient.GDataReader.Field("pou_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]

[Telvovio.General.ApplicationClient.GDataReader.Filter("obec_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("obec_nazev")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("okres_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("pou_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderSzrsobe : Telvovio.General.ApplicationClient.GDataReader,
    Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
       
    private Telvovio.ControlsLogic.Interface.IGSzrsobe m_Reader = null;
    protected virtual Telvovio.ControlsLogic.Interface.IGSzrsobe Reader {
        get {
            if (m_Reader == null) {
                m_Reader = (Telvovio.ControlsLogic.Interface.IGSzrsobe)UserProcess.CreateObject(
                                                                     typeof(Telvovio.ControlsLogic.Interface.IGSzrsobe));
            }
            return m_Reader;
        }
        set {
            m_Reader = value;
        }
    }

    public class Dto : Telvovio.General.IGDto {
		[Telvovio.General.GKey()]
		public Telvovio.General.GInt32 obec_kod = null;
		public Telvovio.General.GString obec_nazev = null;
		public Telvovio.General.GInt16 okres_kod = null;
		public Telvovio.General.GString okres_nazev = null;
		public Telvovio.General.GInt16 pou_kod = null;
		public Telvovio.General.GInt16 aktivita = null;


        public Dto() {
        }
    } // Dto

    public Dto Data = new Dto();


    private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterObecKod =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterObecNazev =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterOkresKod =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterPouKod =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>((Telvovio.General.GInt16)100); // default

    public GReaderSzrsobe(Telvovio.General.ApplicationClient.GUserProcess userProcess)
        : base(userProcess) {
    }

    public override object GetDto() {
        return Data;
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
    public Telvovio.General.GInt32 ObecKod {
        get { return Telvovio.General.GInt32.Parse(Data.obec_kod, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GString ObecNazev {
        get { return Telvovio.General.GString.Parse(Data.obec_nazev, 48, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GInt16 OkresKod {
        get { return Telvovio.General.GInt16.Parse(Data.okres_kod, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GString OkresNazev {
        get { return Telvovio.General.GString.Parse(Data.okres_nazev, 65535, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GInt16 PouKod {
        get { return Telvovio.General.GInt16.Parse(Data.pou_kod, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GInt16 Aktivita {
        get { return Telvovio.General.GInt16.Parse(Data.aktivita, true); }
    }

    protected override void InternalClear() {
        Data = new Dto();
    }
    
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "obec_kod")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterObecKod {
        get {
            return m_FilterObecKod;
        }
        set {
            m_FilterObecKod = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "obec_nazev")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterObecNazev {
        get {
            return m_FilterObecNazev;
        }
        set {
            m_FilterObecNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "okres_kod")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterOkresKod {
        get {
            return m_FilterOkresKod;
        }
        set {
            m_FilterOkresKod = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "pou_kod")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterPouKod {
        get {
            return m_FilterPouKod;
        }
        set {
            m_FilterPouKod = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "aktivita")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita {
        get {
            return m_FilterAktivita;
        }
        set {
            m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>[] GetFilters() {
        return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>[] {
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe, Telvovio.General.GInt32>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobe.obec_kod,
                                          FilterObecKod),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe, Telvovio.General.GString>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobe.obec_nazev,
                                          FilterObecNazev),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe, Telvovio.General.GInt16>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobe.okres_kod,
                                          FilterOkresKod),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe, Telvovio.General.GInt16>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobe.pou_kod,
                                          FilterPouKod),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe, Telvovio.General.GInt16>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobe.aktivita,
                                          FilterAktivita)                                                         ,
                };
    }

    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
        return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>>() {
            Filters = GetFilters()
        };
    }

    protected override System.Data.DataTable ReadDbData() {
        return ReadDbDataFiltered(GetFilters());
    }

    public Telvovio.ControlsLogic.Interface.GSzrsobeDataSet.SeznamDataTable ReadData(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>[] filters) {
        return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>.JoinFilters(
                  GetFilters(), filters));
    }

    protected virtual Telvovio.ControlsLogic.Interface.GSzrsobeDataSet.SeznamDataTable ReadDbDataFiltered(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>[] filters) {
        try {
            OnDbReadStart();
            return Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
        }
        finally {
            OnDbReadEnd();
        }
    }

    public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(
        Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) {
        return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>>
                       )c);
    }

    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto>
                                                                         ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest
                                                                                                                      <Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe
                                                                                                                                                                             >
                                                                                                                                                                              >
                                                                                                                      c) {
        return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>((Telvovio.General.ApplicationInterface.IGAppLogicDataRequest
                                                                                                                                )c,
                                                                     Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(
                                                                                                            c.Filters)));
    }

    protected override void InternalSetData(System.Data.DataRow row) {
        Telvovio.ControlsLogic.Interface.GSzrsobeDataSet.SeznamRow r = (Telvovio.ControlsLogic.Interface.GSzrsobeDataSet.SeznamRow
                                                                     )row;
        Data.obec_kod = r.obec_kod;
        Data.obec_nazev = r.obec_nazev.Trimmed;
        Data.okres_kod = r.okres_kod;
        Data.okres_nazev = r.okres_nazev.Trimmed;
        Data.pou_kod = r.pou_kod;
        Data.aktivita = r.aktivita;
    }

    public void CopyFrom(GReaderSzrsobe from) {
        Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    public bool SetValidData(Telvovio.General.GInt32 obec_kod,
                             Telvovio.General.GString obec_nazev,
                             Telvovio.General.GInt16 okres_kod,
                             Telvovio.General.GString okres_nazev,
                             Telvovio.General.GInt16 pou_kod,
                             Telvovio.General.GInt16 aktivita) {
        if ((obec_kod == null) || obec_kod.IsNull) {
            Clear();
            return false;
        }
        Data.obec_kod = obec_kod;
        Data.obec_nazev = obec_nazev;
        Data.okres_kod = okres_kod;
        Data.okres_nazev = okres_nazev;
        Data.pou_kod = pou_kod;
        Data.aktivita = aktivita;
        m_bDataValid = true;
        return true;
    }

    public bool SetValidData(Telvovio.General.GInt32 obec_kod) {
        if ((obec_kod == null) || obec_kod.IsNull) {
            Clear();
            return false;
        }
        else if (DataValid && obec_kod.Equals(Data.obec_kod)) {
            return true;
        }
        var t = ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobe>(
                    Telvovio.ControlsLogic.Interface.FilterSzrsobe.obec_kod, obec_kod));
        return SetValidData(t);
    }

    public override void SetValidDataFromKeys(string[] keys) {
        SetValidData(Telvovio.General.GInt32.Parse(keys[0]));
    }

    public override object Verify(object o) {
        return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o) {
        SetValidData(o.obec_kod);
        return Data;
    }
} // class GReaderSzrsobe
} // namespace Telvovio.ControlsLogic.Client
