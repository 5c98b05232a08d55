using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GVepsdupDataSet;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Reader pro UserView 'Vepsdup'. 
	/// </summary>
	[GDataReader.DataSource(typeof (IGVepsdup), typeof (SeznamDataTable), typeof (FilterVepsdup))]
	[GDataReader.Field("ixs_dup", IsKey = true)]
    [GDataReader.Field("ktg_poz_txt", 31850120, 100)]
    [GDataReader.Field("nazev", 31850119, 100)]
    [GDataReader.Field("ktg_poz")]
    [GDataReader.Field("znam")]
    [GDataReader.Field("aktivita")]
	[GDataReader.Filter("ixs_dup")]
	[GDataReader.Filter("nazev")]
	[GDataReader.Filter("ktg_poz")]
	[GDataReader.Filter("znam")]
	[GDataReader.Filter("aktivita", DefaultValue=100)]
	[GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
    public class GReaderVepsdup : GDataReader, ELDENIAClientGenerator482
    {
		private IGVepsdup m_Reader;
		protected virtual IGVepsdup Reader
		{
			get 
			{
				if (m_Reader == null)
					m_Reader = (IGVepsdup) UserProcess.CreateObject(typeof (IGVepsdup)); 
				return m_Reader;
			}
			set
			{
				m_Reader = value; 
			}
		}
 
		/// <summary>
		/// Data obsahujici aktualni hodnoty 
		/// </summary>
		public Dto Data = new Dto(); 
 
		
		public GReaderVepsdup(GUserProcess userProcess) : base(userProcess)
		{
		}

		public override object GetDto()
		{
			return Data; 
		}

		[GDataReader.Field(IsKey=true)]
		public GString IxsDup
		{
			get
			{
				return GString.Parse(Data.ixs_dup, 12);
			}
		}
		[GDataReader.Field]
		public GString KtgPozTxt
		{
			get
			{
				return GString.Parse(Data.ktg_poz_txt, 50);
			}
		}
		[GDataReader.Field]
		public GString Nazev
		{
			get
			{
				return GString.Parse(Data.nazev, 50);
			}
		}
		[GDataReader.Field]
		public GInt16 KtgPoz
		{
			get
			{
				return GInt16.Parse(Data.ktg_poz);
			}
		}
		[GDataReader.Field]
		public GInt16 Znam
		{
			get
			{
				return GInt16.Parse(Data.znam);
			}
		}
		[GDataReader.Field]
		public GInt16 Aktivita
		{
			get
			{
				return GInt16.Parse(Data.aktivita);
			}
		}
        protected override void InternalClear()
        {
            Data = new Dto(); 
        }
		GBaseFilter<GString> m_FilterIxsDup = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "ixs_dup")]
		public GBaseFilter<GString> FilterIxsDup
		{
			get
			{
				return m_FilterIxsDup;
			}
			set
			{
				m_FilterIxsDup = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
		[GDataReader.Filter(FilterColumn = "nazev")]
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
		GBaseFilter<GInt16> m_FilterKtgPoz = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "ktg_poz")]
		public GBaseFilter<GInt16> FilterKtgPoz
		{
			get
			{
				return m_FilterKtgPoz;
			}
			set
			{
				m_FilterKtgPoz = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterZnam = new GBaseFilter<GInt16>();
		[GDataReader.Filter(FilterColumn = "znam")]
		public GBaseFilter<GInt16> FilterZnam
		{
			get
			{
				return m_FilterZnam;
			}
			set
			{
				m_FilterZnam = GAppLogicClient.CheckNullFilter(value);
			}
		}
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
		[GDataReader.Filter(FilterColumn = "aktivita")]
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
		protected virtual GFilter<FilterVepsdup>[] GetFilters()
		{
			return new GFilter<FilterVepsdup>[]
			{
				new GFilter<FilterVepsdup, GString>(FilterVepsdup.ixs_dup, FilterIxsDup),
				new GFilter<FilterVepsdup, GString>(FilterVepsdup.nazev, FilterNazev),
				new GFilter<FilterVepsdup, GInt16>(FilterVepsdup.ktg_poz, FilterKtgPoz),
				new GFilter<FilterVepsdup, GInt16>(FilterVepsdup.znam, FilterZnam),
				new GFilter<FilterVepsdup, GInt16>(FilterVepsdup.aktivita, FilterAktivita)
			};
		}
        public override IGAppLogicDataRequest CreateRequest()
        {
            return new GAppLogicDataRequest<GFilter<FilterVepsdup>>()
            {                   
                Filters = GetFilters()
            };
        }
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}
		public SeznamDataTable ReadData(params GFilter<FilterVepsdup>[] filters)
		{
            return ReadDbDataFiltered(GFilter<FilterVepsdup>.JoinFilters(GetFilters(), filters)); 
		}
		protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterVepsdup>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterVepsdup>>) c);
		}
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterVepsdup>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		protected override void InternalSetData(DataRow row)
		{
			SeznamRow o = (SeznamRow) row; 
			Data.ixs_dup = o.ixs_dup.Trimmed;
			Data.ktg_poz_txt = o.ktg_poz_txt.Trimmed;
			Data.nazev = o.nazev.Trimmed;
			Data.ktg_poz = o.ktg_poz;
			Data.znam = o.znam;
			Data.aktivita = o.aktivita;
		}
        protected override void InternalSetData(IGDto dto)
        {
            throw new NotSupportedException();
        }
		public void CopyFrom(GReaderVepsdup from)
		{
			this.Data = GDtoConverter.DeepClone(from.Data); 
			this.m_bDataValid = from.DataValid;
		}
 

		public bool SetValidData(
			GString ixs_dup, 
			GString ktg_poz_txt, 
			GString nazev, 
			GInt16 ktg_poz, 
			GInt16 znam, 
			GInt16 aktivita)
		{
			if (ixs_dup == null || ixs_dup.IsNull)
			{
				Clear(); 
				return false; 
			}
			Data.ixs_dup = ixs_dup; 
			Data.ktg_poz_txt = ktg_poz_txt; 
			Data.nazev = nazev; 
			Data.ktg_poz = ktg_poz; 
			Data.znam = znam; 
			Data.aktivita = aktivita; 
			m_bDataValid = true; 
			return true;
		}

		public bool SetValidData(GString ixs_dup)
		{
			if ((ixs_dup == null) || (ixs_dup.IsNull))
			{
				Clear(); 
				return false; 
			}
			if ((DataValid) && (ixs_dup.Equals(Data.ixs_dup)))
				return true; 

			return SetValidData(ReadDbDataFiltered(new GFilter<FilterVepsdup>(FilterVepsdup.ixs_dup, ixs_dup)));
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(GString.Parse(keys[0]));
		}
		
        public override object Verify(object o)
        {
            return Verify((Dto)o); 
		}

        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.ixs_dup);
            return Data; 
        }
 
		public class Dto : IGDto
		{
			
			[GKey]
			public GString ixs_dup;
			public GString ktg_poz_txt;
			public GString nazev;
			public GInt16 ktg_poz;
			public GInt16 znam;
			public GInt16 aktivita;
		}
    }

}
