namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.GeneratedBy;
    using System.Data;

    [GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcsdo),
        typeof(Telvovio.ControlsLogic.Interface.GWflcsdoDataSet.SeznamDataTable),
        typeof(Telvovio.ControlsLogic.Interface.FilterWflcsdo))]
    [GDataReader.Field("s_dor", IsKey=true)]
    [GDataReader.Field("s_dor_txt", 31850229, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("s_dor")]
    [GDataReader.Filter("s_dor_txt")]
    [GDataReader.Filter("k_v")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflcsdo : GDataReader, ELDENIAClientGenerator482
    {
        private Telvovio.ControlsLogic.Interface.IGWflcsdo m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGWflcsdo Reader {
            get {
			    if((this.m_Reader == null))
			    {
				    this.m_Reader = ((Telvovio.ControlsLogic.Interface.IGWflcsdo)(this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcsdo))));
			    }
			    return this.m_Reader;
            }
            set {
                this.m_Reader = value;
		    }
        }

        public Dto Data = new Dto();

        public GReaderWflcsdo(GUserProcess userProcess) : 
                base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [FieldAttribute(IsKey=true)]
        public GInt16 SDor {
            get { return GInt16.Parse(Data.s_dor, true); }
        }

        [FieldAttribute]
        public GString SDorTxt {
            get { return GString.Parse(Data.s_dor_txt, 50, true); }
        }

        [FieldAttribute]
        public GInt16 KV {
            get { return GInt16.Parse(Data.k_v, true); }
        }

        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        private Telvovio.General.GBaseFilter<GInt16> m_FilterSDor = new Telvovio.General.GBaseFilter<GInt16>();

        [FilterAttribute(FilterColumn="s_dor")]
        public Telvovio.General.GBaseFilter<GInt16> FilterSDor {
            get { return this.m_FilterSDor; }
            set { this.m_FilterSDor = GAppLogicClient.CheckNullFilter(value); }
        }

        private Telvovio.General.GBaseFilter<GString> m_FilterSDorTxt = new Telvovio.General.GBaseFilter<GString>();

        [FilterAttribute(FilterColumn="s_dor_txt")]
        public Telvovio.General.GBaseFilter<GString> FilterSDorTxt {
            get { return this.m_FilterSDorTxt; }
            set { this.m_FilterSDorTxt = GAppLogicClient.CheckNullFilter(value); }
        }

        private Telvovio.General.GBaseFilter<GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<GInt16>();

        [FilterAttribute(FilterColumn="k_v")]
        public Telvovio.General.GBaseFilter<GInt16> FilterKV {
            get { return this.m_FilterKV; }
            set { this.m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
        }

        protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>[] GetFilters()
        {
		    return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>[]{new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcsdo.s_dor, this.FilterSDor), new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo, GString>(Telvovio.ControlsLogic.Interface.FilterWflcsdo.s_dor_txt, this.FilterSDorTxt), new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcsdo.k_v, this.FilterKV)};
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
		    return new GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>>() {Filters=this.GetFilters()};
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(this.GetFilters());
        }

        public Telvovio.ControlsLogic.Interface.GWflcsdoDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>.JoinFilters(this.GetFilters(), filters));
        }

        protected virtual Telvovio.ControlsLogic.Interface.GWflcsdoDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>[] filters)
        {
            try
            {
			    this.OnDbReadStart();
			    return this.Reader.GetData(Telvovio.General.GFilterExtensions.Shrink(filters));
            }
            finally
            {
			    this.OnDbReadEnd();
            }
        }

        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>>) c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>> c)
        {
		    return new GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
		    Telvovio.ControlsLogic.Interface.GWflcsdoDataSet.SeznamRow r = ((Telvovio.ControlsLogic.Interface.GWflcsdoDataSet.SeznamRow) (row));
		    this.Data.s_dor = r.s_dor;
		    this.Data.s_dor_txt = r.s_dor_txt.Trimmed;
		    this.Data.k_v = r.k_v;
        }

        protected override void InternalSetData(IGDto dto)
        {
		    throw new System.NotSupportedException();
        }

        public void CopyFrom(GReaderWflcsdo from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 s_dor, GString s_dor_txt, GInt16 k_v)
        {
			if ((s_dor == null) || s_dor.IsNull)
			{
				this.Clear();
				return false;
			}
			this.Data.s_dor = s_dor;
			this.Data.s_dor_txt = s_dor_txt;
			this.Data.k_v = k_v;
			this.m_bDataValid = true;
			return true;
        }

        public bool SetValidData(GInt16 s_dor)
        {
			if ((s_dor == null) || s_dor.IsNull)
			{
				this.Clear();
				return false;
			}
			if (this.DataValid && s_dor.Equals(this.Data.s_dor))
			{
				return true;
			}
		    return this.SetValidData(this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>[] {new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsdo>(Telvovio.ControlsLogic.Interface.FilterWflcsdo.s_dor, (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)s_dor)}));
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public class Dto : IGDto
        {
            [GKeyAttribute]
		    public GInt16 s_dor;
            public GString s_dor_txt;
            public GInt16 k_v;
        }

        public override object Verify(object o)
        {
		    return Verify((Dto) o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.s_dor);
            return this.Data;
        }
    }
}
