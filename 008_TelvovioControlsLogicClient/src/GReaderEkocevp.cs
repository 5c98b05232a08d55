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

    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [DataSource(typeof(IGEkocevp), typeof(GEkocevpDataSet.SeznamDataTable), typeof(FilterEkocevp))]

    [Field("typ_oper_uka", IsKey = true)]
    [Field("typ_oper_uka_txt", 31850168, 100)]
    [Field("k_v")]

    [Filter("typ_oper_uka")]
    [Filter("typ_oper_uka_txt")]
    [Filter("k_v")]

    public class GReaderEkocevp : GDataReader, ELDENIAClientGenerator482
    {
        private IGEkocevp m_Reader = null;
        protected virtual IGEkocevp Reader
        {
            get
            {
                if (null == m_Reader) m_Reader = (IGEkocevp)UserProcess.CreateObject(typeof(IGEkocevp));
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        
        public GReaderEkocevp(GUserProcess userProcess)
            : base(userProcess)
        {}
        
        public Dto Data = new Dto();

        public class Dto: IGDto
        {
            [GKey] 
            public GInt16 typ_oper_uka;
            public GString typ_oper_uka_txt;
            public GInt16 k_v;
        }

        public override object GetDto() { return Data; }

        [Field(IsKey = true)]
        public GInt16 TypOperUka { get { return GInt16.Parse(Data.typ_oper_uka); } }

        [Field]
        public GString TypOperUkaTxt { get { return GString.Parse(Data.typ_oper_uka_txt, 50); } }

        [Field]
        public GInt16 KV { get { return GInt16.Parse(Data.k_v); } }

        protected override void InternalClear()
        { 
            Data = new Dto(); 
        }

        private GBaseFilter<GInt16> m_FilterTypOperUka = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="typ_oper_uka")]
        public GBaseFilter<GInt16> FilterTypOperUka 
        { 
            get => m_FilterTypOperUka; 
            set => m_FilterTypOperUka = GAppLogicClient.CheckNullFilter(value);
        }
        
        private GBaseFilter<GString> m_FilterTypOperUkaTxt = new GBaseFilter<GString>();
        [Filter(FilterColumn="typ_oper_uka_txt")]
        public GBaseFilter<GString> FilterTypOperUkaTxt 
        { 
            get => m_FilterTypOperUkaTxt; 
            set => m_FilterTypOperUkaTxt = GAppLogicClient.CheckNullFilter(value);
        }
        
        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        [Filter(FilterColumn="k_v")]
        public GBaseFilter<GInt16> FilterKV 
        { 
            get => m_FilterKV; 
            set => m_FilterKV = GAppLogicClient.CheckNullFilter(value);
        }
        
        protected virtual GFilter<FilterEkocevp>[] GetFilters()
        {
            return new GFilter<FilterEkocevp>[]
            {
                new GFilter<FilterEkocevp, GInt16> (FilterEkocevp.typ_oper_uka, this.FilterTypOperUka),
                new GFilter<FilterEkocevp, GString> (FilterEkocevp.typ_oper_uka_txt, this.FilterTypOperUkaTxt),
                new GFilter<FilterEkocevp, GInt16> (FilterEkocevp.k_v, this.FilterKV),
            };
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkocevp>>() { Filters = GetFilters() };
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        
        public GEkocevpDataSet.SeznamDataTable ReadData(params GFilter<FilterEkocevp>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterEkocevp>.JoinFilters(GetFilters(), filters));
        }
        protected virtual GEkocevpDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkocevp>[] filters)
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
            return ReadData((GAppLogicDataRequest<GFilter<FilterEkocevp>>)c);
        }
        
        public virtual GAppLogicData<GReaderEkocevp.Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkocevp>> c)
        {
            return new GAppLogicData<GReaderEkocevp.Dto>(c, GDtoConverter.ToDtoList<GReaderEkocevp.Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
            GEkocevpDataSet.SeznamRow r = (GEkocevpDataSet.SeznamRow)row;
            Data.typ_oper_uka = r.typ_oper_uka;
            Data.typ_oper_uka_txt = r.typ_oper_uka_txt.Trimmed;
            Data.k_v = r.k_v;
        }

        public void CopyFrom(GReaderEkocevp from)
        { 
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 typ_oper_uka, GString typ_oper_uka_txt, GInt16 k_v)
        {
            if (GDbType.IsNotSet(typ_oper_uka)) { Clear(); return false; }
            this.Data.typ_oper_uka = typ_oper_uka;
            this.Data.typ_oper_uka_txt = typ_oper_uka_txt;
            this.Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }

        public bool SetValidData(GInt16 typ_oper_uka)
        {
            if (GDbType.IsNotSet(typ_oper_uka)) { this.Clear(); return false; }
            if (DataValid && typ_oper_uka.Equals(Data.typ_oper_uka)) return true;
            var result =  ReadDbDataFiltered(new GFilter<FilterEkocevp>(FilterEkocevp.typ_oper_uka, typ_oper_uka));
            return base.SetValidData(result);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return Verify((GReaderEkocevp.Dto)o);
        }

        public virtual GReaderEkocevp.Dto Verify(GReaderEkocevp.Dto o)
        {
            SetValidData(o.typ_oper_uka);
            return Data;
        }

    }

}
