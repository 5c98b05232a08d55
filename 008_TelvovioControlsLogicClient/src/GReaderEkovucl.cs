namespace Telvovio.ControlsLogic.Client
{
    using Telvovio.General.ApplicationClient;
    using Telvovio.ControlsLogic.Interface;
    using static Telvovio.ControlsLogic.Interface.GEkovuclDataSet;
    using Telvovio.General.ApplicationInterface;
    using System;
    using System.Data;
    using Telvovio.General;
    
    
    [System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    [Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGEkovucl), typeof(Telvovio.ControlsLogic.Interface.GEkovuclDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterEkovucl))]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nks_vl", 31850083, 80)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("rok", 31850007, 60, IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ico", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ucs", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("lic", IsKey=true)]
    [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("aktivita")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("rok")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ico")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ucs")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("lic")]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("aktivita", DefaultValue=100)]
    [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nks_vl")]
    public class GReaderEkovucl : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
    {
        
        private Telvovio.ControlsLogic.Interface.IGEkovucl m_Reader;
        
        protected virtual Telvovio.ControlsLogic.Interface.IGEkovucl Reader
        {
            get
            {
                if ((m_Reader == null))
                {
                    m_Reader = ((Telvovio.ControlsLogic.Interface.IGEkovucl)(UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGEkovucl))));
                }
                return m_Reader;
            }
            set
            {
                m_Reader = value;
            }
        }
        
        public Dto Data = new Dto();
        
        private GBaseFilter<Telvovio.General.GInt16> m_FilterRok = new GBaseFilter<Telvovio.General.GInt16>();
        
        private GBaseFilter<Telvovio.General.GString> m_FilterIco = new GBaseFilter<Telvovio.General.GString>();
        
        private GBaseFilter<Telvovio.General.GString> m_FilterUcs = new GBaseFilter<Telvovio.General.GString>();
        
        private GBaseFilter<Telvovio.General.GString> m_FilterLic = new GBaseFilter<Telvovio.General.GString>();
        
        private GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new GBaseFilter<Telvovio.General.GInt16>(((Telvovio.General.GInt16)(((short)(100)))));
        
        private GBaseFilter<Telvovio.General.GString> m_FilterNksVl = new GBaseFilter<Telvovio.General.GString>();
        
        public GReaderEkovucl(Telvovio.General.ApplicationClient.GUserProcess userProcess) : 
                base(userProcess)
        {
        }
        
        public override object GetDto()
        {
            return Data;
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GString NksVl
        {
            get
            {
                return Telvovio.General.GString.Parse(Data.nks_vl, ((ushort)(12)), true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GInt16 Rok
        {
            get
            {
                return Telvovio.General.GInt16.Parse(Data.rok, true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GString Ico
        {
            get
            {
                return Telvovio.General.GString.Parse(Data.ico, ((ushort)(10)), true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GString Ucs
        {
            get
            {
                return Telvovio.General.GString.Parse(Data.ucs, ((ushort)(10)), true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
        public Telvovio.General.GString Lic
        {
            get
            {
                return Telvovio.General.GString.Parse(Data.lic, ((ushort)(4)), true);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FieldAttribute()]
        public Telvovio.General.GInt16 Aktivita
        {
            get
            {
                return Telvovio.General.GInt16.Parse(Data.aktivita, true);
            }
        }
        
        protected override void InternalClear()
        {
            Data = new Dto();
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="rok")]
        public GBaseFilter<Telvovio.General.GInt16> FilterRok
        {
            get
            {
                return m_FilterRok;
            }
            set
            {
                m_FilterRok = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ico")]
        public GBaseFilter<Telvovio.General.GString> FilterIco
        {
            get
            {
                return m_FilterIco;
            }
            set
            {
                m_FilterIco = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ucs")]
        public GBaseFilter<Telvovio.General.GString> FilterUcs
        {
            get
            {
                return m_FilterUcs;
            }
            set
            {
                m_FilterUcs = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="lic")]
        public GBaseFilter<Telvovio.General.GString> FilterLic
        {
            get
            {
                return m_FilterLic;
            }
            set
            {
                m_FilterLic = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="aktivita")]
        public GBaseFilter<Telvovio.General.GInt16> FilterAktivita
        {
            get
            {
                return m_FilterAktivita;
            }
            set
            {
                m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        [Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nks_vl")]
        public GBaseFilter<Telvovio.General.GString> FilterNksVl
        {
            get
            {
                return m_FilterNksVl;
            }
            set
            {
                m_FilterNksVl = GAppLogicClient.CheckNullFilter(value);
            }
        }
        
        protected virtual GFilter<FilterEkovucl>[] GetFilters()
        {
            return new GFilter<FilterEkovucl>[] {
                    new GFilter<FilterEkovucl, GInt16>(FilterEkovucl.rok, FilterRok),
                    new GFilter<FilterEkovucl, GString>(FilterEkovucl.ico, FilterIco),
                    new GFilter<FilterEkovucl, GString>(FilterEkovucl.ucs, FilterUcs),
                    new GFilter<FilterEkovucl, GString>(FilterEkovucl.lic, FilterLic),
                    new GFilter<FilterEkovucl, GInt16>(FilterEkovucl.aktivita, FilterAktivita),
                    new GFilter<FilterEkovucl, GString>(FilterEkovucl.nks_vl, FilterNksVl)};
        }
        
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterEkovucl>>() {Filters = GetFilters()};
        }
        
        protected override DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(GetFilters());
        }
        
        public SeznamDataTable ReadData(params GFilter<FilterEkovucl>[] filters)
        {
            return 
                this.ReadDbDataFiltered(GFilter<FilterEkovucl>.JoinFilters(GetFilters(), filters));
        }
        
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkovucl>[] filters)
        {
            try
            {
                OnDbReadStart();
                return Reader.GetData(filters.Shrink());
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return this.ReadData(((GAppLogicDataRequest<GFilter<FilterEkovucl>>)(c)));
        }
        
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkovucl>> c)
        {
            return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(this.ReadDbDataFiltered(c.Filters)));
        }
        
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow _row = ((SeznamRow)(row));
            Data.nks_vl = _row.nks_vl.Trimmed;
            Data.rok = _row.rok;
            Data.ico = _row.ico.Trimmed;
            Data.ucs = _row.ucs.Trimmed;
            Data.lic = _row.lic.Trimmed;
            Data.aktivita = _row.aktivita;
        }
        
        public void CopyFrom(GReaderEkovucl from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }
        
        public bool SetValidData(GString nks_vl, GInt16 rok, GString ico, GString ucs, GString lic, GInt16 aktivita)
        {
            if (((rok == (GInt16)null) || rok.IsNull))
            {
                Clear();
                return false;
            }
            if (((ico == (GString)null) || ico.IsNull))
            {
                Clear();
                return false;
            }
            if (((ucs == (GString)null) || ucs.IsNull))
            {
                Clear();
                return false;
            }
            if (((lic == (GString)null) || lic.IsNull))
            {
                Clear();
                return false;
            }
            Data.nks_vl = nks_vl;
            Data.rok = rok;
            Data.ico = ico;
            Data.ucs = ucs;
            Data.lic = lic;
            Data.aktivita = aktivita;
            m_bDataValid = true;
            return true;
        }
        
        public bool SetValidData(GInt16 rok, GString ico, GString ucs, GString lic)
        {
            if (((rok == (GInt16)null) || rok.IsNull))
            {
                Clear();
                return false;
            }
            if (((ico == (GString)null) || ico.IsNull))
            {
                Clear();
                return false;
            }
            if (((ucs == (GString)null) || ucs.IsNull))
            {
                Clear();
                return false;
            }
            if (((lic == (GString)null) || lic.IsNull))
            {
                Clear();
                return false;
            }
            if (((((((DataValid && rok.Equals((object)Data.rok))) 
                        && ico.Equals((object)Data.ico))) 
                        && ucs.Equals((object)Data.ucs))) 
                        && lic.Equals((object)Data.lic))
            {
                return true;
            }
            return 
                SetValidData(this.ReadDbDataFiltered(
                        new GFilter<FilterEkovucl>(FilterEkovucl.rok, ((GDbType)(rok))), 
                        new GFilter<FilterEkovucl>(FilterEkovucl.ico, ((GDbType)(ico))), 
                        new GFilter<FilterEkovucl>(FilterEkovucl.ucs, ((GDbType)(ucs))), 
                        new GFilter<FilterEkovucl>(FilterEkovucl.lic, ((GDbType)(lic)))));
        }
        
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(Telvovio.General.GInt16.Parse(keys[0]), Telvovio.General.GString.Parse((object)keys[1]), Telvovio.General.GString.Parse((object)keys[2]), Telvovio.General.GString.Parse((object)keys[3]));
        }
        
        public override object Verify(object o)
        {
            return this.Verify(((Dto)(o)));
        }
        
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.rok, o.ico, o.ucs, o.lic);
            return Data;
        }
        
        public class Dto : IGDtoWithCompositeKey, IGDto
        {
            
            public Telvovio.General.GString nks_vl;
            
            [GKeyAttribute()]
            public Telvovio.General.GInt16 rok;
            
            [GKeyAttribute(Order=1)]
            public Telvovio.General.GString ico;
            
            [GKeyAttribute(Order=2)]
            public Telvovio.General.GString ucs;
            
            [GKeyAttribute(Order=3)]
            public Telvovio.General.GString lic;
            
            public Telvovio.General.GInt16 aktivita;
        }
    }
}
