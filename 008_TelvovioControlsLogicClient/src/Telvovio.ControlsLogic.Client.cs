namespace Telvovio.ControlsLogic.Client {
	#region interface
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using static Telvovio.General.ApplicationClient.GDataReader;
	using System;
    using System.Linq;
	
	#endregion

    [DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcopaReader), typeof(Telvovio.ControlsLogic.Interface.GWflcopaReaderDto), typeof(Telvovio.ControlsLogic.Interface.FilterWflcopaReader))]
    [Field("priz_opa", 21350002, 150, IsKey = true)]
    [Field("priz_opa_txt", 21350002, 300)]
    [Filter("priz_opa")]
    [Filter("priz_opa_txt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.46.0.0")]
    public class GReaderWflcopa : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private Telvovio.ControlsLogic.Interface.IGWflcopaReader m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGWflcopaReader Reader { get { if (object.ReferenceEquals(m_Reader, null)) { m_Reader = (Telvovio.ControlsLogic.Interface.IGWflcopaReader)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcopaReader)); } return m_Reader; } set { m_Reader = value; } }
        public  Telvovio.ControlsLogic.Interface.GWflcopaReaderDto  Data =  new Telvovio.ControlsLogic.Interface.GWflcopaReaderDto();
        public GReaderWflcopa(GUserProcess userProcess) : base(userProcess) { }
        public override object GetDto() { return Data; }
        [Field(IsKey=true)]
        public GInt16 PrizOpa {
		    get { return GInt16.Parse(Data.priz_opa, true); }
	    }
	    [Field]
	    public GString PrizOpaTxt {
		    get { return GString.Parse(Data.priz_opa_txt, 50, true); }
	    }
	    protected override void InternalClear() {
		    Data = new Telvovio.ControlsLogic.Interface.GWflcopaReaderDto();
	    }
        GBaseFilter<GInt16> m_FilterPrizOpa = new GBaseFilter<GInt16>();
        
        [Filter(FilterColumn = "priz_opa")]
        public GBaseFilter<GInt16> FilterPrizOpa { get { return m_FilterPrizOpa; } set { m_FilterPrizOpa = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }
        GBaseFilter<GString> m_FilterPrizOpaTxt = new GBaseFilter<GString>();
        
        [Filter(FilterColumn = "priz_opa_txt")]
        public GBaseFilter<GString> FilterPrizOpaTxt { get { return m_FilterPrizOpaTxt; } set { m_FilterPrizOpaTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<GString>(value); } }
        protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>[] GetFilters() { return new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>[] { new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcopaReader.priz_opa, FilterPrizOpa), new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader, GString>(Telvovio.ControlsLogic.Interface.FilterWflcopaReader.priz_opa_txt, FilterPrizOpaTxt) }; }
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() { return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>> { Filters = GetFilters() }; }
        protected override System.Data.DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()).ToDataTable<Telvovio.ControlsLogic.Interface.GWflcopaReaderDto>(); }
        public System.Data.DataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>[] filters) { return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>.JoinFilters(GetFilters(), filters)).ToDataTable<Telvovio.ControlsLogic.Interface.GWflcopaReaderDto>(); }
        protected virtual System.Collections.Generic.IEnumerable<Telvovio.ControlsLogic.Interface.GWflcopaReaderDto> ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }
        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) { return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>>)c); }
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Interface.GWflcopaReaderDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>> c) { return new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Interface.GWflcopaReaderDto>(c, ReadDbDataFiltered(c.Filters)); }
        protected override void InternalSetData(System.Data.DataRow row) { InternalSetData(row.ToDto<Telvovio.ControlsLogic.Interface.GWflcopaReaderDto>()); }
        protected override void InternalSetData(IGDto dto) { InternalSetData((Telvovio.ControlsLogic.Interface.GWflcopaReaderDto)dto); }
        protected virtual void InternalSetData(Telvovio.ControlsLogic.Interface.GWflcopaReaderDto dto) {
            Data.priz_opa = dto.priz_opa;
            Data.priz_opa_txt = dto.priz_opa_txt.Trimmed;
        }
        public void CopyFrom(GReaderWflcopa from) { 
            Data = GDtoConverter.DeepClone(from.Data); 
            m_bDataValid = from.DataValid;
        }
		public bool SetValidData(Telvovio.General.GInt16 priz_opa, Telvovio.General.GString priz_opa_txt) {
            if(priz_opa == null ||priz_opa.IsNull) { Clear(); return false; }
		    Data.priz_opa = priz_opa;
		    Data.priz_opa_txt = priz_opa_txt;
		    m_bDataValid = true;
		    return true;
		}
		public bool SetValidData(Telvovio.General.GInt16 priz_opa) {
            if(priz_opa == null ||priz_opa.IsNull) { Clear(); return false; }
		    if(DataValid && priz_opa.Equals(Data.priz_opa)) { return true; }
		    var resp = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcopaReader>(Telvovio.ControlsLogic.Interface.FilterWflcopaReader.priz_opa, priz_opa));
            return SetValidData(resp.FirstOrDefault());
		}
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }        
        public override object Verify(object o) { return Verify((Telvovio.ControlsLogic.Interface.GWflcopaReaderDto)o); }
        public virtual Telvovio.ControlsLogic.Interface.GWflcopaReaderDto Verify(Telvovio.ControlsLogic.Interface.GWflcopaReaderDto o) {
			SetValidData(o.priz_opa);
			return Data; 
		}
    }

    [DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcpetReader), typeof(Telvovio.ControlsLogic.Interface.GWflcpetReaderDto), typeof(Telvovio.ControlsLogic.Interface.FilterWflcpetReader))]
    [Field("priz_edit_termin", 21350003, 150, IsKey = true)]
    [Field("priz_edit_termin_t", 21350003, 300)]
    [Filter("priz_edit_termin")]
    [Filter("priz_edit_termin_t")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.46.0.0")]
    public class GReaderWflcpet : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private Telvovio.ControlsLogic.Interface.IGWflcpetReader m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGWflcpetReader Reader { get { if (object.ReferenceEquals(m_Reader, null)) { m_Reader = (Telvovio.ControlsLogic.Interface.IGWflcpetReader)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcpetReader)); } return m_Reader; } set { m_Reader = value; } }
        public  Telvovio.ControlsLogic.Interface.GWflcpetReaderDto  Data =  new Telvovio.ControlsLogic.Interface.GWflcpetReaderDto();
        public GReaderWflcpet(GUserProcess userProcess) : base(userProcess) { }
        public override object GetDto() { return Data; }
        [Field(IsKey=true)]
        public GInt16 PrizEditTermin {
		    get { return GInt16.Parse(Data.priz_edit_termin, true); }
	    }
	    [Field]
	    public GString PrizEditTerminT {
		    get { return GString.Parse(Data.priz_edit_termin_t, 50, true); }
	    }
	    protected override void InternalClear() {
		    Data = new Telvovio.ControlsLogic.Interface.GWflcpetReaderDto();
	    }
        GBaseFilter<GInt16> m_FilterPrizEditTermin = new GBaseFilter<GInt16>();
        
        [Filter(FilterColumn = "priz_edit_termin")]
        public GBaseFilter<GInt16> FilterPrizEditTermin { get { return m_FilterPrizEditTermin; } set { m_FilterPrizEditTermin = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }
        GBaseFilter<GString> m_FilterPrizEditTerminT = new GBaseFilter<GString>();
        
        [Filter(FilterColumn = "priz_edit_termin_t")]
        public GBaseFilter<GString> FilterPrizEditTerminT { get { return m_FilterPrizEditTerminT; } set { m_FilterPrizEditTerminT = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<GString>(value); } }
        protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>[] GetFilters() { return new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>[] { new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcpetReader.priz_edit_termin, FilterPrizEditTermin), new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader, GString>(Telvovio.ControlsLogic.Interface.FilterWflcpetReader.priz_edit_termin_t, FilterPrizEditTerminT) }; }
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() { return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>> { Filters = GetFilters() }; }
        protected override System.Data.DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()).ToDataTable<Telvovio.ControlsLogic.Interface.GWflcpetReaderDto>(); }
        public System.Data.DataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>[] filters) { return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>.JoinFilters(GetFilters(), filters)).ToDataTable<Telvovio.ControlsLogic.Interface.GWflcpetReaderDto>(); }
        protected virtual System.Collections.Generic.IEnumerable<Telvovio.ControlsLogic.Interface.GWflcpetReaderDto> ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }
        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) { return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>>)c); }
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Interface.GWflcpetReaderDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>> c) { return new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Interface.GWflcpetReaderDto>(c, ReadDbDataFiltered(c.Filters)); }
        protected override void InternalSetData(System.Data.DataRow row) { InternalSetData(row.ToDto<Telvovio.ControlsLogic.Interface.GWflcpetReaderDto>()); }
        protected override void InternalSetData(IGDto dto) { InternalSetData((Telvovio.ControlsLogic.Interface.GWflcpetReaderDto)dto); }
        protected virtual void InternalSetData(Telvovio.ControlsLogic.Interface.GWflcpetReaderDto dto) {
            Data.priz_edit_termin = dto.priz_edit_termin;
            Data.priz_edit_termin_t = dto.priz_edit_termin_t.Trimmed;
        }
        public void CopyFrom(GReaderWflcpet from) { 
            Data = GDtoConverter.DeepClone(from.Data); 
            m_bDataValid = from.DataValid;
        }
		public bool SetValidData(Telvovio.General.GInt16 priz_edit_termin, Telvovio.General.GString priz_edit_termin_t) {
            if(priz_edit_termin == null ||priz_edit_termin.IsNull) { Clear(); return false; }
		    Data.priz_edit_termin = priz_edit_termin;
		    Data.priz_edit_termin_t = priz_edit_termin_t;
		    m_bDataValid = true;
		    return true;
		}
		public bool SetValidData(Telvovio.General.GInt16 priz_edit_termin) {
            if(priz_edit_termin == null ||priz_edit_termin.IsNull) { Clear(); return false; }
		    if(DataValid && priz_edit_termin.Equals(Data.priz_edit_termin)) { return true; }
		    var resp = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpetReader>(Telvovio.ControlsLogic.Interface.FilterWflcpetReader.priz_edit_termin, priz_edit_termin));
            return SetValidData(resp.FirstOrDefault());
		}
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }        
        public override object Verify(object o) { return Verify((Telvovio.ControlsLogic.Interface.GWflcpetReaderDto)o); }
        public virtual Telvovio.ControlsLogic.Interface.GWflcpetReaderDto Verify(Telvovio.ControlsLogic.Interface.GWflcpetReaderDto o) {
			SetValidData(o.priz_edit_termin);
			return Data; 
		}
    }

    [DataSource(typeof(Telvovio.ControlsLogic.Interface.IGWflcpokReader), typeof(Telvovio.ControlsLogic.Interface.GWflcpokReaderDto), typeof(Telvovio.ControlsLogic.Interface.FilterWflcpokReader))]
    [Field("priz_opak", 21350004, 150, IsKey = true)]
    [Field("priz_opak_txt", 21350004, 300)]
    [Filter("priz_opak")]
    [Filter("priz_opak_txt")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "482.46.0.0")]
    public class GReaderWflcpok : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482 {
        private Telvovio.ControlsLogic.Interface.IGWflcpokReader m_Reader;
        protected virtual Telvovio.ControlsLogic.Interface.IGWflcpokReader Reader { get { if (object.ReferenceEquals(m_Reader, null)) { m_Reader = (Telvovio.ControlsLogic.Interface.IGWflcpokReader)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGWflcpokReader)); } return m_Reader; } set { m_Reader = value; } }
        public  Telvovio.ControlsLogic.Interface.GWflcpokReaderDto  Data =  new Telvovio.ControlsLogic.Interface.GWflcpokReaderDto();
        public GReaderWflcpok(GUserProcess userProcess) : base(userProcess) { }
        public override object GetDto() { return Data; }
        [Field(IsKey=true)]
        public GInt16 PrizOpak {
		    get { return GInt16.Parse(Data.priz_opak, true); }
	    }
	    [Field]
	    public GString PrizOpakTxt {
		    get { return GString.Parse(Data.priz_opak_txt, 50, true); }
	    }
	    protected override void InternalClear() {
		    Data = new Telvovio.ControlsLogic.Interface.GWflcpokReaderDto();
	    }
        GBaseFilter<GInt16> m_FilterPrizOpak = new GBaseFilter<GInt16>();
        
        [Filter(FilterColumn = "priz_opak")]
        public GBaseFilter<GInt16> FilterPrizOpak { get { return m_FilterPrizOpak; } set { m_FilterPrizOpak = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<GInt16>(value); } }
        GBaseFilter<GString> m_FilterPrizOpakTxt = new GBaseFilter<GString>();
        
        [Filter(FilterColumn = "priz_opak_txt")]
        public GBaseFilter<GString> FilterPrizOpakTxt { get { return m_FilterPrizOpakTxt; } set { m_FilterPrizOpakTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter<GString>(value); } }
        protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>[] GetFilters() { return new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>[] { new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader, GInt16>(Telvovio.ControlsLogic.Interface.FilterWflcpokReader.priz_opak, FilterPrizOpak), new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader, GString>(Telvovio.ControlsLogic.Interface.FilterWflcpokReader.priz_opak_txt, FilterPrizOpakTxt) }; }
        public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest() { return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>> { Filters = GetFilters() }; }
        protected override System.Data.DataTable ReadDbData() { return ReadDbDataFiltered(GetFilters()).ToDataTable<Telvovio.ControlsLogic.Interface.GWflcpokReaderDto>(); }
        public System.Data.DataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>[] filters) { return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>.JoinFilters(GetFilters(), filters)).ToDataTable<Telvovio.ControlsLogic.Interface.GWflcpokReaderDto>(); }
        protected virtual System.Collections.Generic.IEnumerable<Telvovio.ControlsLogic.Interface.GWflcpokReaderDto> ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>[] filters) {
            try {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            } finally {
                OnDbReadEnd();
            }
        }
        public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c) { return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>>)c); }
        public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Interface.GWflcpokReaderDto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>> c) { return new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Interface.GWflcpokReaderDto>(c, ReadDbDataFiltered(c.Filters)); }
        protected override void InternalSetData(System.Data.DataRow row) { InternalSetData(row.ToDto<Telvovio.ControlsLogic.Interface.GWflcpokReaderDto>()); }
        protected override void InternalSetData(IGDto dto) { InternalSetData((Telvovio.ControlsLogic.Interface.GWflcpokReaderDto)dto); }
        protected virtual void InternalSetData(Telvovio.ControlsLogic.Interface.GWflcpokReaderDto dto) {
            Data.priz_opak = dto.priz_opak;
            Data.priz_opak_txt = dto.priz_opak_txt.Trimmed;
        }
        public void CopyFrom(GReaderWflcpok from) { 
            Data = GDtoConverter.DeepClone(from.Data); 
            m_bDataValid = from.DataValid;
        }
		public bool SetValidData(Telvovio.General.GInt16 priz_opak, Telvovio.General.GString priz_opak_txt) {
            if(priz_opak == null ||priz_opak.IsNull) { Clear(); return false; }
		    Data.priz_opak = priz_opak;
		    Data.priz_opak_txt = priz_opak_txt;
		    m_bDataValid = true;
		    return true;
		}
		public bool SetValidData(Telvovio.General.GInt16 priz_opak) {
            if(priz_opak == null ||priz_opak.IsNull) { Clear(); return false; }
		    if(DataValid && priz_opak.Equals(Data.priz_opak)) { return true; }
		    var resp = ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterWflcpokReader>(Telvovio.ControlsLogic.Interface.FilterWflcpokReader.priz_opak, priz_opak));
            return SetValidData(resp.FirstOrDefault());
		}
        public override void SetValidDataFromKeys(string[] keys) {
            SetValidData(GInt16.Parse(keys[0]));
        }        
        public override object Verify(object o) { return Verify((Telvovio.ControlsLogic.Interface.GWflcpokReaderDto)o); }
        public virtual Telvovio.ControlsLogic.Interface.GWflcpokReaderDto Verify(Telvovio.ControlsLogic.Interface.GWflcpokReaderDto o) {
			SetValidData(o.priz_opak);
			return Data; 
		}
    }
}
