using Telvovio.General; // Shrink() of the filter arrays
namespace Telvovio.ControlsLogic.Client
{
	[Telvovio.General.ApplicationClient.GDataReader.DataSource(typeof(Telvovio.ControlsLogic.Interface.IGAgpsmca), typeof(Telvovio.ControlsLogic.Interface.GAgpsmcaDataSet.SeznamDataTable), typeof(Telvovio.ControlsLogic.Interface.FilterAgpsmca))]
	[Telvovio.General.ApplicationClient.GDataReader.Field("cis_mc", 31850091, 30, IsKey=true)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("cis_mc_txt", 31850092, 120)]
	[Telvovio.General.ApplicationClient.GDataReader.Field("aktivita")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("cis_mc")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("cis_mc_txt")]
	[Telvovio.General.ApplicationClient.GDataReader.Filter("aktivita", DefaultValue=100)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAClientGenerator482", "524.20.0.0")]
	public class GReaderAgpsmca : Telvovio.General.ApplicationClient.GDataReader, Telvovio.General.GeneratedBy.ELDENIAClientGenerator482
	{
		private Telvovio.ControlsLogic.Interface.IGAgpsmca m_Reader;
		
		protected virtual Telvovio.ControlsLogic.Interface.IGAgpsmca Reader
		{
			get { if (m_Reader==null){ m_Reader = (Telvovio.ControlsLogic.Interface.IGAgpsmca)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGAgpsmca));} return m_Reader; }
			set{ m_Reader = value; }
		}
		
		public GReaderAgpsmca.Dto Data = new GReaderAgpsmca.Dto();

		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterCisMc = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GString> m_FilterCisMcTxt = new Telvovio.General.GBaseFilter<Telvovio.General.GString>();
		private Telvovio.General.GBaseFilter<Telvovio.General.GInt16> m_FilterAktivita = new Telvovio.General.GBaseFilter<Telvovio.General.GInt16>(100);
		
		public GReaderAgpsmca(Telvovio.General.ApplicationClient.GUserProcess userProcess) : base (userProcess) { }
		
		public override object GetDto()
		{
			return Data;
		}

		/// <summary>
		/// Kód místní části obce (PSČ)
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field(IsKey=true)]
		public Telvovio.General.GInt16 CisMc
		{
			get { return Telvovio.General.GInt16.Parse(Data.cis_mc); }
		}

		/// <summary>
		/// Název místní části obce
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Field]
		public Telvovio.General.GString CisMcTxt
		{
			get { return Telvovio.General.GString.Parse(Data.cis_mc_txt, 50); }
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
			Data = new GReaderAgpsmca.Dto();
		}

		/// <summary>
		/// Kód místní části obce (PSČ)
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="cis_mc")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GInt16> FilterCisMc
		{
			get { return m_FilterCisMc; }
			set { m_FilterCisMc = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
		}

		/// <summary>
		/// Název místní části obce
		/// </summary>
		[Telvovio.General.ApplicationClient.GDataReader.Filter(FilterColumn="cis_mc_txt")]
		public Telvovio.General.GBaseFilter<Telvovio.General.GString> FilterCisMcTxt
		{
			get { return m_FilterCisMcTxt; }
			set { m_FilterCisMcTxt = Telvovio.General.ApplicationClient.GAppLogicClient.CheckNullFilter(value); }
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
		
		protected virtual Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>[] GetFilters() 
		{ 
			return new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>[] 
			{ 
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca,Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterAgpsmca.cis_mc,FilterCisMc), 
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca,Telvovio.General.GString>(Telvovio.ControlsLogic.Interface.FilterAgpsmca.cis_mc_txt,FilterCisMcTxt), 
				new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca,Telvovio.General.GInt16>(Telvovio.ControlsLogic.Interface.FilterAgpsmca.aktivita,FilterAktivita)
			}; 
		}
		
		public override Telvovio.General.ApplicationInterface.IGAppLogicDataRequest CreateRequest()
		{
			return new Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>>(){Filters=GetFilters()};
		}
		
		protected override System.Data.DataTable ReadDbData()
			{ return ReadDbDataFiltered(GetFilters());}
		
		/// <summary>
		/// Volá metodu na straně databáze GetData
		/// </summary>
		public Telvovio.ControlsLogic.Interface.GAgpsmcaDataSet.SeznamDataTable ReadData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>[] filters)
		    { return ReadDbDataFiltered(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>.JoinFilters(GetFilters(),filters));}
	
		protected virtual Telvovio.ControlsLogic.Interface.GAgpsmcaDataSet.SeznamDataTable ReadDbDataFiltered(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>[] filters)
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
			{ return ReadData((Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>>)c); }
		
		public virtual Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderAgpsmca.Dto> ReadData(Telvovio.General.ApplicationInterface.GAppLogicDataRequest<Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>> c)
			{ return new Telvovio.General.ApplicationInterface.GAppLogicData<Telvovio.ControlsLogic.Client.GReaderAgpsmca.Dto>(c, Telvovio.General.GDtoConverter.ToDtoList<Telvovio.ControlsLogic.Client.GReaderAgpsmca.Dto>(ReadDbDataFiltered(c.Filters)));}
		
		#endregion
	
		protected override void InternalSetData(System.Data.DataRow row)
		{
			Telvovio.ControlsLogic.Interface.GAgpsmcaDataSet.SeznamRow src = (Telvovio.ControlsLogic.Interface.GAgpsmcaDataSet.SeznamRow)row;
			Data.cis_mc = src.cis_mc;
			Data.cis_mc_txt = src.cis_mc_txt.Trimmed;
			Data.aktivita = src.aktivita;
		}
		
		public void CopyFrom(GReaderAgpsmca from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
		
#region Verify
		/// <summary>
		/// Přímé nastavení dat ze zadaných parametrů
		/// </summary>
		public bool SetValidData(Telvovio.General.GInt16 cis_mc, Telvovio.General.GString cis_mc_txt, Telvovio.General.GInt16 aktivita)
		{
			if(cis_mc == null ||cis_mc.IsNull)
			{
				Clear();
				return false;
			}
			Data.cis_mc = cis_mc;
			Data.cis_mc_txt = cis_mc_txt;
			Data.aktivita = aktivita;
			m_bDataValid = true;
			
			return true;
		}

		/// <summary>
		/// Nastaví Data a příznak Valid na základě zadaných indexů
		/// </summary>
		public bool SetValidData(Telvovio.General.GInt16 cis_mc)
		{
			if(cis_mc==null || cis_mc.IsNull)
			{
				Clear();
				return false;
			}
			if(DataValid && cis_mc.Equals(Data.cis_mc))
			    return true;
			var e = ReadDbDataFiltered
			(
					new Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterAgpsmca>(Telvovio.ControlsLogic.Interface.FilterAgpsmca.cis_mc,cis_mc)
			);
			return SetValidData(e);
		}
		
		public override void SetValidDataFromKeys(string[] keys)
		{
			SetValidData(Telvovio.General.GInt16.Parse(keys[0]));
		}
		
		public override object Verify(object o)
		{
			return Verify((GReaderAgpsmca.Dto)o);
		}
		
		/// <summary>
		/// Pokud je vstupní Dto validní v rámci Readeru, aplikuje ho na aktuální Data a vrací Data
		/// </summary>
		public virtual GReaderAgpsmca.Dto Verify(GReaderAgpsmca.Dto o)
		{
			SetValidData
			(
				o.cis_mc
			);
			return Data;
		}
#endregion

		public class Dto : Telvovio.General.IGDto
		{
			///<summary>
			/// Kód místní části obce (PSČ)
			///</summary>
			[Telvovio.General.GKey]
			public Telvovio.General.GInt16 cis_mc;
			///<summary>
			/// Název místní části obce
			///</summary>
			public Telvovio.General.GString cis_mc_txt;
			///<summary>
			/// 0/100-neaktivní/aktivní
			///</summary>
			public Telvovio.General.GInt16 aktivita;
		}
	}
}
