using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationClient;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Client for reader "BankovniPobocky".
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
	[Telvovio.General.ApplicationClient.GDataReader.DataSourceAttribute(typeof(Telvovio.ControlsLogic.Interface.IGBankovniPobocky), typeof(Telvovio.ControlsLogic.Interface.GBankovniPobockyDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterBankovniPobocky))]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ixs_esu", IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("sk", 31850060, 50)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("zkratka", 31850003, 50)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("ob_jmeno", 31850004, 100)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("esu_txt", 31850026, 200)]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("obec")]
	[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute("bic", 31850061, 70)]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ixs_esu")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("nazev")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("obec")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("esu_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("ob_jmeno")]
	[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute("sk")]
	public class GReaderBankovniPobocky : Telvovio.General.ApplicationClient.GDataReader, ELDENIAClientGenerator482
	{
		#region Declarations **********************************************************

		private		IGBankovniPobocky	m_Reader = null ;

		protected	virtual		IGBankovniPobocky	Reader
		{ 
			get
			{
				if ( m_Reader == null )
					m_Reader = (IGBankovniPobocky) UserProcess.CreateObject(typeof(IGBankovniPobocky));
				return m_Reader;
			}
			set { m_Reader = value; }
		}
		
		public		Dto	Data = new Dto();

		#endregion

		#region Constructors **********************************************************

		public GReaderBankovniPobocky(GUserProcess userProcess)
			: base(userProcess){}
		
		#endregion

		#region Methods ***************************************************************

		public override object GetDto()
		{
			return Data;
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute(IsKey=true)]
		public Telvovio.General.GString IxsEsu
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.ixs_esu, (ushort)12, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Sk
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.sk, (ushort)11, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Zkratka
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.zkratka, (ushort)65535, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString ObJmeno
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.ob_jmeno, (ushort)65535, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString EsuTxt
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.esu_txt, (ushort)254, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Nazev
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.nazev, (ushort)100, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Obec
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.obec, (ushort)48, true);
			}
		}

		[Telvovio.General.ApplicationClient.GDataReader.FieldAttribute]
		public Telvovio.General.GString Bic
		{
			get
			{
				return Telvovio.General.GString.Parse(Data.bic, (ushort)20, true);
			}
		}

		protected override void InternalClear()
		{
			Data = new Dto();
		}

		// filter ixs_esu(col:ixs_esu) -------------------------------------------
		private	GBaseFilter<GString>	m_FilterIxsEsu = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ixs_esu")]
		public GBaseFilter<GString> FilterIxsEsu
		{
			get{return m_FilterIxsEsu;}
			set{m_FilterIxsEsu = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
        }

		// filter nazev(col:nazev) -------------------------------------------
		private	GBaseFilter<GString>	m_FilterNazev = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="nazev")]
		public GBaseFilter<GString> FilterNazev
		{
			get{return m_FilterNazev;}
			set{m_FilterNazev = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
        }

		// filter obec(col:obec) -------------------------------------------
		private	GBaseFilter<GString>	m_FilterObec = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="obec")]
		public GBaseFilter<GString> FilterObec
		{
			get{return m_FilterObec;}
			set{m_FilterObec = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
        }

		// filter esu_txt(col:esu_txt) -------------------------------------------
		private	GBaseFilter<GString>	m_FilterEsuTxt = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="esu_txt")]
		public GBaseFilter<GString> FilterEsuTxt
		{
			get{return m_FilterEsuTxt;}
			set{m_FilterEsuTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
        }

		// filter ob_jmeno(col:ob_jmeno) -------------------------------------------
		private	GBaseFilter<GString>	m_FilterObJmeno = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="ob_jmeno")]
		public GBaseFilter<GString> FilterObJmeno
		{
			get{return m_FilterObJmeno;}
			set{m_FilterObJmeno = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
        }

		// filter sk(col:sk) -------------------------------------------
		private	GBaseFilter<GString>	m_FilterSk = new GBaseFilter<GString>();
		[Telvovio.General.ApplicationClient.GDataReader.FilterAttribute(FilterColumn="sk")]
		public GBaseFilter<GString> FilterSk
		{
			get{return m_FilterSk;}
			set{m_FilterSk = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value);}
        }

		protected virtual GFilter<FilterBankovniPobocky>[] GetFilters()
		{
			return new GFilter<FilterBankovniPobocky>[]
			{ 
				new GFilter<FilterBankovniPobocky, GString>(FilterBankovniPobocky.ixs_esu, FilterIxsEsu),
				new GFilter<FilterBankovniPobocky, GString>(FilterBankovniPobocky.nazev, FilterNazev),
				new GFilter<FilterBankovniPobocky, GString>(FilterBankovniPobocky.obec, FilterObec),
				new GFilter<FilterBankovniPobocky, GString>(FilterBankovniPobocky.esu_txt, FilterEsuTxt),
				new GFilter<FilterBankovniPobocky, GString>(FilterBankovniPobocky.ob_jmeno, FilterObJmeno),
				new GFilter<FilterBankovniPobocky, GString>(FilterBankovniPobocky.sk, FilterSk),
			};
		}
		
		public override IGAppLogicDataRequest CreateRequest()
		{ 
			return new GAppLogicDataRequest<GFilter<FilterBankovniPobocky>>() 
			{ 
				Filters = GetFilters()
			};
		}
		
		protected override DataTable ReadDbData()
		{
			return ReadDbDataFiltered(GetFilters());
		}

		public GBankovniPobockyDataSet.SeznamDataTable ReadData(params GFilter<FilterBankovniPobocky>[] filters)
		{
			return ReadDbDataFiltered(GFilter<FilterBankovniPobocky>.JoinFilters(GetFilters(), filters));
		}
		
		protected virtual GBankovniPobockyDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<FilterBankovniPobocky>[] filters)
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
			return ReadData((GAppLogicDataRequest<GFilter<FilterBankovniPobocky>>)c);
		}

		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterBankovniPobocky>> c)
		{
			return new GAppLogicData<Dto>((IGAppLogicDataRequest)c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}

		protected override void InternalSetData(DataRow row)
		{
			GBankovniPobockyDataSet.SeznamRow crow = (GBankovniPobockyDataSet.SeznamRow) row;
			Data.ixs_esu = crow.ixs_esu.Trimmed;
			Data.sk = crow.sk.Trimmed;
			Data.zkratka = crow.zkratka.Trimmed;
			Data.ob_jmeno = crow.ob_jmeno.Trimmed;
			Data.esu_txt = crow.esu_txt.Trimmed;
			Data.nazev = crow.nazev.Trimmed;
			Data.obec = crow.obec.Trimmed;
			Data.bic = crow.bic.Trimmed;
		}

		public void CopyFrom(GReaderBankovniPobocky from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}

        public bool SetValidData(GString ixs_esu, GString sk, GString zkratka, GString ob_jmeno, GString esu_txt, GString nazev, GString obec, GString bic)
		{
			if (ixs_esu == GString.Null || ixs_esu.IsNull) 
			{
				Clear();
				return false;
			}
         
			Data.ixs_esu = ixs_esu;
			Data.sk = sk;
			Data.zkratka = zkratka;
			Data.ob_jmeno = ob_jmeno;
			Data.esu_txt = esu_txt;
			Data.nazev = nazev;
			Data.obec = obec;
			Data.bic = bic;
			
			m_bDataValid = true;
			return true;
		}

        public bool SetValidData(GString ixs_esu)
		{
			if (ixs_esu == GString.Null || ixs_esu.IsNull) 
			{
				Clear();
				return false;
			}
			if (DataValid && ixs_esu.Equals(Data.ixs_esu))
			{
				// actual data is OK:
				return true;
			}

			GBankovniPobockyDataSet.SeznamDataTable dt = ReadDbDataFiltered(new GFilter<FilterBankovniPobocky>(FilterBankovniPobocky.ixs_esu, ixs_esu));
			return base.SetValidData(dt);
		}

		public override void SetValidDataFromKeys(string[] keys)
		{
			// when more than one key, please use own implementation in your class.
			SetValidData(GString.Parse(keys[0]));
		}

		public override object Verify(object o)
		{
			return Verify((Dto)o);
		}

		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.ixs_esu);
         return Data;
		}

        [GDataReader.Propagate]
        public GString NajdiBicPobocky(GString ixsEsuPobocky)
        {
			return Reader.NajdiBicPobocky(ixsEsuPobocky);
		}

		#endregion

		public class Dto : IGDto
		{
			[GKeyAttribute()]
			public GString ixs_esu;
			public GString sk;
			public GString zkratka;
			public GString ob_jmeno;
			public GString esu_txt;
			public GString nazev;
			public GString obec;
			public GString bic;
		}
	}
	
}
