namespace Telvovio.ControlsLogic.Client
{
    using System.Data;
    using System.CodeDom.Compiler;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using static Telvovio.General.ApplicationClient.GDataReader;
    using Telvovio.ControlsLogic.Interface;

    [DataSource(typeof(IGEkocodu), typeof(GEkocoduDataSet.SeznamDataTable), typeof(FilterEkocodu))]

    [Field("typ_oduk", IsKey = true)]
    [Field("typ_oduk_txt", 31850184, 100)]
    [Field("k_v")]

    [Filter("typ_oduk")]
    [Filter("typ_oduk_txt")]
    [Filter("k_v")]

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkocodu : GDataReader, ELDENIAClientGenerator482
    {
        private IGEkocodu m_Reader = null;
        protected virtual IGEkocodu Reader
        {
            get
            {
                if (null == m_Reader) m_Reader = (IGEkocodu)UserProcess.CreateObject(typeof(IGEkocodu));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        
        public GReaderEkocodu(GUserProcess userProcess)
            : base(userProcess)
        {}
        
        public Dto Data = new Dto();

        public class Dto: IGDto
        {
            [GKey] 
            public GInt16 typ_oduk;
            public GString typ_oduk_txt;
            public GInt16 k_v;
        }

        public override object GetDto() { return Data; }

        [Field(IsKey = true)]
        public GInt16 TypOduk { get { return GInt16.Parse(Data.typ_oduk); } }

        [Field]
        public GString TypOdukTxt { get { return GString.Parse(Data.typ_oduk_txt, 50); } }

        [Field]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v); } }

        protected override void InternalClear()
        { 
            Data = new Dto(); 
        }

        private GBaseFilter<GInt16> m_FilterTypOduk = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="typ_oduk")]
        public GBaseFilter<GInt16> FilterTypOduk 
        { 
            get => m_FilterTypOduk; 
            set => m_FilterTypOduk = GAppLogicClient.CheckNullFilter(value);
        }
        
        private GBaseFilter<GString> m_FilterTypOdukTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn="typ_oduk_txt")]
        public GBaseFilter<GString> FilterTypOdukTxt 
        { 
            get => m_FilterTypOdukTxt; 
            set => m_FilterTypOdukTxt = GAppLogicClient.CheckNullFilter(value);
        }
        
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="k_v")]
        public GBaseFilter<GInt16> FilterKV 
        { 
            get => m_FilterKV; 
            set => m_FilterKV = GAppLogicClient.CheckNullFilter(value);
        }
        
        protected virtual GFilter<FilterEkocodu>[] GetFilters()
        {
            return new GFilter<FilterEkocodu>[]
            {
                new GFilter<FilterEkocodu, GInt16> (FilterEkocodu.typ_oduk, this.FilterTypOduk),
                new GFilter<FilterEkocodu, GString> (FilterEkocodu.typ_oduk_txt, this.FilterTypOdukTxt),
                new GFilter<FilterEkocodu, GInt16> (FilterEkocodu.k_v, this.FilterKV),
            };
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkocodu>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public GEkocoduDataSet.SeznamDataTable ReadData(params GFilter<FilterEkocodu>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkocodu>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GEkocoduDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkocodu>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally { OnDbReadEnd(); }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkocodu>>)c);
        }
        
        public virtual GAppLogicData<GReaderEkocodu.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocodu>> c)
        {
            return new GAppLogicData<GReaderEkocodu.Dto>(c, GDtoConverter.ToDtoList<GReaderEkocodu.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkocoduDataSet.SeznamRow r = (GEkocoduDataSet.SeznamRow)row;
            Data.typ_oduk = r.typ_oduk;
            Data.typ_oduk_txt = r.typ_oduk_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderEkocodu from)
        { 
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_oduk, GString typ_oduk_txt, GInt16 k_v)
        {
            if (GDbType.IsNotSet(typ_oduk)) { Clear(); return false; }
            this.Data.typ_oduk = typ_oduk;
            this.Data.typ_oduk_txt = typ_oduk_txt;
            this.Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 typ_oduk)
        {
            if (GDbType.IsNotSet(typ_oduk)) { this.Clear(); return false; }
            if (DataValid && typ_oduk.Equals(Data.typ_oduk)) return true;
            var result =  ReadDbDataFiltered(new GFilter<FilterEkocodu>(FilterEkocodu.typ_oduk, typ_oduk));
            return base.SetValidData(result);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderEkocodu.Dto)o);
        }

        public virtual GReaderEkocodu.Dto Verify(GReaderEkocodu.Dto o)
        {
            SetValidData(o.typ_oduk);
            return Data;
        }

    }

}
