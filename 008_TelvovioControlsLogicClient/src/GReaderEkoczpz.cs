using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.ControlsLogic.Interface.GEkoczpzDataSet;

namespace Telvovio.ControlsLogic.Client
{
    /**
     * Třída vytvoří načítač dat do generického čitače dat
     */
    [DataSource(typeof(IGEkoczpz), typeof(SeznamDataTable),typeof(FilterEkoczpz))]
    [Field("zp_z", IsKey = true)]
    [Field("zp_z_txt", 31850191, 100)]
    [Field("k_v")]
    [Field("k_xml")]
    [Filter(nameof(FilterEkoczpz.zp_z))]
	[Filter(nameof(FilterEkoczpz.zp_z_txt))]
	[Filter(nameof(FilterEkoczpz.k_v))]
	[Filter(nameof(FilterEkoczpz.k_xml))]
	[GeneratedCode(nameof(ELDENIAClientGenerator482), "524.20.0.0")]
    public class GReaderEkoczpz: GDataReader, ELDENIAClientGenerator482
    {
        public class Dto: IGDto 
        {
			[GKey()]
			public GInt16 zp_z;
			public GString zp_z_txt;
			public GInt16 k_v;
			public GString k_xml;
		}

		private IGEkoczpz m_Reader = null;

		protected virtual IGEkoczpz Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGEkoczpz)this.UserProcess.CreateObject(typeof(IGEkoczpz));
				return m_Reader;
			}
			set => m_Reader = value;
		}

		public Dto Data = new Dto();

        public GReaderEkoczpz(GUserProcess userProcess) : base(userProcess) //konstruktor
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }
        
        //VLASTNOSTI

		[Field(IsKey = true)]
		public GInt16 ZpZ => GInt16.Parse(this.Data.zp_z);
		
		[Field]
		public GString ZpZTxt => GString.Parse(this.Data.zp_z_txt, 50);
		
		[Field]
		public GInt16 KV => GInt16.Parse(this.Data.k_v);
		
		[Field]
		public GString KXml => GString.Parse(this.Data.k_xml, 254);

        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        //FILTRY NAČÍTANÍ LOADER STATICFROMDB --nepovinné

		private GBaseFilter<GInt16> m_FilterZpZ = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterZpZTxt = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterKXml = new GBaseFilter<GString>();

		[Filter(FilterColumn = "zp_z")]
		public GBaseFilter<GInt16> FilterZpZ 
		{
            get 
            { 
                return m_FilterZpZ; 
            }
            set 
            { 
                m_FilterZpZ = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        
		[Filter(FilterColumn = "zp_z_txt")]
		public GBaseFilter<GString> FilterZpZTxt 
		{
            get 
            { 
                return m_FilterZpZTxt; 
            }
            set 
            { 
                m_FilterZpZTxt = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        
		[Filter(FilterColumn = "k_v")]
		public GBaseFilter<GInt16> FilterKV 
		{
            get 
            { 
                return m_FilterKV; 
            }
            set 
            { 
                m_FilterKV = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        
		[Filter(FilterColumn = "k_xml")]
		public GBaseFilter<GString> FilterKXml 
		{
            get 
            { 
                return m_FilterKXml; 
            }
            set 
            { 
                m_FilterKXml = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        
        protected virtual GFilter<FilterEkoczpz>[] GetFilters()
        {
            return new GFilter<FilterEkoczpz>[] 
			{ 
				new GFilter<FilterEkoczpz, GInt16>(FilterEkoczpz.zp_z, this.FilterZpZ),
				new GFilter<FilterEkoczpz, GString>(FilterEkoczpz.zp_z_txt, this.FilterZpZTxt),
				new GFilter<FilterEkoczpz, GInt16>(FilterEkoczpz.k_v, this.FilterKV),
				new GFilter<FilterEkoczpz, GString>(FilterEkoczpz.k_xml, this.FilterKXml),
			};
        }
        
        //fukce musí být override
        //generuj load z aplikační logiky 
        public override IGAppLogicDataRequest CreateRequest()
        {
            GAppLogicDataRequest<GFilter<FilterEkoczpz>> request = new GAppLogicDataRequest<GFilter<FilterEkoczpz>>();
            request.Filters = this.GetFilters();
            return request;
        }

        /// <summary>
        /// Načte data z db - čtení tabulek celých
        /// </summary>
        protected override DataTable ReadDbData()
        {
            return this.ReadDbDataFiltered(this.GetFilters());
        }
         
        public SeznamDataTable ReadData(params GFilter<FilterEkoczpz>[] filters)
        {
            GFilter<FilterEkoczpz>[] f = GFilter<FilterEkoczpz>.JoinFilters(this.GetFilters(), filters);
            return this.ReadDbDataFiltered(f);
        }

        /// <summary>
        /// Načte data z db - čtení tabulek filtrovanych pomoci GFilter
        /// </summary>
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkoczpz>[] filters)
        {
            try
            {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink<FilterEkoczpz>());
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterEkoczpz>>)c);
		}

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkoczpz>> c)
        {
            SeznamDataTable t = this.ReadDbDataFiltered(c.Filters);
            var lst = GDtoConverter.ToDtoList<Dto>(t);
            return new GAppLogicData<Dto>(c, lst);
        }
        
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow src = (SeznamRow)row;
            {
				Data.zp_z = src.zp_z;

				Data.zp_z_txt = src.zp_z_txt.Trimmed;

				Data.k_v = src.k_v;

				Data.k_xml = src.k_xml.Trimmed;
            }
        }

        public void CopyFrom(GReaderEkoczpz from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Načte data s kontrolou proti aktuálním datům a nastaví platnost
        /// </summary>
        public Boolean SetValidData
		(
            GInt16 zp_z,
            GString zp_z_txt,
            GInt16 k_v,
            GString k_xml
        )
        {
            if (zp_z.IsNullOrNullValue())
            {
                this.Clear();
                return false;
            }

            this.Data.zp_z = zp_z;
            this.Data.zp_z_txt = zp_z_txt;
            this.Data.k_v = k_v;
            this.Data.k_xml = k_xml;

            m_bDataValid = true;
            return true;
        }
        
        public Boolean SetValidData(GInt16 zp_z)
        {
            if (zp_z.IsNullOrNullValue())
            {
                this.Clear();
                return false;
            }

            if (this.DataValid && Object.Equals(zp_z, this.Data.zp_z))
                return true;

            var t = this.ReadDbDataFiltered(new GFilter<FilterEkoczpz>(FilterEkoczpz.zp_z, zp_z));
            return this.SetValidData(t);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GInt16.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return this.Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            this.SetValidData(o.zp_z);
            return this.Data;
        }
    }
}
