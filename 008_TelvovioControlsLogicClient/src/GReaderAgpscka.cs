using Telvovio.General; // Shrink() of the filter arrays
namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGAgpscka), typeof(Telvovio.ControlsLogic.Interface.GAgpsckaDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterAgpscka))]
	[Telvovio.General.ApplicationClient.GDataReader.Field("cis_katastr_txt", 31850089, 120)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("cis_katastr", 31850090, 30, IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("cis_katastr")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("cis_katastr_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderAgpscka : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.ControlsLogic.Interface.IGAgpscka m_Reader;
		
		protected virtual Telvovio.ControlsLogic.Interface.IGAgpscka Reader
		{
			get { if (m_Reader==null){ m_Reader = (Telvovio.ControlsLogic.Interface.IGAgpscka)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGAgpscka));} return m_Reader; }
			set{ m_Reader = value; }
		}
		
		public GReaderAgpscka.Dto Data = new GReaderAgpscka.Dto();

		private Telvovio.General.GBaseFilter<Telvovio.General.GInt32> m_FilterCisKatastr = new Telvovio.General.GBaseFilter<Telvovio.General.GInt32>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterCisKatastrTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(100);
		
		public GReaderAgpscka(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base (userProcess) { }
		
		public override object GetDto()
		{
			return Data;
		}
		/// <summary>
		/// Název katastrálního území bez čísla
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public Telvovio.General.GString CisKatastrTxt
		{
			get { return Telvovio.General.GString.Parse(Data.cis_katastr_txt, 50); }
		}

		/// <summary>
		/// Kód katastrálního území
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
		public Telvovio.General.GInt32 CisKatastr
		{
			get { return Telvovio.General.GInt32.Parse(Data.cis_katastr); }
		}

		/// <summary>
		/// 0/100-neaktivní/aktivní
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public Telvovio.General.GInt16 Aktivita
		{
			get { return Telvovio.General.GInt16.Parse(Data.aktivita); }
		}

		protected override void InternalClear()
		{
			Data = new GReaderAgpscka.Dto();
		}

		/// <summary>
		/// Kód katastrálního území
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="cis_katastr")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt32> FilterCisKatastr
		{
			get { return m_FilterCisKatastr; }
			set { m_FilterCisKatastr = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Název katastrálního území bez čísla
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="cis_katastr_txt")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterCisKatastrTxt
		{
			get { return m_FilterCisKatastrTxt; }
			set { m_FilterCisKatastrTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// 0/100-neaktivní/aktivní
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="aktivita")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
		}
		
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>[] GetFilters() 
		{ 
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>[] 
			{ 
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka,Telvovio.General.GInt32>(Telvovio.ControlsLogic.Interface.FilterAgpscka.cis_katastr,FilterCisKatastr), 
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka,Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterAgpscka.cis_katastr_txt,FilterCisKatastrTxt), 
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka,Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterAgpscka.aktivita,FilterAktivita)
			}; 
		}
		
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>>(){Filters=GetFilters()};
		}
		
		protected override System.Data.DataTable ReadDbData()
			{ return ReadDbDataFiltered(GetFilters());}
		
		/// <summary>
		/// Volá metodu na straně databáze GetData
		/// </summary>
		public Telvovio.ControlsLogic.Interface.GAgpsckaDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>[] filters)
		    { return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>.JoinFilters(GetFilters(),filters));}
	
		protected virtual Telvovio.ControlsLogic.Interface.GAgpsckaDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>[] filters)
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
		
		#region IGAppLogicDataLogic

		public override Telvovio.General.ApplicationInterface.IGAppLogicData ReadData(Telvovio.General.ApplicationInterface.IGAppLogicDataRequest c)
			{ return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>>)c); }
		
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderAgpscka.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>> c)
			{ return new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderAgpscka.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderAgpscka.Dto>(ReadDbDataFiltered(c.Filters)));}
		
		#endregion
	
		protected override void InternalSetData(System.Data.DataRow row)
		{
			Telvovio.ControlsLogic.Interface.GAgpsckaDataSet.SeznamRow src = (Telvovio.ControlsLogic.Interface.GAgpsckaDataSet.SeznamRow)row;
			Data.cis_katastr_txt = src.cis_katastr_txt.Trimmed;
			Data.cis_katastr = src.cis_katastr;
			Data.aktivita = src.aktivita;
		}
		
		public void CopyFrom(GReaderAgpscka from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
#region Verify
		/// <summary>
		/// Přímé nastavení dat ze zadaných parametrů
		/// </summary>
		public bool SetValidData(Telvovio.General.GString cis_katastr_txt, Telvovio.General.GInt32 cis_katastr, Telvovio.General.GInt16 aktivita)
		{
			if(cis_katastr == null ||cis_katastr.IsNull)
			{
				Clear();
				return false;
			}
			Data.cis_katastr_txt = cis_katastr_txt;
			Data.cis_katastr = cis_katastr;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			
			return true;
		}

		/// <summary>
		/// Nastaví Data a příznak Valid na základě zadaných indexů
		/// </summary>
		public bool SetValidData(Telvovio.General.GInt32 cis_katastr)
		{
			if(cis_katastr==null || cis_katastr.IsNull)
			{
				Clear();
				return false;
			}
			if(DataValid && cis_katastr.Equals(Data.cis_katastr))
			    return true;
			var e = ReadDbDataFiltered
			(
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpscka>(Telvovio.ControlsLogic.Interface.FilterAgpscka.cis_katastr,cis_katastr)
			);
			return SetValidData(e);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(Telvovio.General.GInt32.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GReaderAgpscka.Dto)o);
		}
		
		/// <summary>
		/// Pokud je vstupní Dto validní v rámci Readeru, aplikuje ho na aktuální Data a vrací Data
		/// </summary>
		public virtual GReaderAgpscka.Dto Verify(GReaderAgpscka.Dto o)
		{
			SetValidData
			(
				o.cis_katastr
			);
			return Data;
		}
#endregion

		public class Dto : Telvovio.General.IGDto
		{
			///<summary>
			/// Název katastrálního území bez čísla
			///</summary>
			public Telvovio.General.GString cis_katastr_txt;
			///<summary>
			/// Kód katastrálního území
			///</summary>
			[Telvovio.General.GKey]
			public Telvovio.General.GInt32 cis_katastr;
			///<summary>
			/// 0/100-neaktivní/aktivní
			///</summary>
			public Telvovio.General.GInt16 aktivita;
		}
	}
}
