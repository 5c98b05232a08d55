namespace Telvovio.ControlsLogic.Client
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data;
    using Telvovio.General;
    using System.Xml.Serialization;
    	using static Telvovio.General.ApplicationClient.GDataReader;
	using Telvovio.General.ApplicationClient;
	//using Telvovio.General.ApplicationClient.GLookUpEdit; // namespace declared by no part

	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
	[DataSource(typeof(Telvovio.ControlsLogic.Interface.IGGinsstr), typeof(Telvovio.ControlsLogic.Interface.GGinsstrDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterGinsstr))]
    [Field("ixs_str", IsKey = true)]
    [Field("nazev", 31850004, 150)]
    [Field("tema")]
    [Field("poznamka", 31850038, 200)]
    [Field("k_v")]
    [Field("ixs_str_nad")]
    [Field("aktivita")]
    [Field("rokmes_od")]
    [Field("rokmes_do")]
    [Field("priz_dist")]
    [Field("priz_root")]
    [Field("priz_oper")]
    [Field("poc_pod_tem")]
    [Field("poc_pod_ses")]
    [Field("dat_zmena")]
    [Field("zmenu_prov")]
    [Filter("ixs_str")]
    [Filter("nazev")]
    [Filter("tema")]
    [Filter("ixs_str_nad")]
    [Filter("aktivita", DefaultValue = 100)]
    [Filter("rokmes_od")]
    [Filter("rokmes_do")]
    [Filter("priz_dist")]
    [Filter("priz_root")]
    [Filter("priz_oper")]
    [Dependancy("tema", typeof(GReaderGinctem),ExtField="tema",MyFilter="tema")]	public class GReaderGinsstr : GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		protected virtual Telvovio.ControlsLogic.Interface.IGGinsstr Reader 
		{
			get 
			{				
				if (m_Reader == null)
				{
					m_Reader = (Telvovio.ControlsLogic.Interface.IGGinsstr) UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGGinsstr));
				}
				return m_Reader;
			}

			set 
			{ 
				m_Reader = value;				
			}
		}
		private Telvovio.ControlsLogic.Interface.IGGinsstr m_Reader;

		public Dto Data = new Dto();		

		[Dependancy(ExtField="tema",MyFilter="tema")]
		public GReaderGinctem DependancyTema;
 
		private GBaseFilter<GString> m_FilterIxsStr = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterTema = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterIxsStrNad = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(((GInt16) (100)));
		private GBaseFilter<GString> m_FilterRokmesOd = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterRokmesDo = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterPrizDist = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterPrizRoot = new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16> m_FilterPrizOper = new GBaseFilter<GInt16>();

		public GReaderGinsstr(GUserProcess userProcess) : base(userProcess) 
		{
			
		}
		
		public override object GetDto()
		{
			return Data;
		}

		[Field(IsKey=true)]
 		public GString IxsStr 
		{
			get 
			{
				return GString.Parse(Data.ixs_str, 12, true);
			}
		}

 		[Field]
		public GString Nazev 
		{
			get 
			{
				return GString.Parse(Data.nazev, 25, true);
			}
		}

 		[Field]
		public GString Tema 
		{
			get 
			{
				return GString.Parse(Data.tema, 15, true);
			}
		}

 		[Field]
		public GString Poznamka 
		{
			get 
			{
				return GString.Parse(Data.poznamka, 254, true);
			}
		}

 		[Field]
		public GInt16 KV 
		{
			get 
			{
				return GInt16.Parse(Data.k_v, true);
			}
		}

 		[Field]
		public GString IxsStrNad 
		{
			get 
			{
				return GString.Parse(Data.ixs_str_nad, 12, true);
			}
		}

 		[Field]
		public GInt16 Aktivita 
		{
			get 
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}

 		[Field]
		public GString RokmesOd 
		{
			get 
			{
				return GString.Parse(Data.rokmes_od, 6, true);
			}
		}

 		[Field]
		public GString RokmesDo 
		{
			get 
			{
				return GString.Parse(Data.rokmes_do, 6, true);
			}
		}

 		[Field]
		public GInt16 PrizDist 
		{
			get 
			{
				return GInt16.Parse(Data.priz_dist, true);
			}
		}

 		[Field]
		public GInt16 PrizRoot 
		{
			get 
			{
				return GInt16.Parse(Data.priz_root, true);
			}
		}

 		[Field]
		public GInt16 PrizOper 
		{
			get 
			{
				return GInt16.Parse(Data.priz_oper, true);
			}
		}

 		[Field]
		public GInt16 PocPodTem 
		{
			get 
			{
				return GInt16.Parse(Data.poc_pod_tem, true);
			}
		}

 		[Field]
		public GInt16 PocPodSes 
		{
			get 
			{
				return GInt16.Parse(Data.poc_pod_ses, true);
			}
		}

 		[Field]
		public GDateTime DatZmena 
		{
			get 
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}

 		[Field]
		public GString ZmenuProv 
		{
			get 
			{
				return GString.Parse(Data.zmenu_prov, 12, true);
			}
		}

		protected override void InternalClear() 
		{
			Data = new Dto();
		}

 		[Filter(FilterColumn="ixs_str")]
		public GBaseFilter<GString> FilterIxsStr
		{
			get 
			{ 
				return m_FilterIxsStr;				
			}

			set 
			{
				m_FilterIxsStr = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get 
			{ 
				return m_FilterNazev;				
			}

			set 
			{
				m_FilterNazev = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="tema")]
		public GBaseFilter<GString> FilterTema
		{
			get 
			{ 
				return m_FilterTema;				
			}

			set 
			{
				m_FilterTema = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="ixs_str_nad")]
		public GBaseFilter<GString> FilterIxsStrNad
		{
			get 
			{ 
				return m_FilterIxsStrNad;				
			}

			set 
			{
				m_FilterIxsStrNad = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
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

 		[Filter(FilterColumn="rokmes_od")]
		public GBaseFilter<GString> FilterRokmesOd
		{
			get 
			{ 
				return m_FilterRokmesOd;				
			}

			set 
			{
				m_FilterRokmesOd = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="rokmes_do")]
		public GBaseFilter<GString> FilterRokmesDo
		{
			get 
			{ 
				return m_FilterRokmesDo;				
			}

			set 
			{
				m_FilterRokmesDo = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="priz_dist")]
		public GBaseFilter<GInt16> FilterPrizDist
		{
			get 
			{ 
				return m_FilterPrizDist;				
			}

			set 
			{
				m_FilterPrizDist = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="priz_root")]
		public GBaseFilter<GInt16> FilterPrizRoot
		{
			get 
			{ 
				return m_FilterPrizRoot;				
			}

			set 
			{
				m_FilterPrizRoot = GAppLogicClient.CheckNullFilter(value);
			}
		}

 		[Filter(FilterColumn="priz_oper")]
		public GBaseFilter<GInt16> FilterPrizOper
		{
			get 
			{ 
				return m_FilterPrizOper;				
			}

			set 
			{
				m_FilterPrizOper = GAppLogicClient.CheckNullFilter(value);
			}
		}

		protected virtual GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>[] GetFilters()
		{
			return new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>[]
			{
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.ixs_str, FilterIxsStr),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.nazev, FilterNazev),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.tema, FilterTema),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.ixs_str_nad, FilterIxsStrNad),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GInt16>(Telvovio.ControlsLogic.Interface.FilterGinsstr.aktivita, FilterAktivita),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.rokmes_od, FilterRokmesOd),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.rokmes_do, FilterRokmesDo),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GInt16>(Telvovio.ControlsLogic.Interface.FilterGinsstr.priz_dist, FilterPrizDist),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GInt16>(Telvovio.ControlsLogic.Interface.FilterGinsstr.priz_root, FilterPrizRoot),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GInt16>(Telvovio.ControlsLogic.Interface.FilterGinsstr.priz_oper, FilterPrizOper),
 				new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr,GString>(Telvovio.ControlsLogic.Interface.FilterGinsstr.tema,DependancyTema != null && DependancyTema.DataValid  ? new GBaseFilter<GString>(DependancyTema.Tema) : new GBaseFilter<GString>())
			};
		}
		
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			var request = 
				new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>>
			{
				Filters = GetFilters()
			};
			
			return request;
		}

		protected override DataTable ReadDbData() 
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public Telvovio.ControlsLogic.Interface.GGinsstrDataSet.SeznamDataTable ReadData(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>[] filters)
		{
			return ReadDbDataFiltered(GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>.JoinFilters(GetFilters(), filters));
		}

		
		protected virtual Telvovio.ControlsLogic.Interface.GGinsstrDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>[] filters)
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

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
		{
			return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>>) c);	
		}

		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>> c)
		{
			Telvovio.General.ApplicationInterface.GAppLogicData<Dto> dtoColl = 
				new Telvovio.General.ApplicationInterface.GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
			return dtoColl;
		}
		
		protected override void InternalSetData(DataRow row) 
		{
			Telvovio.ControlsLogic.Interface.GGinsstrDataSet.SeznamRow typedRow = 
				(Telvovio.ControlsLogic.Interface.GGinsstrDataSet.SeznamRow) row;

 			Data.ixs_str = typedRow.ixs_str.Trimmed;
 			Data.nazev = typedRow.nazev.Trimmed;
 			Data.tema = typedRow.tema.Trimmed;
 			Data.poznamka = typedRow.poznamka.Trimmed;
 			Data.k_v = typedRow.k_v;
 			Data.ixs_str_nad = typedRow.ixs_str_nad.Trimmed;
 			Data.aktivita = typedRow.aktivita;
 			Data.rokmes_od = typedRow.rokmes_od.Trimmed;
 			Data.rokmes_do = typedRow.rokmes_do.Trimmed;
 			Data.priz_dist = typedRow.priz_dist;
 			Data.priz_root = typedRow.priz_root;
 			Data.priz_oper = typedRow.priz_oper;
 			Data.poc_pod_tem = typedRow.poc_pod_tem;
 			Data.poc_pod_ses = typedRow.poc_pod_ses;
 			Data.dat_zmena = typedRow.dat_zmena;
 			Data.zmenu_prov = typedRow.zmenu_prov.Trimmed;
		}
		
		public void CopyFrom(GReaderGinsstr from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ixs_str,
			GString nazev,
			GString tema,
			GString poznamka,
			GInt16 k_v,
			GString ixs_str_nad,
			GInt16 aktivita,
			GString rokmes_od,
			GString rokmes_do,
			GInt16 priz_dist,
			GInt16 priz_root,
			GInt16 priz_oper,
			GInt16 poc_pod_tem,
			GInt16 poc_pod_ses,
			GDateTime dat_zmena,
			GString zmenu_prov)
		{
 			if (ixs_str == null || ixs_str.IsNull) { Clear(); return false; }

 			Data.ixs_str = ixs_str;
 			Data.nazev = nazev;
 			Data.tema = tema;
 			Data.poznamka = poznamka;
 			Data.k_v = k_v;
 			Data.ixs_str_nad = ixs_str_nad;
 			Data.aktivita = aktivita;
 			Data.rokmes_od = rokmes_od;
 			Data.rokmes_do = rokmes_do;
 			Data.priz_dist = priz_dist;
 			Data.priz_root = priz_root;
 			Data.priz_oper = priz_oper;
 			Data.poc_pod_tem = poc_pod_tem;
 			Data.poc_pod_ses = poc_pod_ses;
 			Data.dat_zmena = dat_zmena;
 			Data.zmenu_prov = zmenu_prov;
			m_bDataValid = true;

			return true;
		}

		public bool SetValidData(GString ixs_str)
		{
			if (ixs_str == null || ixs_str.IsNull) { Clear(); return false; }

			if (DataValid && ixs_str.Equals(Data.ixs_str))
				return true;	

			var reader = 
				(Telvovio.ControlsLogic.Interface.GGinsstrDataSet.SeznamDataTable)
				ReadDbDataFiltered(new GFilter<Telvovio.ControlsLogic.Interface.FilterGinsstr>(Telvovio.ControlsLogic.Interface.FilterGinsstr.ixs_str, ixs_str));
 
			return SetValidData(reader);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
 			SetValidData(GString.Parse(keys[0]));
		}

 		public override object Verify(object o)
 		{
 			return Verify((Dto) o);
 		}
 		
 		public virtual Dto Verify(Dto o)
 		{
 			SetValidData(o.ixs_str);

 			return Data;
 		}
 
        public class Dto : IGDto
        {
 			[GKey]
 			public Telvovio.General.GString ixs_str;
 			public Telvovio.General.GString nazev;
 			public Telvovio.General.GString tema;
 			public Telvovio.General.GString poznamka;
 			public Telvovio.General.GInt16 k_v;
 			public Telvovio.General.GString ixs_str_nad;
 			public Telvovio.General.GInt16 aktivita;
 			public Telvovio.General.GString rokmes_od;
 			public Telvovio.General.GString rokmes_do;
 			public Telvovio.General.GInt16 priz_dist;
 			public Telvovio.General.GInt16 priz_root;
 			public Telvovio.General.GInt16 priz_oper;
 			public Telvovio.General.GInt16 poc_pod_tem;
 			public Telvovio.General.GInt16 poc_pod_ses;
 			public Telvovio.General.GDateTime dat_zmena;
 			public Telvovio.General.GString zmenu_prov;
       }
	}
}
