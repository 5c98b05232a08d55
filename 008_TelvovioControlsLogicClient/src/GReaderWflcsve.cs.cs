namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.GeneratedBy;
    using System;
    using System.Data;

    [GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcsve),
        typeof(Telvovio.ControlsLogic.Interface.GWflcsveDataSet.SeznamDataTable),
        typeof(Telvovio.ControlsLogic.Interface.FilterWflcsve))]
    [GDataReader.Field("stav_verif", IsKey=true)]
    [GDataReader.Field("stav_verif_txt", 31850093, 100)]
    [GDataReader.Field("k_v")]
    [GDataReader.Filter("stav_verif")]
    [GDataReader.Filter("stav_verif_txt")]
    [GDataReader.Filter("k_v")]
    [GDataReader.FilterNeurceno("stav_verif")]
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderWflcsve : GDataReader, ELDENIAClientGenerator482
    {
        private Telvovio.ControlsLogic.Interface.IGWflcsve m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGWflcsve Reader {
            get {
			    if((this.m_Reader == null))
			    {
				    this.m_Reader = ((Telvovio.ControlsLogic.Interface.IGWflcsve)(this.UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcsve))));
			    }
			    return this.m_Reader;
            }
            set {
                this.m_Reader = value;
		    }
        }

        public Dto Data = new Dto();

        public GReaderWflcsve(GUserProcess userProcess) : 
                base(userProcess)
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }

        [FieldAttribute(IsKey=true)]
        public GInt16 StavVerif {
            get { return GInt16.Parse(Data.stav_verif, true); }
        }

        [FieldAttribute]
        public GString StavVerifTxt {
            get { return GString.Parse(Data.stav_verif_txt, 254, true); }
        }

        [FieldAttribute]
        public GInt16 KV {
            get { return GInt16.Parse(Data.k_v, true); }
        }

        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        private Telvovio.General.GBaseFilter<GInt16> m_FilterStavVerif = new Telvovio.General.GBaseFilter<GInt16>();

        [FilterAttribute(FilterColumn="stav_verif")]
        public Telvovio.General.GBaseFilter<GInt16> FilterStavVerif {
            get { return this.m_FilterStavVerif; }
            set { this.m_FilterStavVerif = GAppLogicClient.CheckNullFilter(value); }
        }

        private Telvovio.General.GBaseFilter<GString> m_FilterStavVerifTxt = new Telvovio.General.GBaseFilter<GString>();

        [FilterAttribute(FilterColumn="stav_verif_txt")]
        public Telvovio.General.GBaseFilter<GString> FilterStavVerifTxt {
            get { return this.m_FilterStavVerifTxt; }
            set { this.m_FilterStavVerifTxt = GAppLogicClient.CheckNullFilter(value); }
        }

        private Telvovio.General.GBaseFilter<GInt16> m_FilterKV = new Telvovio.General.GBaseFilter<GInt16>();

        [FilterAttribute(FilterColumn="k_v")]
        public Telvovio.General.GBaseFilter<GInt16> FilterKV {
            get { return this.m_FilterKV; }
            set { this.m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
        }

        private bool m_FilterNeurceno;

        [FilterAttribute]
        public bool FilterNeurceno {
            get { return this.m_FilterNeurceno; }
            set { this.m_FilterNeurceno = value; }
        }

        protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>[] GetFilters()
        {
		    return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>[]{new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcsve.stav_verif, this.FilterStavVerif), new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve, GString>(Telvovio.ControlsLogic.Interface.FilterWflcsve.stav_verif_txt, this.FilterStavVerifTxt), new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcsve.k_v, this.FilterKV), (this.FilterNeurceno ? new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcsve.stav_verif, Telvovio.General.OperatorEnum.Different, new Telvovio.General.GInt16(0)) : new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcsve.stav_verif))};
        }

        public override IGAppLogicDataRequest CreateRequest()
        {
		    return new GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>>() {Filters=this.GetFilters()};
        }

        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(this.GetFilters());
        }

        public Telvovio.ControlsLogic.Interface.GWflcsveDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>[] filters)
        {
            return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>.JoinFilters(this.GetFilters(), filters));
        }

        protected virtual Telvovio.ControlsLogic.Interface.GWflcsveDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>[] filters)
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
            return ReadData((GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>>) c);
        }

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>> c)
        {
		    return new GAppLogicData<Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
        }

        protected override void InternalSetData(DataRow row)
        {
		    Telvovio.ControlsLogic.Interface.GWflcsveDataSet.SeznamRow r = ((Telvovio.ControlsLogic.Interface.GWflcsveDataSet.SeznamRow) (row));
		    this.Data.stav_verif = r.stav_verif;
		    this.Data.stav_verif_txt = r.stav_verif_txt.Trimmed;
		    this.Data.k_v = r.k_v;
        }

        protected override void InternalSetData(IGDto dto)
        {
		    throw new System.NotSupportedException();
        }

        public void CopyFrom(GReaderWflcsve from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        public bool SetValidData(GInt16 stav_verif, GString stav_verif_txt, GInt16 k_v)
        {
			if ((stav_verif == null) || stav_verif.IsNull)
			{
				this.Clear();
				return false;
			}
			this.Data.stav_verif = stav_verif;
			this.Data.stav_verif_txt = stav_verif_txt;
			this.Data.k_v = k_v;
			this.m_bDataValid = true;
			return true;
        }

        public bool SetValidData(GInt16 stav_verif)
        {
			if ((stav_verif == null) || stav_verif.IsNull)
			{
				this.Clear();
				return false;
			}
			if (this.DataValid && stav_verif.Equals(this.Data.stav_verif))
			{
				return true;
			}
		    return this.SetValidData(this.ReadDbDataFiltered(new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>[] {new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterWflcsve>(Telvovio.ControlsLogic.Interface.FilterWflcsve.stav_verif, (Telvovio.General.GBaseFilter<Telvovio.General.IGDbType>)stav_verif)}));
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }

        public class Dto : IGDto
        {
            [GKeyAttribute]
		    public GInt16 stav_verif;
            public GString stav_verif_txt;
            public GInt16 k_v;
        }

        public override object Verify(object o)
        {
		    return Verify((Dto) o);
        }

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.stav_verif);
            return this.Data;
        }
    }
}
