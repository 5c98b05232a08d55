using System;
using System.Data;
using System.ComponentModel;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using static Telvovio.General.ApplicationClient.GDataReader;

namespace Telvovio.ControlsLogic.Client
{
	/// <summary>
	/// Reader objektu "Umístění PS/Spis"
	/// </summary>
	[DataSource(typeof(Interface.IGSslsumi), typeof(Interface.GSslsumiDataSet.SeznamDataTable), typeof(Interface.FilterSslsumi))]
	[GeneratedCode("ELDENIAClientGenerator482", "490.14.0.0")]
	[Field("ixs_su")]
	[Field("umisteni", IsKey = true)]
	[Field("umisteni_nad")]
	[Field("aktivita")]
	[Field("umisteni_txt", 31850271, 100)]
	[Field("poznamka", 31850038, 160)]
	[Field("dat_zmena")]
	[Field("zmenu_prov")]
	[Field("priz_oper")]
	[Field("ixs_fun_zodp")]
	[Field("nazev_su", 31850365, 100)]
	[Filter("ixs_su")]
	[Filter("umisteni")]
	[Filter("umisteni_nad")]
	[Filter("aktivita", DefaultValue = (Int16)100)]
	[Filter("poznamka")]
	[Filter("dat_zmena")]
	[Filter("zmenu_prov")]
	[Filter("umisteni_txt")]
	[Filter("priz_oper")]
	[Filter("ixs_fun_zodp")]
	[Filter("AktualSpisUzel", IsValueFilter = true, DefaultValue = false, FilterType = typeof(GBoolean))]
	public class GReaderSslsumi : GDataReader, ELDENIAClientGenerator482
	{
    #region Reader
    /// <summary>
	/// Rozhranní DLL, která implementuje reader
	/// </summary>
	private Interface.IGSslsumi m_Reader;

    public bool FilterUmisteniTxtCaseSensitive
    {
        get { return FilterUmisteniTxt.CaseSensitive; }
        set { FilterUmisteniTxt.CaseSensitive = value; }
    }
    #endregion

    public bool SetValidData(GString ixsSu, GString umisteni)
    {
        if (ixsSu.IsNull)
        {
            Clear();
            return false;
        }
        if (umisteni.IsNull)
        {
            Clear();
            return false;
        }

        Telvovio.ControlsLogic.Interface.GSslsumiDataSet.SeznamDataTable dt = ReadDbDataFiltered(
            new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.ixs_su, (GBaseFilter<GString>)ixsSu),
            new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.umisteni, (GBaseFilter<GString>)umisteni));
        return base.SetValidData(dt);
    }

	/// <summary>
	/// Nové umístění
	/// </summary>
	public GString NoveUmisteni(Telvovio.ControlsLogic.Interface.GSslsumiDataSet.SeznamRow row)
	{ 
		return (GString)Reader.NoveUmisteni(row);
	}

	/// <summary>
	/// Editace umístění
	/// </summary>
	public void EditaceUmisteni(Telvovio.ControlsLogic.Interface.GSslsumiDataSet.SeznamRow row)
	{ 
		Reader.EditaceUmisteni(row);
	}

	protected virtual Telvovio.ControlsLogic.Interface.IGSslsumi Reader
	{
		get 
		{
		if (m_Reader == null) m_Reader = (Telvovio.ControlsLogic.Interface.IGSslsumi)UserProcess.CreateObject(typeof(Telvovio.ControlsLogic.Interface.IGSslsumi));
		return m_Reader; 
		}
		set { m_Reader = value;}
	}
		#region Data

        /// <summary>
        /// Datová struktura objektu "Umístění PS/Spis"
        /// </summary>
        public Dto Data = new Dto();

		#region Filters
		GBaseFilter<GString> m_FilterIxsSu = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterUmisteni = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterUmisteniNad = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>((GInt16)100);
		GBaseFilter<GString> m_FilterPoznamka = new GBaseFilter<GString>();
		GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
		GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
		GBaseFilter<GString> m_FilterUmisteniTxt = new GBaseFilter<GString>();
		GBaseFilter<GInt16> m_FilterPrizOper = new GBaseFilter<GInt16>();
		GBaseFilter<GString> m_FilterIxsFunZodp = new GBaseFilter<GString>();
		GValueFilter<GBoolean> m_FilterAktualSpisUzel = new GValueFilter<GBoolean>((GBoolean)false);
		#endregion

		#endregion
		#region Constructors
		/// <summary>
		/// Vytvoření reader objektu nad daným objektem UserProcess.
		/// </summary>
		/// <param name="userProcess"></param>
		public GReaderSslsumi(GUserProcess userProcess) : base(userProcess)
		{
		}
		#endregion
		#region Properities
		/// <summary>
		/// Vrací data current datového záznamu
		/// </summary>
		public override object GetDto()
		{
			return Data;
		}

		#region Fields

		/// <summary>
		/// Id spisové služby
		/// </summary>
		[Field]
		public GString IxsSu
		{
			get { return GString.Parse(Data.ixs_su, 12, true); }
		}

		/// <summary>
		/// Označení umístění
		/// </summary>
		[Field(IsKey = true)]
		public GString Umisteni
		{
			get { return GString.Parse(Data.umisteni, 20, true); }
		}

		/// <summary>
		/// Umístění nadřízené
		/// </summary>
		[Field]
		public GString UmisteniNad
		{
			get { return GString.Parse(Data.umisteni_nad, 20, true); }
		}

		/// <summary>
		/// Aktivita umístění
		/// </summary>
		[Field]
		public GInt16 Aktivita
		{
			get { return GInt16.Parse(Data.aktivita, true); }
		}

		/// <summary>
		/// Textové označení umístění
		/// </summary>
		[Field]
		public GString UmisteniTxt
		{
			get { return GString.Parse(Data.umisteni_txt, 50, true); }
		}

		/// <summary>
		/// Poznámka k umístění
		/// </summary>
		[Field]
		public GString Poznamka
		{
			get { return GString.Parse(Data.poznamka, 254, true); }
		}

		/// <summary>
		/// Datum poslední změny
		/// </summary>
		[Field]
		public GDateTime DatZmena
		{
			get { return GDateTime.Parse(Data.dat_zmena, true); }
		}

		/// <summary>
		/// Zkratka OJ nebo uživatele, která provedla poslední změnu
		/// </summary>
		[Field]
		public GString ZmenuProv
		{
			get { return GString.Parse(Data.zmenu_prov, 12, true); }
		}

		/// <summary>
		/// Příznak operace prováděné v daném okamžiku, plnohodnotné hodnoty jsou specifikovány v dms_vocab
		/// </summary>
		[Field]
		public GInt16 PrizOper
		{
			get { return GInt16.Parse(Data.priz_oper, true); }
		}

		/// <summary>
		/// Id funkce zodpovědné za umístění
		/// </summary>
		[Field]
		public GString IxsFunZodp
		{
			get { return GString.Parse(Data.ixs_fun_zodp, 12, true); }
		}

		/// <summary>
		/// Název SU
		/// </summary>
		[Field]
		public GString NazevSu
		{
			get { return GString.Parse(Data.nazev_su, 100, true); }
		}

		#endregion

		/// <summary>
		/// Vyprázdní data current datového záznamu.
		/// </summary>
		protected override void InternalClear()
		{
			Data = new Dto();
		}
		#endregion
        #region Filtering

		#region Filters

		[Filter(FilterColumn = "ixs_su")]
		public GBaseFilter<GString> FilterIxsSu
		{
			get { return m_FilterIxsSu; }
			set { m_FilterIxsSu = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "umisteni")]
		public GBaseFilter<GString> FilterUmisteni
		{
			get { return m_FilterUmisteni; }
			set { m_FilterUmisteni = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "umisteni_nad")]
		public GBaseFilter<GString> FilterUmisteniNad
		{
			get { return m_FilterUmisteniNad; }
			set { m_FilterUmisteniNad = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "aktivita")]
		public GBaseFilter<GInt16> FilterAktivita
		{
			get { return m_FilterAktivita; }
			set { m_FilterAktivita = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "poznamka")]
		public GBaseFilter<GString> FilterPoznamka
		{
			get { return m_FilterPoznamka; }
			set { m_FilterPoznamka = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "dat_zmena")]
		public GBaseFilter<GDateTime> FilterDatZmena
		{
			get { return m_FilterDatZmena; }
			set { m_FilterDatZmena = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "zmenu_prov")]
		public GBaseFilter<GString> FilterZmenuProv
		{
			get { return m_FilterZmenuProv; }
			set { m_FilterZmenuProv = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "umisteni_txt")]
		public GBaseFilter<GString> FilterUmisteniTxt
		{
			get { return m_FilterUmisteniTxt; }
			set { m_FilterUmisteniTxt = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "priz_oper")]
		public GBaseFilter<GInt16> FilterPrizOper
		{
			get { return m_FilterPrizOper; }
			set { m_FilterPrizOper = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "ixs_fun_zodp")]
		public GBaseFilter<GString> FilterIxsFunZodp
		{
			get { return m_FilterIxsFunZodp; }
			set { m_FilterIxsFunZodp = GAppLogicClient.CheckNullFilter(value); }
		}

		[Filter(FilterColumn = "AktualSpisUzel")]
		public GValueFilter<GBoolean> FilterAktualSpisUzel
		{
			get { return m_FilterAktualSpisUzel; }
			set { m_FilterAktualSpisUzel = GAppLogicClient.CheckNullFilter(value); }
		}

		#endregion
		/// <summary>
		/// Vrací seznam filtru konkrétniho readeru Metodu je nutné přepsat.
		/// </summary>
		/// <returns></returns>
		protected virtual GFilter<Interface.FilterSslsumi>[] GetFilters() 
		{
			return new GFilter<Interface.FilterSslsumi>[]{
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.ixs_su, FilterIxsSu),
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.umisteni, FilterUmisteni),
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.umisteni_nad, FilterUmisteniNad),
				new GFilter<Interface.FilterSslsumi, GInt16>(Interface.FilterSslsumi.aktivita, FilterAktivita),
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.poznamka, FilterPoznamka),
				new GFilter<Interface.FilterSslsumi, GDateTime>(Interface.FilterSslsumi.dat_zmena, FilterDatZmena),
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.zmenu_prov, FilterZmenuProv),
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.umisteni_txt, FilterUmisteniTxt),
				new GFilter<Interface.FilterSslsumi, GInt16>(Interface.FilterSslsumi.priz_oper, FilterPrizOper),
				new GFilter<Interface.FilterSslsumi, GString>(Interface.FilterSslsumi.ixs_fun_zodp, FilterIxsFunZodp),
				new GFilter<Interface.FilterSslsumi, GBoolean>(Interface.FilterSslsumi.AktualSpisUzel, FilterAktualSpisUzel),
			};
		}

		/// <summary>
		/// Vytvoří IGAppLogicDataRequest.Metoda IGAppLogicDataRequest.CreateRequest.
		/// </summary>
		/// <returns></returns>
		public override IGAppLogicDataRequest CreateRequest() 
		{
			GAppLogicDataRequest<GFilter<Interface.FilterSslsumi>> c = new GAppLogicDataRequest<GFilter<Interface.FilterSslsumi>>();
			c.Filters = GetFilters();
			return c;
		}


		/// <summary>
		/// Vyvolání načtení dat z DB. Metoda GDataReader.ReadDbData
		/// </summary>
		/// <returns></returns>
		protected override DataTable ReadDbData() 
		{
			return ReadDbDataFiltered(GetFilters());
		}
		/// <summary>
		/// Vyvolání načtení dat z DB.
		/// </summary>
		/// <returns></returns>
        public Telvovio.ControlsLogic.Interface.GSslsumiDataSet.SeznamDataTable ReadData(params GFilter<Interface.FilterSslsumi>[] filters)
        {
			return ReadDbDataFiltered(GFilter<Interface.FilterSslsumi>.JoinFilters(GetFilters(), filters));
        }
		/// <summary>
		/// Provádí načtení dat z DB s filtrací. Volá metodu Reader.GetData.
		/// </summary>
		/// <param name="filters"></param>
		/// <returns></returns>
        protected virtual Telvovio.ControlsLogic.Interface.GSslsumiDataSet.SeznamDataTable ReadDbDataFiltered(params GFilter<Interface.FilterSslsumi>[] filters)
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

		/// <summary>
		/// Vyvolání načtení dat z DB.
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public override IGAppLogicData ReadData(IGAppLogicDataRequest c) 
		{
			return ReadData((GAppLogicDataRequest<GFilter<Interface.FilterSslsumi>>)c);
		}
		
		/// <summary>
		/// Vyvolání načtení dat z DB.
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<Interface.FilterSslsumi>> c)
		{
			return new GAppLogicData<Dto>(c, GDtoConverter.ToDtoList<Dto>(ReadDbDataFiltered(c.Filters)));
		}
		#endregion

		#region Data routines
		/// <summary>
		/// Vyplní hodnotu propertiím, které jsou definovány.
		/// </summary>
		/// <param name="row"></param>
		protected override void InternalSetData(DataRow row)
		{
			Interface.GSslsumiDataSet.SeznamRow _row = (Interface.GSslsumiDataSet.SeznamRow)row;
			Data.ixs_su = _row.ixs_su.Trimmed;
			Data.umisteni = _row.umisteni.Trimmed;
			Data.umisteni_nad = _row.umisteni_nad.Trimmed;
			Data.aktivita = _row.aktivita;
			Data.umisteni_txt = _row.umisteni_txt.Trimmed;
			Data.poznamka = _row.poznamka.Trimmed;
			Data.dat_zmena = _row.dat_zmena;
			Data.zmenu_prov = _row.zmenu_prov.Trimmed;
			Data.priz_oper = _row.priz_oper;
			Data.ixs_fun_zodp = _row.ixs_fun_zodp.Trimmed;
			Data.nazev_su = _row.nazev_su.Trimmed;
		}

		/// <summary>
		/// Nakopíruje záznam z existujícího do stávajícího readeru.
		/// </summary>
		/// <param name="from">readeru z kterého se provádí kopírování.</param>
		public void CopyFrom(GReaderSslsumi from)
		{
			Data = GDtoConverter.DeepClone(from.Data);
			m_bDataValid = from.DataValid;
		}
        #endregion

        public bool SetValidData(GString ixs_su, GString umisteni, GString umisteni_nad, GInt16 aktivita, GString umisteni_txt, GString poznamka, GDateTime dat_zmena, GString zmenu_prov, GInt16 priz_oper, GString ixs_fun_zodp, GString nazev_su)
        {
            if ((umisteni == null) || (umisteni.IsNull))
            {
                Clear();
                return false;
            }
            else
            {
                Data.ixs_su = ixs_su;
                Data.umisteni = umisteni;
                Data.umisteni_nad = umisteni_nad;
                Data.aktivita = aktivita;
                Data.umisteni_txt = umisteni_txt;
                Data.poznamka = poznamka;
                Data.dat_zmena = dat_zmena;
                Data.zmenu_prov = zmenu_prov;
                Data.priz_oper = priz_oper;
                Data.ixs_fun_zodp = ixs_fun_zodp;
                Data.nazev_su = nazev_su;
                m_bDataValid = true;
                return true;
            }
        }

		#region Unique key data
        /// <summary>
        /// Načte data jednoho záznamu z DB, příslušné klíčům (Primary key nebo IndexKey)
        /// </summary>
        /// <param name="umisteni"></param>
        /// <returns></returns>
        public bool SetValidData(GString umisteni)
        {
            if ((umisteni == null) || (umisteni.IsNull)) 
			{
                Clear(); 
                return false;
            }
            if (DataValid)
            {
                    if (umisteni.Equals(Data.umisteni))
                        return true;
            }

            Telvovio.ControlsLogic.Interface.GSslsumiDataSet.SeznamDataTable dt = ReadDbDataFiltered(
                new GFilter<Interface.FilterSslsumi>(Interface.FilterSslsumi.umisteni, umisteni));
            return base.SetValidData(dt);
        }

		/// <summary>
		/// Nastaví data dle sady klíčů.
		/// Provede načtení podle PrimaryKEY, pokud neexistují klíče, libovolného klíče, 
		/// prázdny klíč znamená, že se readeru bude reagovat na mazani záznamů.
		/// </summary>
		/// <param name="keys">Pole hodnot klíčů.</param>
		public override void SetValidDataFromKeys(string[] keys) 
		{
			SetValidData(GString.Parse(keys[0]));
		}
		#endregion
		#region Verify
		/// <summary>
		/// Ověří informace v předloženém objektu a naplní souvisejicí informace a vrací zpět do objektu
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public override object Verify(object o) 
		{
			return Verify((Dto)o);
		}
		/// <summary>
		/// Ověří informace v předloženém objektu a naplní souvisejicí informace a vrací zpět do objektu
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		public virtual Dto Verify(Dto o)
		{
			SetValidData(o.umisteni);
			return Data;
		}
		#endregion

		#region Inner Class : Dto
        /// <summary>
        /// Datová struktura objektu "Umístění PS/Spis"
        /// </summary>
		public class Dto : IGDto
		{
			public GString ixs_su;
			[GKey]
			public GString umisteni;
			public GString umisteni_nad;
			public GInt16 aktivita;
			public GString umisteni_txt;
			public GString poznamka;
			public GDateTime dat_zmena;
			public GString zmenu_prov;
			public GInt16 priz_oper;
			public GString ixs_fun_zodp;
			public GString nazev_su;
			public Dto()
			{
			}

		}//Inner Class : Dto
		#endregion
	} 
}
