using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482","524.20.0.0")]
	[DataSource(typeof(IGGincstu), typeof(GGincstuDataSet.SeznamDataTable), typeof(FilterGincstu))]
	[Field("st_utaj_id", IsKey = true)]
	[Field("st_utaj_id_txt", 31850165, 100)]
	[Field("k_v")]
	[Field("aktivita")]
	[Field("zkratka")]
	[Field("st_utaj_id_orig")]
	[Field("rezim_nakl")]
	[Field("stupen_utaj")]
	[Filter("st_utaj_id")]
	[Filter("st_utaj_id_txt")]
	[Filter("k_v")]
	[Filter("aktivita", DefaultValue = 100)]
	[Filter("zkratka")]
	[Filter("st_utaj_id_orig")]
	[Filter("rezim_nakl")]
	[Filter("stupen_utaj")]
	[Filter("gintreu", FilterType = typeof(GBoolean), IsValueFilter=true, DefaultValue = false)]
	public class GReaderGincstu : GDataReader, ELDENIAClientGenerator482
	{
		#region Members

		private IGGincstu m_Reader;

		protected virtual IGGincstu Reader
		{
			get
			{
				if (m_Reader==null) m_Reader=(IGGincstu)UserProcess.CreateObject(typeof(IGGincstu));
				return m_Reader;
			}
			set { m_Reader = value; }
		}

		public Dto Data = new Dto();

		private GBaseFilter<GInt16>		m_FilterStUtajId	= new GBaseFilter<GInt16>();
		private GBaseFilter<GString>	m_FilterStUtajIdTxt	= new GBaseFilter<GString>();
		private GBaseFilter<GInt16>		m_FilterKV	= new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16>		m_FilterAktivita	= new GBaseFilter<GInt16>((GInt16)100);
		private GBaseFilter<GString>	m_FilterZkratka	= new GBaseFilter<GString>();
		private GBaseFilter<GInt16>		m_FilterStUtajIdOrig	= new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16>		m_FilterRezimNakl	= new GBaseFilter<GInt16>();
		private GBaseFilter<GInt16>		m_FilterStupenUtaj	= new GBaseFilter<GInt16>();
		private GValueFilter<GBoolean>	m_FilterGintreu	= new GValueFilter<GBoolean>(false);
		#endregion

		public GReaderGincstu(GUserProcess userProcess)	: base(userProcess)	{ }

		public override object GetDto()	{ return Data; }

		#region Properties

		[Field(IsKey=true)]
		public GInt16 StUtajId	{ get { return GInt16.Parse(Data.st_utaj_id, true); } }

		[Field]
		public GString StUtajIdTxt	{ get { return GString.Parse(Data.st_utaj_id_txt, 50, true); } }

		[Field]
		public GInt16 KV	{ get { return GInt16.Parse(Data.k_v, true); } }

		[Field]
		public GInt16 Aktivita	{ get { return GInt16.Parse(Data.aktivita, true); } }

		[Field]
		public GString Zkratka	{ get { return GString.Parse(Data.zkratka, 5, true); } }

		[Field]
		public GInt16 StUtajIdOrig	{ get { return GInt16.Parse(Data.st_utaj_id_orig, true); } }

		[Field]
		public GInt16 RezimNakl	{ get { return GInt16.Parse(Data.rezim_nakl, true); } }

		[Field]
		public GInt16 StupenUtaj	{ get { return GInt16.Parse(Data.stupen_utaj, true); } }
		#endregion

		protected override void InternalClear()	{ Data = new Dto(); }

		#region Filters

		[Filter(FilterColumn="st_utaj_id")]
		public GBaseFilter<GInt16> FilterStUtajId
		{ 
			get { return m_FilterStUtajId; } 
			set { m_FilterStUtajId = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="st_utaj_id_txt")]
		public GBaseFilter<GString> FilterStUtajIdTxt
		{ 
			get { return m_FilterStUtajIdTxt; } 
			set { m_FilterStUtajIdTxt = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="k_v")]
		public GBaseFilter<GInt16> FilterKV
		{ 
			get { return m_FilterKV; } 
			set { m_FilterKV = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{ 
			get { return m_FilterAktivita; } 
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="zkratka")]
		public GBaseFilter<GString> FilterZkratka
		{ 
			get { return m_FilterZkratka; } 
			set { m_FilterZkratka = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="st_utaj_id_orig")]
		public GBaseFilter<GInt16> FilterStUtajIdOrig
		{ 
			get { return m_FilterStUtajIdOrig; } 
			set { m_FilterStUtajIdOrig = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="rezim_nakl")]
		public GBaseFilter<GInt16> FilterRezimNakl
		{ 
			get { return m_FilterRezimNakl; } 
			set { m_FilterRezimNakl = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="stupen_utaj")]
		public GBaseFilter<GInt16> FilterStupenUtaj
		{ 
			get { return m_FilterStupenUtaj; } 
			set { m_FilterStupenUtaj = GAppLogicClient.CheckNullFilter(value);} 
		}
		[Filter(FilterColumn="gintreu")]
		public GValueFilter<GBoolean> FilterGintreu
		{ 
			get { return m_FilterGintreu; } 
			set { m_FilterGintreu = GAppLogicClient.CheckNullFilter(value);} 
		}
		#endregion

		protected virtual GFilter<FilterGincstu>[] GetFilters()
		{
			return new GFilter<FilterGincstu>[] 
			{ 
				new GFilter<FilterGincstu, GInt16>(FilterGincstu.st_utaj_id, FilterStUtajId), 
				new GFilter<FilterGincstu, GString>(FilterGincstu.st_utaj_id_txt, FilterStUtajIdTxt), 
				new GFilter<FilterGincstu, GInt16>(FilterGincstu.k_v, FilterKV), 
				new GFilter<FilterGincstu, GInt16>(FilterGincstu.aktivita, FilterAktivita), 
				new GFilter<FilterGincstu, GString>(FilterGincstu.zkratka, FilterZkratka), 
				new GFilter<FilterGincstu, GInt16>(FilterGincstu.st_utaj_id_orig, FilterStUtajIdOrig), 
				new GFilter<FilterGincstu, GInt16>(FilterGincstu.rezim_nakl, FilterRezimNakl), 
				new GFilter<FilterGincstu, GInt16>(FilterGincstu.stupen_utaj, FilterStupenUtaj), 
				new GFilter<FilterGincstu, GBoolean>(FilterGincstu.gintreu, FilterGintreu), 
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterGincstu>>() { Filters=GetFilters() };
		}


		protected override System.Data.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GGincstuDataSet.SeznamDataTable ReadData(params GFilter<FilterGincstu>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterGincstu>.JoinFilters(GetFilters(), filters));
		}

		protected virtual GGincstuDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincstu>[] filters)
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

		public override IGAppLogicData ReadData(IGAppLogicDataRequest c)	{ return ReadData((GAppLogicDataRequest<GFilter<FilterGincstu>>)c); }

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincstu>> c)
		{
		    return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override  void InternalSetData(System.Data.DataRow row)	
		{
			GGincstuDataSet.SeznamRow dRow = (GGincstuDataSet.SeznamRow)row;
			Data.st_utaj_id			= dRow.st_utaj_id;
			Data.st_utaj_id_txt		= dRow.st_utaj_id_txt.Trimmed;
			Data.k_v		= dRow.k_v;
			Data.aktivita		= dRow.aktivita;
			Data.zkratka		= dRow.zkratka.Trimmed;
			Data.st_utaj_id_orig		= dRow.st_utaj_id_orig;
			Data.rezim_nakl		= dRow.rezim_nakl;
			Data.stupen_utaj		= dRow.stupen_utaj;
		}

		protected override  void InternalSetData(IGDto dto)	{ throw new NotImplementedException(); }

		public void CopyFrom(GReaderGincstu from)		{ Data = GDtoConverter.DeepClone(from.Data); m_bDataValid = from.DataValid; }

		public bool SetValidData(GInt16 st_utaj_id, GString st_utaj_id_txt, GInt16 k_v, GInt16 aktivita, GString zkratka, GInt16 st_utaj_id_orig, GInt16 rezim_nakl, GInt16 stupen_utaj)
		{
			if (st_utaj_id==null||st_utaj_id.IsNull) {	Clear(); return false; }

			Data.st_utaj_id			= st_utaj_id;
			Data.st_utaj_id_txt			= st_utaj_id_txt;
			Data.k_v			= k_v;
			Data.aktivita			= aktivita;
			Data.zkratka			= zkratka;
			Data.st_utaj_id_orig			= st_utaj_id_orig;
			Data.rezim_nakl			= rezim_nakl;
			Data.stupen_utaj			= stupen_utaj;

			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GInt16 st_utaj_id)
		{
			if (st_utaj_id==null||st_utaj_id.IsNull) {	Clear(); return false; }
 			if (DataValid && st_utaj_id.Equals(Data.st_utaj_id)) { return true; }
			GGincstuDataSet.SeznamDataTable t =  ReadDbDataFiltered(new GFilter<FilterGincstu>(FilterGincstu.st_utaj_id, st_utaj_id));
			return SetValidData(t);
		}

		public override void SetValidDataFromKeys(string[] keys)	{ SetValidData(GInt16.Parse(keys[0])); }

		public override object Verify(object o)						{ return Verify((Dto)o); }
		public virtual Dto Verify(Dto o)							
		{
			SetValidData(o.st_utaj_id);
			return Data;
		}

		public class Dto : IGDto
		{
			[GKey]
			public GInt16 st_utaj_id;	
			public GString st_utaj_id_txt;	
			public GInt16 k_v;	
			public GInt16 aktivita;	
			public GString zkratka;	
			public GInt16 st_utaj_id_orig;	
			public GInt16 rezim_nakl;	
			public GInt16 stupen_utaj;		
		}
	}
}
