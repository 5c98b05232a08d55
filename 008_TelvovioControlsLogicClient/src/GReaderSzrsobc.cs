namespace Telvovio.ControlsLogic.Client {

[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGSzrsobc), typeof(Telvovio.ControlsLogic.Interface.GSzrsobcDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterSzrsobc))]
[Telvovio.General.ApplicationClient.GDataReader.Field("cast_obce_kod", IsKey=true)]
[Telvovio.General.ApplicationClient.GDataReader.Field("cast_obce_nazev", 31850103, 100)]
[Telvovio.General.ApplicationClient.GDataReader.Field("obec_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Field("obec_nazev", 31850104, 100)]
[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]

[Telvovio.General.ApplicationClient.GDataReader.Filter("cast_obce_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("cast_obce_nazev")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("obec_kod")]
[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
public class GReaderSzrsobc : Telvovio.General.ApplicationClient.GDataReader,
    Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
       
    private Telvovio.ControlsLogic.Interface.IGSzrsobc m_Reader = null;
    protected virtual Telvovio.ControlsLogic.Interface.IGSzrsobc Reader {
        get {
            if (m_Reader == null) {
                m_Reader = (Telvovio.ControlsLogic.Interface.IGSzrsobc)UserProcess.CreateObject(
                                                                     typeof(Telvovio.ControlsLogic.Interface.IGSzrsobc));
            }
            return m_Reader;
        }
        set {
            m_Reader = value;
        }
    }

    public class Dto : Telvovio.General.IGDto {
		[Telvovio.General.GKey()]
		public Telvovio.General.GInt32 cast_obce_kod = null;
		public Telvovio.General.GString cast_obce_nazev = null;
		public Telvovio.General.GInt32 obec_kod = null;
		public Telvovio.General.GString obec_nazev = null;
		public Telvovio.General.GInt16 aktivita = null;


        public Dto() {
        }
    } // Dto

    public Dto Data = new Dto();


    private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterCastObceKod =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterCastObceNazev =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterObecKod =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();
    private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita =
                                                              new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>((Telvovio.General.GInt16)100); // default

    public GReaderSzrsobc(Telvovio.General.ApplicationClient.GUserProcess userProcess)
        : base(userProcess) {
    }

    public override object GetDto() {
        return Data;
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field(IsKey = true)]
    public Telvovio.General.GInt32 CastObceKod {
        get { return Telvovio.General.GInt32.Parse(Data.cast_obce_kod, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GString CastObceNazev {
        get { return Telvovio.General.GString.Parse(Data.cast_obce_nazev, 48, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GInt32 ObecKod {
        get { return Telvovio.General.GInt32.Parse(Data.obec_kod, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GString ObecNazev {
        get { return Telvovio.General.GString.Parse(Data.obec_nazev, 65535, true); }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Field()]
    public Telvovio.General.GInt16 Aktivita {
        get { return Telvovio.General.GInt16.Parse(Data.aktivita, true); }
    }

    protected override void InternalClear() {
        Data = new Dto();
    }
    
    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "cast_obce_kod")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterCastObceKod {
        get {
            return m_FilterCastObceKod;
        }
        set {
            m_FilterCastObceKod = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "cast_obce_nazev")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterCastObceNazev {
        get {
            return m_FilterCastObceNazev;
        }
        set {
            m_FilterCastObceNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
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

    [Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn = "aktivita")]
    public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita {
        get {
            return m_FilterAktivita;
        }
        set {
            m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);
        }
    }

    protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>[] GetFilters() {
        return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>[] {
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc, Telvovio.General.GInt32>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobc.cast_obce_kod,
                                          FilterCastObceKod),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc, Telvovio.General.GString>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobc.cast_obce_nazev,
                                          FilterCastObceNazev),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc, Telvovio.General.GInt32>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobc.obec_kod,
                                          FilterObecKod),
                  new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc, Telvovio.General.GInt16>(
                                          Telvovio.ControlsLogic.Interface.FilterSzrsobc.aktivita,
                                          FilterAktivita)                                                         ,
                };
    }

    public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() {
        return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>>() {
            Filters = GetFilters()
        };
    }

    protected override System.Data.DataTable ReadDbData() {
        return ReadDbDataFiltered(GetFilters());
    }

    public Telvovio.ControlsLogic.Interface.GSzrsobcDataSet.SeznamDataTable ReadData(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>[] filters) {
        return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>.JoinFilters(
                  GetFilters(), filters));
    }

    protected virtual Telvovio.ControlsLogic.Interface.GSzrsobcDataSet.SeznamDataTable ReadDbDataFiltered(
        params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>[] filters) {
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
        return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>>
                       )c);
    }

    public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto>
                                                                         ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest
                                                                                                                      <Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc
                                                                                                                                                                             >
                                                                                                                                                                              >
                                                                                                                      c) {
        return new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>((Telvovio.General.ApplicationInterface.IGAppLogicDataRequest
                                                                                                                                )c,
                                                                     Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(
                                                                                                            c.Filters)));
    }

    protected override void InternalSetData(System.Data.DataRow row) {
        Telvovio.ControlsLogic.Interface.GSzrsobcDataSet.SeznamRow r = (Telvovio.ControlsLogic.Interface.GSzrsobcDataSet.SeznamRow
                                                                     )row;
        Data.cast_obce_kod = r.cast_obce_kod;
        Data.cast_obce_nazev = r.cast_obce_nazev.Trimmed;
        Data.obec_kod = r.obec_kod;
        Data.obec_nazev = r.obec_nazev.Trimmed;
        Data.aktivita = r.aktivita;
    }

    public void CopyFrom(GReaderSzrsobc from) {
        Data = Telvovio.General.GDtoConverter.DeepClone(from.Data);
        m_bDataValid = from.DataValid;
    }

    public bool SetValidData(Telvovio.General.GInt32 cast_obce_kod,
                             Telvovio.General.GString cast_obce_nazev,
                             Telvovio.General.GInt32 obec_kod,
                             Telvovio.General.GString obec_nazev,
                             Telvovio.General.GInt16 aktivita) {
        if ((cast_obce_kod == null) || cast_obce_kod.IsNull) {
            Clear();
            return false;
        }
        Data.cast_obce_kod = cast_obce_kod;
        Data.cast_obce_nazev = cast_obce_nazev;
        Data.obec_kod = obec_kod;
        Data.obec_nazev = obec_nazev;
        Data.aktivita = aktivita;
        m_bDataValid = true;
        return true;
    }

    public bool SetValidData(Telvovio.General.GInt32 cast_obce_kod) {
        if ((cast_obce_kod == null) || cast_obce_kod.IsNull) {
            Clear();
            return false;
        }
        else if (DataValid && cast_obce_kod.Equals(Data.cast_obce_kod)) {
            return true;
        }
        var t = ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterSzrsobc>(
                    Telvovio.ControlsLogic.Interface.FilterSzrsobc.cast_obce_kod, cast_obce_kod));
        return SetValidData(t);
    }

    public override void SetValidDataFromKeys(string[] keys) {
        SetValidData(Telvovio.General.GInt32.Parse(keys[0]));
    }

    public override object Verify(object o) {
        return Verify((Dto)o);
    }

    public virtual Dto Verify(Dto o) {
        SetValidData(o.cast_obce_kod);
        return Data;
    }
} // class GReaderSzrsobc
} // namespace Telvovio.ControlsLogic.Client
