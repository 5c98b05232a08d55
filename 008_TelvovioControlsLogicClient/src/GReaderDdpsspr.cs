using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GDdpssprDataSet;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Callbacks; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.ApplicationInterface.ExprCallbacks; // namespace declared by no part
using SysData = System.Data;
using System.Data.SqlClient;

namespace Telvovio.ControlsLogic.Client
{
	[GDataReader.DataSourceAttribute(typeof(IGDdpsspr), typeof(DdpssprDataTable), typeof(FilterDdpsspr))]
	[GDataReader.FieldAttribute("ico", IsKey = true)]
	[GDataReader.FieldAttribute("cis_spr", IsKey = true)]
	[GDataReader.FieldAttribute("nazev")]
	[GDataReader.FieldAttribute("poznamka")]
	[GDataReader.FieldAttribute("aktivita")]
	[GDataReader.FieldAttribute("dat_zmena")]
	[GDataReader.FieldAttribute("zmenu_prov")]
	[GDataReader.FieldAttribute("cis_spr_nazev")]

	[GDataReader.FilterAttribute("ico")]
	[GDataReader.FilterAttribute("cis_spr")]
	[GDataReader.FilterAttribute("nazev")]
	[GDataReader.FilterAttribute("rok", FilterType = typeof(GInt16))]
	[GDataReader.FilterAttribute("ucs", FilterType = typeof(GString))]
	[GDataReader.FilterAttribute("typ_phl", FilterType = typeof(GString))]
	[GDataReader.FilterAttribute("cis_spr_nazev")]
	[GDataReader.DependancyAttribute("typ_phl", typeof(GReaderDdpstpp))]
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderDdpsspr : GDataReader,ELDENIAClientGenerator482
	{
		#region Classes

		public class Dto : IGDtoWithCompositeKey
		{
		
			[GKeyAttribute]
			public GString ico;
			[GKeyAttribute(Order = 1)]
			public GString cis_spr;
			public GString nazev;
			public GString poznamka;
			public GInt16 aktivita;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GString cis_spr_nazev;
		}
		#endregion

		#region Attributes

		private IGDdpsspr m_Reader;

		public Dto Data = new Dto();
		private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterCisSpr = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		private GBaseFilter<GInt16> m_FilterRok = new GBaseFilter<GInt16>();
		private GBaseFilter<GString> m_FilterUcs = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterTypPhl = new GBaseFilter<GString>();
		private GBaseFilter<GString> m_FilterCisSprNazev = new GBaseFilter<GString>();
		
        [GDataReader.Dependancy]
        public GReaderDdpstpp DependancyTypPhl;
		#endregion

		#region Constructors

		public GReaderDdpsspr(GUserProcess userProcess) : base(userProcess) { 
		}
		
		#endregion

		#region Properties

		protected virtual IGDdpsspr Reader {
			get {
				if (m_Reader == null) {
					m_Reader = (IGDdpsspr) UserProcess.CreateObject(typeof(IGDdpsspr));
				}

				return m_Reader;
			}
			set {
				m_Reader = value;
			}
		}
		#endregion

		#region IGDataReader Members

		public override object GetDto()
		{
			return Data;
		}

		[GDataReader.FieldAttribute(IsKey = true)]
		public GString Ico
		{	
			get
			{
				return GString.Parse(Data.ico, 10, true);
			}
		}

		[GDataReader.FieldAttribute(IsKey = true)]
		public GString CisSpr
		{	
			get
			{
				return GString.Parse(Data.cis_spr, 10, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GString Nazev
		{	
			get
			{
				return GString.Parse(Data.nazev, 50, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GString Poznamka
		{	
			get
			{
				return GString.Parse(Data.poznamka, 50, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GInt16 Aktivita
		{	
			get
			{
				return GInt16.Parse(Data.aktivita, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GDateTime DatZmena
		{	
			get
			{
				return GDateTime.Parse(Data.dat_zmena, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GString ZmenuProv
		{	
			get
			{
				return GString.Parse(Data.zmenu_prov, 12, true);
			}
		}

		[GDataReader.FieldAttribute]
		public GString CisSprNazev
		{	
			get
			{
				return GString.Parse(Data.cis_spr_nazev, 70, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}
		[GDataReader.FilterAttribute(FilterColumn = "ico")]
		public GBaseFilter<GString> FilterIco
        {
			get { return m_FilterIco; }
			set
            {
				m_FilterIco = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "cis_spr")]
		public GBaseFilter<GString> FilterCisSpr
        {
			get { return m_FilterCisSpr; }
			set
            {
				m_FilterCisSpr = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "nazev")]
		public GBaseFilter<GString> FilterNazev
        {
			get { return m_FilterNazev; }
			set
            {
				m_FilterNazev = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "rok")]
		public GBaseFilter<GInt16> FilterRok
        {
			get { return m_FilterRok; }
			set
            {
				m_FilterRok = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "ucs")]
		public GBaseFilter<GString> FilterUcs
        {
			get { return m_FilterUcs; }
			set
            {
				m_FilterUcs = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "typ_phl")]
		public GBaseFilter<GString> FilterTypPhl
        {
			get { return m_FilterTypPhl; }
			set
            {
				m_FilterTypPhl = CheckNullFilter(value);
            }
        }

		[GDataReader.FilterAttribute(FilterColumn = "cis_spr_nazev")]
		public GBaseFilter<GString> FilterCisSprNazev
        {
			get { return m_FilterCisSprNazev; }
			set
            {
				m_FilterCisSprNazev = CheckNullFilter(value);
            }
        }

		protected virtual GFilter<FilterDdpsspr>[] GetFilters()
		{
			return new GFilter<FilterDdpsspr>[]
			{ 
				new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.ico, FilterIco),
				new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.cis_spr, FilterCisSpr),
				new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.nazev, FilterNazev),
				new GFilter<FilterDdpsspr, GInt16>(FilterDdpsspr.rok, FilterRok),
				new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.ucs, FilterUcs),
				new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.typ_phl, FilterTypPhl),
				new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.cis_spr_nazev, FilterCisSprNazev),
                new GFilter<FilterDdpsspr, GString>(FilterDdpsspr.typ_phl , (DependancyTypPhl!= null && DependancyTypPhl.DataValid)
                            ? new GBaseFilter<GString>(DependancyTypPhl.TypPhl) : new GBaseFilter<GString>()),
			};
		}

		public override IGAppLogicDataRequest CreateRequest()
		{
			return new GAppLogicDataRequest<GFilter<FilterDdpsspr>>()
			{
				Filters = GetFilters(),
			};
		}

		protected override SysData.DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		
		public DdpssprDataTable ReadData(params GFilter<FilterDdpsspr>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterDdpsspr>.JoinFilters(GetFilters(), filters));
		}

		protected virtual DdpssprDataTable ReadDbDataFiltered(params GFilter<FilterDdpsspr>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterDdpsspr>>)c);
		}
		
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterDdpsspr>> c)
		{
			return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
		}

		protected override void InternalSetData(SysData.DataRow row)
		{
			DdpssprRow data = (DdpssprRow) row;
			Data.ico = data.ico.Trimmed;
			Data.cis_spr = data.cis_spr.Trimmed;
			Data.nazev = data.nazev.Trimmed;
			Data.poznamka = data.poznamka.Trimmed;
			Data.aktivita = data.aktivita;
			Data.dat_zmena = data.dat_zmena;
			Data.zmenu_prov = data.zmenu_prov.Trimmed;
			Data.cis_spr_nazev = data.cis_spr_nazev.Trimmed;
		}

		public void CopyFrom(GReaderDdpsspr from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

		public bool SetValidData(GString ico, GString cis_spr, GString nazev, GString poznamka, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov, GString cis_spr_nazev)
		{
			if ((ico == null) || ico.IsNull)
			{
				Clear();
				return false;
			}
			if ((cis_spr == null) || cis_spr.IsNull)
			{
				Clear();
				return false;
			}

			Data.ico = ico;
			Data.cis_spr = cis_spr;
			Data.nazev = nazev;
			Data.poznamka = poznamka;
			Data.aktivita = aktivita;
			Data.dat_zmena = dat_zmena;
			Data.zmenu_prov = zmenu_prov;
			Data.cis_spr_nazev = cis_spr_nazev;
			m_bDataValid = true;
			return true;
		}

		public bool SetValidData(GString ico, GString cis_spr)
		{
			if ((ico == null) || ico.IsNull)
			{
				Clear();
				return false;
			}
			if ((cis_spr == null) || cis_spr.IsNull)
			{
				Clear();
				return false;
			}

			if ((DataValid) && (ico.Equals(Data.ico)) && (cis_spr.Equals(Data.cis_spr)))
			{
				return true;
			}

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterDdpsspr>(FilterDdpsspr.ico, ico), new GFilter<FilterDdpsspr>(FilterDdpsspr.cis_spr, cis_spr)));
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]), GString.Parse(keys[1]));
		}

		public override object Verify(object o) {
			return Verify((Dto) o);
		}

		public virtual Dto Verify(Dto o) {
			SetValidData(o.ico, o.cis_spr);
			return Data;
		}

		#endregion
	}
}
