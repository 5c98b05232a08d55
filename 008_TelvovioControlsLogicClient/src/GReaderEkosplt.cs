using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using static Telvovio.ControlsLogic.Interface.GEkospltDataSet;

namespace Telvovio.ControlsLogic.Client
{
    /**
     * Třída vytvoří načítač dat do generického čitače dat
     */
    [DataSource(typeof(IGEkosplt), typeof(SeznamDataTable),typeof(FilterEkosplt))]
    [Field("pla_tit", 31850002, 50, IsKey = true)]
    [Field("pla_tit_txt", 31850004, 300)]
    [Field("pla_tit_zkr", 31850003, 50)]
    [Field("k_v")]
    [Field("aktivita")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Filter(nameof(FilterEkosplt.pla_tit))]
	[Filter(nameof(FilterEkosplt.pla_tit_txt))]
	[Filter(nameof(FilterEkosplt.pla_tit_zkr))]
	[Filter(nameof(FilterEkosplt.k_v))]
	[Filter(nameof(FilterEkosplt.aktivita))]
	[Filter(nameof(FilterEkosplt.dat_zmena))]
	[Filter(nameof(FilterEkosplt.zmenu_prov))]
	[GeneratedCode(nameof(ELDENIAClientGenerator482), "524.20.0.0")]
    public class GReaderEkosplt: GDataReader, ELDENIAClientGenerator482
    {
        public class Dto: IGDto 
        {
			[GKey()]
			public GString pla_tit;
			public GString pla_tit_txt;
			public GString pla_tit_zkr;
			public GInt16 k_v;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
		}

		private IGEkosplt m_Reader = null;

		protected virtual IGEkosplt Reader
		{
			get
			{
				if (m_Reader == null)
					m_Reader = (IGEkosplt)this.UserProcess.CreateObject(typeof(IGEkosplt));
				return m_Reader;
			}
			set => m_Reader = value;
		}

		public Dto Data = new Dto();

        public GReaderEkosplt(GUserProcess userProcess) : base(userProcess) //konstruktor
        {
        }

        public override object GetDto()
        {
            return this.Data;
        }
        
        //VLASTNOSTI

		[Field(IsKey = true)]
		public GString PlaTit => GString.Parse(this.Data.pla_tit, 12);
		
		[Field]
		public GString PlaTitTxt => GString.Parse(this.Data.pla_tit_txt, 50);
		
		[Field]
		public GString PlaTitZkr => GString.Parse(this.Data.pla_tit_zkr, 3);
		
		[Field]
		public GInt16 KV => GInt16.Parse(this.Data.k_v);
		
		[Field]
		public GInt16 Aktivita => GInt16.Parse(this.Data.aktivita);
		
		[Field]
		public GDateTime DatZmena => GDateTime.Parse(this.Data.dat_zmena);
		
		[Field]
		public GString ZmenuProv => GString.Parse(this.Data.zmenu_prov, 12);

        protected override void InternalClear()
        {
            this.Data = new Dto();
        }

        //FILTRY NAČÍTANÍ LOADER STATICFROMDB --nepovinné

		private GBaseFilter<GString> m_FilterPlaTit = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterPlaTitTxt = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterPlaTitZkr = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>();
		private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();

		[Filter(FilterColumn = "pla_tit")]
		public GBaseFilter<GString> FilterPlaTit 
		{
            get 
            { 
                return m_FilterPlaTit; 
            }
            set 
            { 
                m_FilterPlaTit = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        
		[Filter(FilterColumn = "pla_tit_txt")]
		public GBaseFilter<GString> FilterPlaTitTxt 
		{
            get 
            { 
                return m_FilterPlaTitTxt; 
            }
            set 
            { 
                m_FilterPlaTitTxt = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        
		[Filter(FilterColumn = "pla_tit_zkr")]
		public GBaseFilter<GString> FilterPlaTitZkr 
		{
            get 
            { 
                return m_FilterPlaTitZkr; 
            }
            set 
            { 
                m_FilterPlaTitZkr = GAppLogicClient.CheckNullFilter<GString>(value);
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
        
		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita 
		{
            get 
            { 
                return m_FilterAktivita; 
            }
            set 
            { 
                m_FilterAktivita = GAppLogicClient.CheckNullFilter<GInt16>(value);
            }
        }
        
		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena 
		{
            get 
            { 
                return m_FilterDatZmena; 
            }
            set 
            { 
                m_FilterDatZmena = GAppLogicClient.CheckNullFilter<GDateTime>(value);
            }
        }
        
		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv 
		{
            get 
            { 
                return m_FilterZmenuProv; 
            }
            set 
            { 
                m_FilterZmenuProv = GAppLogicClient.CheckNullFilter<GString>(value);
            }
        }
        
        protected virtual GFilter<FilterEkosplt>[] GetFilters()
        {
            return new GFilter<FilterEkosplt>[] 
			{ 
				new GFilter<FilterEkosplt, GString>(FilterEkosplt.pla_tit, this.FilterPlaTit),
				new GFilter<FilterEkosplt, GString>(FilterEkosplt.pla_tit_txt, this.FilterPlaTitTxt),
				new GFilter<FilterEkosplt, GString>(FilterEkosplt.pla_tit_zkr, this.FilterPlaTitZkr),
				new GFilter<FilterEkosplt, GInt16>(FilterEkosplt.k_v, this.FilterKV),
				new GFilter<FilterEkosplt, GInt16>(FilterEkosplt.aktivita, this.FilterAktivita),
				new GFilter<FilterEkosplt, GDateTime>(FilterEkosplt.dat_zmena, this.FilterDatZmena),
				new GFilter<FilterEkosplt, GString>(FilterEkosplt.zmenu_prov, this.FilterZmenuProv),
			};
        }
        
        //fukce musí být override
        //generuj load z aplikační logiky 
        public override IGAppLogicDataRequest CreateRequest()
        {
            GAppLogicDataRequest<GFilter<FilterEkosplt>> request = new GAppLogicDataRequest<GFilter<FilterEkosplt>>();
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
         
        public SeznamDataTable ReadData(params GFilter<FilterEkosplt>[] filters)
        {
            GFilter<FilterEkosplt>[] f = GFilter<FilterEkosplt>.JoinFilters(this.GetFilters(), filters);
            return this.ReadDbDataFiltered(f);
        }

        /// <summary>
        /// Načte data z db - čtení tabulek filtrovanych pomoci GFilter
        /// </summary>
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterEkosplt>[] filters)
        {
            try
            {
                OnDbReadStart();
                return this.Reader.GetData(filters.Shrink<FilterEkosplt>());
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
		{
			return this.ReadData((GAppLogicDataRequest<GFilter<FilterEkosplt>>)c);
		}

        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterEkosplt>> c)
        {
            SeznamDataTable t = this.ReadDbDataFiltered(c.Filters);
            var lst = GDtoConverter.ToDtoList<Dto>(t);
            return new GAppLogicData<Dto>(c, lst);
        }
        
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow src = (SeznamRow)row;
            {
				Data.pla_tit = src.pla_tit.Trimmed;

				Data.pla_tit_txt = src.pla_tit_txt.Trimmed;

				Data.pla_tit_zkr = src.pla_tit_zkr.Trimmed;

				Data.k_v = src.k_v;

				Data.aktivita = src.aktivita;

				Data.dat_zmena = src.dat_zmena;

				Data.zmenu_prov = src.zmenu_prov.Trimmed;
            }
        }

        public void CopyFrom(GReaderEkosplt from)
        {
            this.Data = GDtoConverter.DeepClone(from.Data);
            this.m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// Načte data s kontrolou proti aktuálním datům a nastaví platnost
        /// </summary>
        public Boolean SetValidData
		(
            GString pla_tit,
            GString pla_tit_txt,
            GString pla_tit_zkr,
            GInt16 k_v,
            GInt16 aktivita,
            GDateTime dat_zmena,
            GString zmenu_prov
        )
        {
            if (pla_tit.IsNullOrNullValue())
            {
                this.Clear();
                return false;
            }

            this.Data.pla_tit = pla_tit;
            this.Data.pla_tit_txt = pla_tit_txt;
            this.Data.pla_tit_zkr = pla_tit_zkr;
            this.Data.k_v = k_v;
            this.Data.aktivita = aktivita;
            this.Data.dat_zmena = dat_zmena;
            this.Data.zmenu_prov = zmenu_prov;

            m_bDataValid = true;
            return true;
        }
        
        public Boolean SetValidData(GString pla_tit)
        {
            if (pla_tit.IsNullOrNullValue())
            {
                this.Clear();
                return false;
            }

            if (this.DataValid && Object.Equals(pla_tit, this.Data.pla_tit))
                return true;

            var t = this.ReadDbDataFiltered(new GFilter<FilterEkosplt>(FilterEkosplt.pla_tit, pla_tit));
            return this.SetValidData(t);
        }

        public override void SetValidDataFromKeys(string[] keys)
        {
            this.SetValidData(GString.Parse(keys[0]));
        }

        public override object Verify(object o)
        {
            return this.Verify((Dto)o);
        }

        public virtual Dto Verify(Dto o)
        {
            this.SetValidData(o.pla_tit);
            return this.Data;
        }
    }
}
