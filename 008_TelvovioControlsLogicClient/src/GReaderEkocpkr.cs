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

    [DataSource(typeof(IGEkocpkr), typeof(GEkocpkrDataSet.EkocpkrDataTable), typeof(FilterEkocpkr))]

    [Field("puvod_kur", IsKey = true)]
    [Field("puvod_kur_txt")]

    [Filter("puvod_kur")]
    [Filter("puvod_kur_txt")]

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderEkocpkr : GDataReader, ELDENIAClientGenerator482
    {
        private IGEkocpkr m_Reader = null;
        protected virtual IGEkocpkr Reader
        {
            get
            {
                if (null == m_Reader) m_Reader = (IGEkocpkr)UserProcess.CreateObject(typeof(IGEkocpkr));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        
        public GReaderEkocpkr(GUserProcess userProcess)
            : base(userProcess)
        {}
        
        public Dto Data = new Dto();

        public class Dto: IGDto
        {
            [GKey] 
            public GInt16 puvod_kur;
            public GString puvod_kur_txt;
        }

        public override object GetDto() { return Data; }

        [Field(IsKey = true)]
        public GInt16 PuvodKur { get { return GInt16.Parse(Data.puvod_kur); } }

        [Field]
        public GString PuvodKurTxt { get { return GString.Parse(Data.puvod_kur_txt, 50); } }

        protected override void InternalClear()
        { 
            Data = new Dto(); 
        }

        private GBaseFilter<GInt16> m_FilterPuvodKur = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="puvod_kur")]
        public GBaseFilter<GInt16> FilterPuvodKur 
        { 
            get => m_FilterPuvodKur; 
            set => m_FilterPuvodKur = GAppLogicClient.CheckNullFilter(value);
        }
        
        private GBaseFilter<GString> m_FilterPuvodKurTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn="puvod_kur_txt")]
        public GBaseFilter<GString> FilterPuvodKurTxt 
        { 
            get => m_FilterPuvodKurTxt; 
            set => m_FilterPuvodKurTxt = GAppLogicClient.CheckNullFilter(value);
        }
        
        protected virtual GFilter<FilterEkocpkr>[] GetFilters()
        {
            return new GFilter<FilterEkocpkr>[]
            {
                new GFilter<FilterEkocpkr, GInt16> (FilterEkocpkr.puvod_kur, this.FilterPuvodKur),
                new GFilter<FilterEkocpkr, GString> (FilterEkocpkr.puvod_kur_txt, this.FilterPuvodKurTxt),
            };
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkocpkr>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public GEkocpkrDataSet.EkocpkrDataTable ReadData(params GFilter<FilterEkocpkr>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkocpkr>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GEkocpkrDataSet.EkocpkrDataTable ReadDbDataFiltered(params GFilter<FilterEkocpkr>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkocpkr>>)c);
        }
        
        public virtual GAppLogicData<GReaderEkocpkr.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocpkr>> c)
        {
            return new GAppLogicData<GReaderEkocpkr.Dto>(c, GDtoConverter.ToDtoList<GReaderEkocpkr.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkocpkrDataSet.EkocpkrRow r = (GEkocpkrDataSet.EkocpkrRow)row;
            Data.puvod_kur = r.puvod_kur;
            Data.puvod_kur_txt = r.puvod_kur_txt.Trimmed;
        }

        public void CopyFrom(GReaderEkocpkr from)
        { 
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 puvod_kur, GString puvod_kur_txt)
        {
            if (GDbType.IsNotSet(puvod_kur)) { Clear(); return false; }
            this.Data.puvod_kur = puvod_kur;
            this.Data.puvod_kur_txt = puvod_kur_txt;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 puvod_kur)
        {
            if (GDbType.IsNotSet(puvod_kur)) { this.Clear(); return false; }
            if (DataValid && puvod_kur.Equals(Data.puvod_kur)) return true;
            var result =  ReadDbDataFiltered(new GFilter<FilterEkocpkr>(FilterEkocpkr.puvod_kur, puvod_kur));
            return base.SetValidData(result);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderEkocpkr.Dto)o);
        }

        public virtual GReaderEkocpkr.Dto Verify(GReaderEkocpkr.Dto o)
        {
            SetValidData(o.puvod_kur);
            return Data;
        }

    }

}
